// Stand-in for ILRuntime's binding delegates (ILRuntime is not served here).
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    /// <summary>Runs a CLR method for a script: reads the arguments below esp and returns the new top.</summary>
    public unsafe delegate StackObject* CLRRedirectionDelegate(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj);

    public delegate object CLRFieldGetterDelegate(ref object target);

    public delegate void CLRFieldSetterDelegate(ref object target, object value);

    /// <summary>Copies a field onto the stack at esp, or assigns it from the slot at esp.</summary>
    public unsafe delegate StackObject* CLRFieldBindingDelegate(ref object target, ILIntepreter intp, StackObject* esp, IList<object> mStack);

    public delegate object CLRCreateDefaultInstanceDelegate();

    public delegate object CLRCreateArrayInstanceDelegate(int size);

    public delegate object CLRMemberwiseCloneDelegate(ref object target);
}
