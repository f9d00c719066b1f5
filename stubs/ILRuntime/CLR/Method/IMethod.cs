// Stand-in for ILRuntime's methods (ILRuntime is not served here).
namespace ILRuntime.CLR.Method
{
    public interface IMethod
    {
        string Name { get; }

        int ParameterCount { get; }
    }
}
