// Stand-in for ILRuntime's interpreter stack slot (ILRuntime is not served here).
// A slot holds a primitive inline (a long or double spans Value and ValueLow) or an index into
// the managed object list; the reference kinds point at another slot, a field, a static field or
// an array element.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Stack
{
    /// <summary>Kinds below Object keep their value inline in the slot.</summary>
    public enum ObjectTypes
    {
        Null,
        Integer,
        Long,
        Float,
        Double,
        StackObjectReference,
        StaticFieldReference,
        Object,
        FieldReference,
        ArrayReference,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct StackObject
    {
        public ObjectTypes ObjectType;
        public int Value;
        public int ValueLow;

        public static unsafe object ToObject(StackObject* esp, AppDomain appdomain, IList<object> mStack)
        {
            switch (esp->ObjectType)
            {
                case ObjectTypes.Integer:
                    return esp->Value;
                case ObjectTypes.Long:
                    return *(long*)&esp->Value;
                case ObjectTypes.Float:
                    return *(float*)&esp->Value;
                case ObjectTypes.Double:
                    return *(double*)&esp->Value;
                case ObjectTypes.Object:
                    return mStack[esp->Value];
                case ObjectTypes.StackObjectReference:
                    return ToObject(ILIntepreter.ResolveReference(esp), appdomain, mStack);
                case ObjectTypes.FieldReference:
                    {
                        object owner = mStack[esp->Value];
                        if (owner is ILTypeInstance instance)
                        {
                            return instance[esp->ValueLow];
                        }
                        return ((CLRType)appdomain.GetType(owner.GetType())).GetFieldValue(esp->ValueLow, owner);
                    }
                case ObjectTypes.StaticFieldReference:
                    {
                        IType type = appdomain.GetType(esp->Value);
                        if (type is ILType ilType)
                        {
                            return ilType.StaticInstance[esp->ValueLow];
                        }
                        return ((CLRType)type).GetFieldValue(esp->ValueLow, null);
                    }
                case ObjectTypes.ArrayReference:
                    return ((System.Array)mStack[esp->Value]).GetValue(esp->ValueLow);
                default:
                    return null;
            }
        }
    }
}
