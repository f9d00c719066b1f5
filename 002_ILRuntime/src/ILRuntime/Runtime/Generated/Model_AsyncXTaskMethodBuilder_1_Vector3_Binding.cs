/*
 * Binds three members of the builder closed over Vector3 to stubs that ILRuntime's interpreter
 * calls directly: the static Create, a generic Start taking the state machine adaptor by
 * reference, and the Task getter. Register finds each CLR method and hands it to the AppDomain
 * with its stub, and it also registers a default-instance factory. Each stub reads its arguments
 * from the evaluation stack, calls the real member, and then frees the argument slots. It returns
 * a pointer to where the result or the new stack top sits. Because Start_1 and get_Task_2 work on
 * an instance read out of a stack slot, they store that instance back through WriteBackInstance,
 * so changes made by the call are kept.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    using Model;

    internal class Model_AsyncXTaskMethodBuilder_1_Vector3_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Both Static and Instance are needed because Create is static while get_Task is an
            // instance getter. DeclaredOnly restricts lookups to members declared on this closed
            // type itself.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            System.Type[] args;
            Type type = typeof(global::Model.AsyncXTaskMethodBuilder<global::UnityEngine.Vector3>);
            args = new Type[] { };
            // An empty argument array selects the parameterless overload.
            method = type.GetMethod("Create", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Create_0);
            // Generic method definitions are grouped by name so that Start can be matched below by
            // its type arguments and its parameter shape.
            var dict = new System.Collections.Generic.Dictionary<string, List<System.Reflection.MethodInfo>>();
            List<System.Reflection.MethodInfo> lst = null;
            
            // GetMethods with default flags returns public instance and static methods; only
            // generic definitions are kept.
            foreach (var m in type.GetMethods())
            {
                if (m.IsGenericMethodDefinition)
                {
                    if (!dict.TryGetValue(m.Name, out lst))
                    {
                        lst = new List<System.Reflection.MethodInfo>();
                        dict[m.Name] = lst;
                    }
                    lst.Add(m);
                }
            }
            // Here args is the list of generic type arguments to close Start over, not its
            // parameter list.
            args = new Type[]{typeof(global::Model.IAsyncStateMachineClassInheritanceAdaptor.IAsyncStateMachineAdaptor)};
            if (dict.TryGetValue("Start", out lst))
            {
                foreach (var m in lst)
                {
                    // Accepts a definition that, once closed over the adaptor, returns void and
                    // takes one by-ref adaptor parameter. The break keeps only the first match.
                    if (m.MatchGenericParameters(args, typeof(void), typeof(global::Model.IAsyncStateMachineClassInheritanceAdaptor.IAsyncStateMachineAdaptor).MakeByRefType()))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, Start_1);
                        break;
                    }
                }
            }
            args = new Type[]{};
            // get_Task is the compiler-generated getter of the Task property.
            method = type.GetMethod("get_Task", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Task_2);


            // Registers a factory that builds a new instance with the parameterless constructor
            // for this closed type.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::Model.AsyncXTaskMethodBuilder<global::UnityEngine.Vector3>());
        }

        
        /// <summary>
        /// Copies instance_of_this_method back to the location the argument slot refers to. It can
        /// replace a managed stack entry, a field of an interpreted or CLR object, a static field
        /// of either kind of type, or an array element. For any other object type, nothing is
        /// written.
        /// </summary>
        unsafe static private void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, System.Collections.Generic.IList<object> __mStack, ref global::Model.AsyncXTaskMethodBuilder<global::UnityEngine.Vector3> instance_of_this_method)
        {
            // This follows a slot that points at another stack entry, so the write lands on the
            // entry that holds the value.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                case ILRuntime.Runtime.Stack.ObjectTypes.Object:
                    __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // For a CLR object, the field is set by its index ValueLow through the
                            // runtime's CLRType for the object's actual type.
                            var t = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method, false);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.StaticFieldReference:
                    {
                        // For a static field reference, Value identifies the declaring type and
                        // ValueLow the field within it.
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((ILRuntime.CLR.TypeSystem.CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = (Model.AsyncXTaskMethodBuilder<UnityEngine.Vector3>[])__mStack[ptr_of_this_method->Value];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* Create_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Create takes no arguments, so the return slot is the current top (esp minus 0), and
            // the result is pushed there.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            
            var result_of_this_method = global::Model.AsyncXTaskMethodBuilder<global::UnityEngine.Vector3>.Create();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Stack layout on entry is: esp-2 holds the builder (this), and esp-1 holds the by-ref
        /// state machine. The return pointer is esp-2, so both slots are consumed and nothing is
        /// pushed, which matches the void return.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Start_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // RetriveObject reads the value that the ref argument points to, and CheckCLRTypes
            // converts it to the adaptor type before the call.
            Model.IAsyncStateMachineClassInheritanceAdaptor.IAsyncStateMachineAdaptor stateMachine = (Model.IAsyncStateMachineClassInheritanceAdaptor.IAsyncStateMachineAdaptor)typeof(Model.IAsyncStateMachineClassInheritanceAdaptor.IAsyncStateMachineAdaptor).CheckCLRTypes(__intp.RetriveObject(ptr_of_this_method, __mStack));
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // The builder slot may itself be a reference, so it is resolved before ToObject reads
            // the instance.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            Model.AsyncXTaskMethodBuilder<UnityEngine.Vector3> instance_of_this_method = (Model.AsyncXTaskMethodBuilder<UnityEngine.Vector3>)typeof(Model.AsyncXTaskMethodBuilder<UnityEngine.Vector3>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), (ILRuntime.CLR.Utils.Extensions.TypeFlags)16);
            
            // Start receives stateMachine by ref and may replace it. The variable is therefore
            // written back to the caller's location below.
            instance_of_this_method.Start(ref stateMachine);
            
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The write-back depends on what kind of location the caller passed by reference:
            // another stack slot, an instance field, a static field or an array element.
            switch(ptr_of_this_method->ObjectType)
            {
                case ILRuntime.Runtime.Stack.ObjectTypes.StackObjectReference:
                    {
                        object ___obj = stateMachine;
                        ILRuntime.Runtime.Stack.StackObject* ___dst = ILRuntime.Runtime.Intepreter.ILIntepreter.ResolveReference(ptr_of_this_method);
                        // Object types from Object upward keep their value in __mStack. Lower
                        // types are primitive slots, so the value is unboxed into the slot
                        // instead.
                        if(___dst->ObjectType >= ILRuntime.Runtime.Stack.ObjectTypes.Object)
                        {
                            // A cross-binding adaptor is unwrapped to its ILInstance, so
                            // interpreted code gets back its own object rather than the CLR-side
                            // wrapper.
                            if (___obj is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
                                ___obj = ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)___obj).ILInstance;
                            __mStack[___dst->Value] = ___obj;
                        }
                        else
                        {
                            ILRuntime.Runtime.Intepreter.ILIntepreter.UnboxObject(___dst, ___obj, __mStack, __domain);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = stateMachine;
                        }
                        else
                        {
                            var t = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, stateMachine, false);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = stateMachine;
                        }
                        else
                        {
                            ((ILRuntime.CLR.TypeSystem.CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, stateMachine);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = (Model.IAsyncStateMachineClassInheritanceAdaptor.IAsyncStateMachineAdaptor[])__mStack[ptr_of_this_method->Value];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = stateMachine;
                    }
                    break;
            }

            // The state machine slot is freed only after its value has been written back. The
            // builder slot is then handled the same way.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);
            return __ret;
        }


        /// <summary>
        /// The getter has one argument, this at esp-1, and the result replaces it, so the return
        /// slot is also esp-1.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Task_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            Model.AsyncXTaskMethodBuilder<UnityEngine.Vector3> instance_of_this_method = (Model.AsyncXTaskMethodBuilder<UnityEngine.Vector3>)typeof(Model.AsyncXTaskMethodBuilder<UnityEngine.Vector3>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), (ILRuntime.CLR.Utils.Extensions.TypeFlags)16);
            
            var result_of_this_method = instance_of_this_method.Task;

            // The instance is written back and its slot freed before PushObject, because the
            // result is pushed into that same slot at esp-1.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
