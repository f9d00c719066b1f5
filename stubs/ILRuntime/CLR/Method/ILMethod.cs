// Stand-in for ILRuntime's script method (ILRuntime is not served here): it runs natively.
using System.Reflection;

namespace ILRuntime.CLR.Method
{
    public class ILMethod : IMethod
    {
        public ILMethod(MethodInfo method)
        {
            MethodInfo = method;
        }

        public MethodInfo MethodInfo { get; }

        public string Name => MethodInfo.Name;

        public int ParameterCount => MethodInfo.GetParameters().Length;
    }
}
