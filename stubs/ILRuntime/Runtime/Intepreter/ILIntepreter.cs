// Stand-in for ILRuntime's interpreter (ILRuntime is not served here). Scripts run natively;
// this keeps the evaluation stack that a registered redirection or field binding reads and
// writes, and runs one such call at a time.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Intepreter
{
    public sealed unsafe class ILIntepreter : IDisposable
    {
        private const int StackSize = 64;

        private readonly StackObject* stackBase;

        private readonly List<object> mStack = new List<object>();

        public ILIntepreter(AppDomain domain)
        {
            AppDomain = domain;
            stackBase = (StackObject*)NativeMemory.AllocZeroed((nuint)(StackSize * sizeof(StackObject)));
        }

        public AppDomain AppDomain { get; }

        public static StackObject* Minus(StackObject* a, int b)
        {
            return a - b;
        }

        /// <summary>The slot a StackObjectReference points at; its address spans Value and ValueLow.</summary>
        public static StackObject* ResolveReference(StackObject* esp)
        {
            return (StackObject*)*(long*)&esp->Value;
        }

        public static StackObject* GetObjectAndResolveReference(StackObject* esp)
        {
            return esp->ObjectType == ObjectTypes.StackObjectReference ? ResolveReference(esp) : esp;
        }

        /// <summary>
        /// Writes obj at esp and returns the next free slot. Unless isBox is set, primitives,
        /// bools, chars and enums go inline; everything else is kept in the managed list.
        /// </summary>
        public static StackObject* PushObject(StackObject* esp, IList<object> mStack, object obj, bool isBox = false)
        {
            if (obj == null)
            {
                esp->ObjectType = ObjectTypes.Null;
                esp->Value = -1;
                esp->ValueLow = 0;
                return esp + 1;
            }
            if (!isBox)
            {
                switch (obj)
                {
                    case long l:
                        esp->ObjectType = ObjectTypes.Long;
                        *(long*)&esp->Value = l;
                        return esp + 1;
                    case ulong ul:
                        esp->ObjectType = ObjectTypes.Long;
                        *(ulong*)&esp->Value = ul;
                        return esp + 1;
                    case float f:
                        esp->ObjectType = ObjectTypes.Float;
                        *(float*)&esp->Value = f;
                        return esp + 1;
                    case double d:
                        esp->ObjectType = ObjectTypes.Double;
                        *(double*)&esp->Value = d;
                        return esp + 1;
                    case bool b:
                        esp->ObjectType = ObjectTypes.Integer;
                        esp->Value = b ? 1 : 0;
                        return esp + 1;
                    case int or uint or short or ushort or byte or sbyte or char or Enum:
                        esp->ObjectType = ObjectTypes.Integer;
                        esp->Value = obj is uint u ? (int)u : Convert.ToInt32(obj);
                        return esp + 1;
                }
            }
            esp->ObjectType = ObjectTypes.Object;
            esp->Value = mStack.Count;
            mStack.Add(obj);
            return esp + 1;
        }

        /// <summary>Writes obj into a slot that holds its value inline.</summary>
        public static void UnboxObject(StackObject* esp, object obj, IList<object> mStack, AppDomain domain)
        {
            PushObject(esp, mStack, obj);
        }

        /// <summary>The object a slot stands for, following a reference to its target.</summary>
        public object RetriveObject(StackObject* esp, IList<object> mStack)
        {
            return StackObject.ToObject(esp, AppDomain, mStack);
        }

        /// <summary>Clears a slot; its managed object is dropped when it is the newest one.</summary>
        public void Free(StackObject* esp)
        {
            if (esp->ObjectType >= ObjectTypes.Object && esp->Value == mStack.Count - 1)
            {
                mStack.RemoveAt(esp->Value);
            }
            esp->ObjectType = ObjectTypes.Null;
            esp->Value = -1;
            esp->ValueLow = 0;
        }

        /// <summary>
        /// Calls a redirection the way a script's call does. A struct receiver and each by-ref
        /// argument live in local slots at the bottom and are passed as references to them; the
        /// receiver and the arguments are pushed in order, the result is read from the slot below
        /// the returned top, and the locals' new values go back to the caller.
        /// </summary>
        internal object Call(CLRRedirectionDelegate redirection, CLRMethod method, object instance, object[] args)
        {
            MethodBase info = method.MethodBase;
            ParameterInfo[] parameters = info.GetParameters();
            StackObject* esp = stackBase;
            bool hasThis = !info.IsStatic && !info.IsConstructor;
            StackObject* thisLocal = null;
            if (hasThis && instance != null && instance.GetType().IsValueType)
            {
                thisLocal = esp;
                esp = PushObject(esp, mStack, instance, true);
            }
            StackObject*[] argLocals = new StackObject*[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    argLocals[i] = esp;
                    esp = PushObject(esp, mStack, args[i], IsBoxed(parameters[i].ParameterType.GetElementType()));
                }
            }
            if (thisLocal != null)
            {
                esp = PushReference(esp, thisLocal);
            }
            else if (hasThis)
            {
                esp = PushObject(esp, mStack, instance, true);
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                esp = argLocals[i] != null ? PushReference(esp, argLocals[i]) : PushObject(esp, mStack, args[i], IsBoxed(parameters[i].ParameterType));
            }

            StackObject* top = redirection(this, esp, mStack, method, info.IsConstructor);

            object result = null;
            Type returnType = info.IsConstructor ? info.DeclaringType : ((MethodInfo)info).ReturnType;
            if (returnType != typeof(void))
            {
                result = returnType.CheckCLRTypes(StackObject.ToObject(top - 1, AppDomain, mStack));
            }
            if (thisLocal != null)
            {
                CopyInto(instance, mStack[thisLocal->Value]);
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                if (argLocals[i] != null)
                {
                    args[i] = parameters[i].ParameterType.GetElementType().CheckCLRTypes(StackObject.ToObject(argLocals[i], AppDomain, mStack));
                }
            }
            return result;
        }

        private static bool IsBoxed(Type type)
        {
            return !(type.IsPrimitive || type.IsEnum);
        }

        private static StackObject* PushReference(StackObject* esp, StackObject* target)
        {
            esp->ObjectType = ObjectTypes.StackObjectReference;
            *(long*)&esp->Value = (long)target;
            return esp + 1;
        }

        /// <summary>Reads a field through its CopyToStack binding.</summary>
        internal object CopyToStack(CLRFieldBindingDelegate copyToStack, Type fieldType, ref object owner)
        {
            StackObject* top = copyToStack(ref owner, this, stackBase, mStack);
            return fieldType.CheckCLRTypes(StackObject.ToObject(top - 1, AppDomain, mStack));
        }

        /// <summary>Writes a field through its AssignFromStack binding.</summary>
        internal void AssignFromStack(CLRFieldBindingDelegate assignFromStack, Type fieldType, ref object owner, object value)
        {
            PushObject(stackBase, mStack, value, IsBoxed(fieldType));
            assignFromStack(ref owner, this, stackBase, mStack);
        }

        /// <summary>Copies a struct's new state into the caller's box, as reflection does.</summary>
        private static void CopyInto(object box, object value)
        {
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                field.SetValue(box, field.GetValue(value));
            }
        }

        public void Dispose()
        {
            NativeMemory.Free(stackBase);
        }
    }
}
