// Stand-in for ILRuntime's type system (ILRuntime is not served here).
using System;
using ILRuntime.CLR.Method;

namespace ILRuntime.CLR.TypeSystem
{
    public interface IType
    {
        Type TypeForCLR { get; }

        /// <summary>The id that a static field reference on the stack names this type by.</summary>
        int TypeIndex { get; }

        IMethod GetMethod(string name, int paramCount);
    }
}
