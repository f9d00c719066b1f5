// Stand-in for ILRuntime's CLR method (ILRuntime is not served here).
using System.Reflection;

namespace ILRuntime.CLR.Method
{
    public class CLRMethod : IMethod
    {
        public CLRMethod(MethodBase method)
        {
            MethodBase = method;
        }

        public MethodBase MethodBase { get; }

        public string Name => MethodBase.Name;

        public int ParameterCount => MethodBase.GetParameters().Length;
    }
}
