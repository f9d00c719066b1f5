// Stand-in for ILRuntime's script type (ILRuntime is not served here): a type of a loaded script
// assembly, whose methods run natively.
using System;
using System.Linq;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.CLR.TypeSystem
{
    public class ILType : IType
    {
        public ILType(Type type, AppDomain appdomain, int index)
        {
            TypeForCLR = type;
            AppDomain = appdomain;
            TypeIndex = index;
            Fields = type.GetFields(CLRType.All);
            StaticInstance = new ILTypeInstance(this, null);
        }

        public Type TypeForCLR { get; }

        public int TypeIndex { get; }

        public AppDomain AppDomain { get; }

        /// <summary>Instance and static fields, in the order that field indexes count.</summary>
        public FieldInfo[] Fields { get; }

        /// <summary>Indexes the type's static fields.</summary>
        public ILTypeInstance StaticInstance { get; }

        public IMethod GetMethod(string name, int paramCount)
        {
            MethodInfo method = TypeForCLR.GetMethods(CLRType.All).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == paramCount);
            return method == null ? null : new ILMethod(method);
        }
    }
}
