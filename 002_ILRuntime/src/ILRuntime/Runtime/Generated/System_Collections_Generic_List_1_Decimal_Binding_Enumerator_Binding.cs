/*
 * Gives the interpreter direct handlers for get_Current and MoveNext on a
 * List<decimal>.Enumerator, plus a factory for a default enumerator. Register looks up each
 * parameterless member by name and binds it to its handler. Each handler reads the enumerator from
 * the stack slot just below the top and works on an unboxed copy. It then calls WriteBackInstance
 * so the advanced copy replaces the original wherever the slot points, because the enumerator is a
 * struct. The result is written over that same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class System_Collections_Generic_List_1_Decimal_Binding_Enumerator_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly leaves out inherited members. Public with both Static and Instance lets
            // either kind of member match.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::System.Collections.Generic.List<global::System.Decimal>.Enumerator);
            args = new Type[]{};
            // The empty args array selects the overload that takes no parameters.
            method = type.GetMethod("get_Current", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Current_0);
            args = new Type[]{};
            method = type.GetMethod("MoveNext", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveNext_1);

            // Registers a factory that returns a zero-initialised enumerator for this struct type.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::System.Collections.Generic.List<global::System.Decimal>.Enumerator());
        }


        /// <summary>
        /// MoveNext changes the state of a struct copy, so without this write-back each call would
        /// start from the same position again. The slot is resolved first, and its ObjectType then
        /// decides where the copy is stored. Any ObjectType not listed below gets no write-back.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<object> __mStack, ref global::System.Collections.Generic.List<global::System.Decimal>.Enumerator instance_of_this_method)
        {
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                // Value is the index of the boxed instance in the managed stack, and that entry is
                // overwritten.
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the object that owns the field and ValueLow is the field index. An
                // interpreted instance is set through its indexer. A CLR object goes through
                // SetFieldValue by ref, so an owner that is itself a struct receives the change.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            var ___type = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            ___type.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // Here Value is a type id, not a managed-stack index.
                case ObjectTypes.StaticFieldReference:
                    {
                        var ___type = __domain.GetType(ptr_of_this_method->Value);
                        if(___type is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)___type).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                             ((ILRuntime.CLR.TypeSystem.CLRType)___type).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                 // Value indexes the array in the managed stack and ValueLow is the element index.
                 case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::System.Collections.Generic.List<global::System.Decimal>.Enumerator[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        static StackObject* get_Current_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result overwrites the this slot, so one argument in and one value out leave the
            // stack height unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            // The cast unboxes the object, so instance_of_this_method is a copy that must be
            // written back.
            global::System.Collections.Generic.List<global::System.Decimal>.Enumerator instance_of_this_method = (global::System.Collections.Generic.List<global::System.Decimal>.Enumerator)typeof(global::System.Collections.Generic.List<global::System.Decimal>.Enumerator).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.Current;

            // Recomputed because ptr_of_this_method was replaced by the resolved pointer.
            // WriteBackInstance resolves the raw slot itself.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            // Frees the this slot before the result is pushed into that same position.
            __intp.Free(ptr_of_this_method);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* MoveNext_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::System.Collections.Generic.List<global::System.Decimal>.Enumerator instance_of_this_method = (global::System.Collections.Generic.List<global::System.Decimal>.Enumerator)typeof(global::System.Collections.Generic.List<global::System.Decimal>.Enumerator).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.MoveNext();

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);

            // The bool is stored as an Integer, so true becomes 1 and false becomes 0.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            // The new stack top is one past the result. For example, if __esp is S, the result
            // sits at S-1 and the handler returns S.
            return __ret + 1;
        }



    }
}
