/*
 * Lets interpreted scripts call GetAwaiter on Model.XTask<T> as native code instead of through
 * reflection. For each closed type argument, Register installs a redirection for the method and a
 * factory for default values. When a script calls the method, GetAwaiter reads the receiving
 * struct from the interpreter stack, calls the real method, and writes the struct back to wherever
 * the receiver reference points. It then frees that slot and pushes the awaiter in its place. The
 * small classes at the end each register one instantiation: ILTypeInstance, int, long and three
 * List element types.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    internal static unsafe class XTaskBinding<T>
    {
        public static void Register(AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(Model.XTask<T>);
            // An empty argument array selects the parameterless overload of GetAwaiter.
            Type[] args = new Type[0];
            MethodBase method = type.GetMethod("GetAwaiter", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAwaiter);
            // Lets the interpreter create a default XTask<T> when it needs a zero-initialized
            // value of this struct type.
            app.RegisterCLRCreateDefaultInstance(type, () => (object)default(Model.XTask<T>));
        }

        private static void WriteBackInstance(AppDomain domain, StackObject* ptr, IList<object> mStack, ref Model.XTask<T> instance)
        {
            // The slot may hold a reference, possibly chained, so it is followed to the location
            // the receiver actually came from.
            ptr = ILIntepreter.GetObjectAndResolveReference(ptr);
            // The slot's kind decides where the struct lives. Any kind not listed here gets no
            // write-back.
            switch (ptr->ObjectType)
            {
                // A plain object slot stores the struct in mStack at the index held in Value.
                case ObjectTypes.Object:
                    mStack[ptr->Value] = instance;
                    break;
                case ObjectTypes.FieldReference:
                    {
                        // For a field reference, Value indexes the owning object in mStack and
                        // ValueLow is the field index.
                        object owner = mStack[ptr->Value];
                        if (owner is ILTypeInstance)
                        {
                            ((ILTypeInstance)owner)[ptr->ValueLow] = instance;
                        }
                        else
                        {
                            // Non-script owners are native CLR objects, so the field is set
                            // through the CLR type wrapper.
                            CLRType ownerType = domain.GetType(owner.GetType()) as CLRType;
                            ownerType.SetFieldValue(ptr->ValueLow, ref owner, instance, false);
                        }
                    }
                    break;
                case ObjectTypes.StaticFieldReference:
                    {
                        // For a static field, Value is the owning type's id rather than an mStack
                        // index.
                        IType fieldOwner = domain.GetType(ptr->Value);
                        if (fieldOwner is ILType)
                        {
                            ((ILType)fieldOwner).StaticInstance[ptr->ValueLow] = instance;
                        }
                        else
                        {
                            ((CLRType)fieldOwner).SetStaticFieldValue(ptr->ValueLow, instance);
                        }
                    }
                    break;
                case ObjectTypes.ArrayReference:
                    {
                        // For an array element, Value indexes the array in mStack and ValueLow is
                        // the element index.
                        Model.XTask<T>[] array = mStack[ptr->Value] as Model.XTask<T>[];
                        array[ptr->ValueLow] = instance;
                    }
                    break;
            }
        }

        private static StackObject* GetAwaiter(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            AppDomain domain = intp.AppDomain;
            // The method takes only the receiver, so the receiver's slot (esp minus one) is also
            // where the result is pushed.
            StackObject* ret = ILIntepreter.Minus(esp, 1);

            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            ptr = ILIntepreter.GetObjectAndResolveReference(ptr);
            object value = StackObject.ToObject(ptr, domain, mStack);
            // Converts the boxed stack value into the XTask<T> struct, treating it as a value
            // type.
            Model.XTask<T> instance = (Model.XTask<T>)Extensions.CheckCLRTypes(typeof(Model.XTask<T>), value, Extensions.TypeFlags.IsValueType);

            Model.XTaskCompletionSource<T> result = instance.GetAwaiter();

            ptr = ILIntepreter.Minus(esp, 1);
            // Copies the struct back to the receiver's location, so that location matches the
            // instance the call ran on.
            WriteBackInstance(domain, ptr, mStack, ref instance);
            // The receiver slot is freed before the result overwrites it.
            intp.Free(ptr);

            return ILIntepreter.PushObject(ret, mStack, result, false);
        }
    }

    internal class Model_XTask_1_ILTypeInstance_Binding
    {
        public static void Register(AppDomain app)
        {
            XTaskBinding<ILTypeInstance>.Register(app);
        }
    }

    internal class Model_XTask_1_Int32_Binding
    {
        public static void Register(AppDomain app)
        {
            XTaskBinding<int>.Register(app);
        }
    }

    internal class Model_XTask_1_Int64_Binding
    {
        public static void Register(AppDomain app)
        {
            XTaskBinding<long>.Register(app);
        }
    }

    internal class Model_XTask_1_List_1_Double_Binding
    {
        public static void Register(AppDomain app)
        {
            XTaskBinding<List<double>>.Register(app);
        }
    }

    internal class Model_XTask_1_List_1_ILTypeInstance_Binding
    {
        public static void Register(AppDomain app)
        {
            XTaskBinding<List<ILTypeInstance>>.Register(app);
        }
    }

    internal class Model_XTask_1_List_1_Int32_Binding
    {
        public static void Register(AppDomain app)
        {
            XTaskBinding<List<int>>.Register(app);
        }
    }
}
