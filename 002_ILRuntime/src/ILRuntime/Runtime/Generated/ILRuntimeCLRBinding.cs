/*
 * Lets the interpreter run a few Dictionary<int, ...> members, and the collections and enumerators
 * nested in them, through hand-written stack routines in place of the real members. Each class's
 * Register looks up a public declared member by name and exact parameter list and hands a routine
 * for it to the AppDomain. At call time a routine takes its arguments off the interpreter's
 * StackObject array, calls the real member, frees the slots it consumed and writes any result over
 * the first argument slot. On that array, ints and longs sit inline, while objects sit as indexes
 * into the managed list __mStack. The struct enumerators also copy themselves back to the caller's
 * storage after every call, because each routine works on an unboxed copy.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Covers GetEnumerator on the key collection of Dictionary&lt;int,int&gt;; the collection is a
    /// class, so the call needs no write-back.
    /// </summary>
    class System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding
    {
        /// <summary>
        /// The empty args array selects the parameterless GetEnumerator, and Public plus
        /// DeclaredOnly keep explicit interface versions and inherited members out of the lookup.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection);
            args = new Type[] { };
            method = type.GetMethod("GetEnumerator", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetEnumerator_0);
        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* GetEnumerator_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The only argument is the collection at esp-1, so __ret is that same slot: the result
            // replaces the consumed instance and the stack depth stays the same.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the object that the slot indexes in __mStack, and CheckCLRTypes
            // coerces it to the collection type before the cast.
            System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released once the instance sits in a local, because PushObject below
            // writes the result into this very slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetEnumerator();

            // The returned Enumerator is a struct, so storing it in the IList<object> boxes it;
            // the enumerator binding below therefore reads it with the IsValueType flag and writes
            // it back after each call.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
    /// <summary>
    /// Covers Current and MoveNext on the Dictionary&lt;int,int&gt; key enumerator. Each routine
    /// runs on an unboxed copy and then calls WriteBackInstance to store the copy where the
    /// caller's enumerator lives; without that, MoveNext would advance only a discarded copy, and
    /// each call would see the same position again.
    /// </summary>
    class System_Collections_Generic_Dictionary_2_Int32_Int32_Binding_KeyCollection_Binding_Enumerator_Binding
    {
        /// <summary>
        /// get_Current is the compiled name of the Current getter; both lookups pass an empty args
        /// array, so only parameterless overloads match.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator);
            args = new Type[] { };
            method = type.GetMethod("get_Current", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Current_0);
            args = new Type[] { };
            method = type.GetMethod("MoveNext", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveNext_1);

            // Gives the domain a factory that returns a default-valued enumerator, for when it
            // needs a fresh instance of this struct.
            app.RegisterCLRCreateDefaultInstance(type, () => new System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator());
        }

        /// <summary>
        /// Stores the updated struct copy into the location the this-slot refers to. The slot is
        /// resolved first, so a chain of references ends at the real target. The slot's kind then
        /// decides where to write and what Value and ValueLow mean.
        /// </summary>
        static unsafe void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<object> __mStack, ref System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator instance_of_this_method)
        {
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);

            // A slot of any kind not listed here gets no write-back.
            switch(ptr_of_this_method->ObjectType)
            {
                // A plain object slot: Value indexes the boxed enumerator in __mStack, and the new
                // box replaces it.
                case ILRuntime.Runtime.Stack.ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // A field of some object: Value indexes the owning object in __mStack and ValueLow
                // is the field's index.
                case ILRuntime.Runtime.Stack.ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        // Interpreted instances take the value through their field indexer.
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // A native owner is updated through the CLRType the domain maps to its
                            // runtime type, passing the owner by ref and the field index in
                            // ValueLow.
                            var ___type = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            ___type.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // A static field: Value is a type id for __domain.GetType and ValueLow the field
                // index; interpreted types keep statics in StaticInstance, CLR types set them
                // through SetStaticFieldValue.
                case ILRuntime.Runtime.Stack.ObjectTypes.StaticFieldReference:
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
                // An array element: Value indexes the array in __mStack and ValueLow is the
                // element index.
                case ILRuntime.Runtime.Stack.ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Current_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Current takes only the enumerator, so the int result reuses its slot at esp-1.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // A struct this arrives as a reference to wherever the enumerator is stored; resolving
            // it reaches that storage, so ToObject reads the actual enumerator.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            // IsValueType tells CheckCLRTypes the target is a struct; the cast unboxes a copy, so
            // any change stays in this local until it is written back.
            System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.Current;

            // The line above overwrote ptr with the resolved address, but the write-back and Free
            // need the original this-slot at esp-1, so it is computed again; WriteBackInstance
            // resolves it on its own.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            // Free follows the write-back, which still reads through the slot, and precedes the
            // result store, since __ret is the same slot.
            __intp.Free(ptr_of_this_method);

            // The int key is stored inline as an Integer slot. Returning __ret + 1 leaves exactly
            // one slot where this was: with this at slot s, esp = s+1, __ret = s, and the routine
            // returns s+1.
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* MoveNext_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>.KeyCollection.Enumerator).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            // MoveNext advances only the local copy; WriteBackInstance below carries that advance
            // to the caller's enumerator.
            var result_of_this_method = instance_of_this_method.MoveNext();

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);

            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            // The bool travels as an Integer slot: true becomes 1 and false 0, so a foreach over
            // the keys ends once 0 comes back.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }


    }
    partial class System_Collections_Generic_Dictionary_2_Int32_Int64_Binding
    {
        /// <summary>
        /// Registers the Values getter, Add, the indexer setter and the parameterless constructor
        /// of Dictionary&lt;int,long&gt;. The setter is found by the same (Int32, Int64) list as
        /// Add, because the compiled set_Item takes the key first and the value last.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>);
            args = new Type[] { };
            method = type.GetMethod("get_Values", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Values_0);
            args = new Type[] { typeof(System.Int32), typeof(System.Int64) };
            method = type.GetMethod("Add", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Add_1);
            args = new Type[] { typeof(System.Int32), typeof(System.Int64) };
            method = type.GetMethod("set_Item", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Item_2);

            args = new Type[] { };
            // The constructor comes from GetConstructor with an empty list, so only the
            // parameterless one is redirected here.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Values_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);


            // Values has no arguments besides the dictionary, so as with GetEnumerator the result
            // replaces the instance slot.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.Dictionary<System.Int32, System.Int64> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int64>)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Values is the dictionary's ValueCollection, a class, so it goes onto the stack as an
            // object index.
            var result_of_this_method = instance_of_this_method.Values;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Add_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The instance, the key and the value take three slots; with a void return the stack
            // drops back to __ret.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // A long is held inline as a Long slot spanning Value and ValueLow, so it is read
            // through a long pointer and needs no Free.
            System.Int64 @value = *(long*)&ptr_of_this_method->Value;
            // Arguments are read from the top down: value at esp-1, key at esp-2, instance at
            // esp-3. The Int32 key sits inline in Value, so its slot needs no Free either.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Int32 key = ptr_of_this_method->Value;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            System.Collections.Generic.Dictionary<System.Int32, System.Int64> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int64>)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot holds an object index, so it is the only one freed.
            __intp.Free(ptr_of_this_method);

            // Add throws ArgumentException if the key is already present.
            instance_of_this_method.Add(key, @value);

            // Returning __ret with nothing written drops all three slots: with this at s, esp =
            // s+3, and the stack top goes back to s.
            return __ret;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* set_Item_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);


            // The slots are laid out as in Add, so the reads and the single Free match it step for
            // step.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Int64 @value = *(long*)&ptr_of_this_method->Value;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Int32 key = ptr_of_this_method->Value;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            System.Collections.Generic.Dictionary<System.Int32, System.Int64> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int64>)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Unlike Add, the indexer setter overwrites an existing entry.
            instance_of_this_method[key] = @value;

            // The setter has a void return, so the stack top falls back to the instance slot, as
            // in Add.
            return __ret;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // With no arguments, __ret is esp itself; the new dictionary is pushed there and the
            // call grows the stack by one slot. isNewObj is not read.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new System.Collections.Generic.Dictionary<System.Int32, System.Int64>();



            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
    /// <summary>
    /// Covers GetEnumerator on the value collection of Dictionary&lt;int,long&gt;, with the same
    /// shape as the key collection binding for Dictionary&lt;int,int&gt;.
    /// </summary>
    class System_Collections_Generic_Dictionary_2_Int32_Int64_Binding_ValueCollection_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection);
            args = new Type[] { };
            method = type.GetMethod("GetEnumerator", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetEnumerator_0);
        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* GetEnumerator_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The collection is a class, so it is read without the IsValueType flag, and nothing
            // is written back.
            System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetEnumerator();

            // The enumerator struct is boxed into __mStack here and unboxed again by the
            // enumerator binding that follows.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
    partial class System_Collections_Generic_Dictionary_2_Int32_Int64_Binding_ValueCollection_Binding_Enumerator_Binding
    {
        /// <summary>
        /// Registers Current and MoveNext on the Int64 value enumerator, plus a default-instance
        /// factory, matching the key enumerator binding for Dictionary&lt;int,int&gt;.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator);
            args = new Type[] { };
            method = type.GetMethod("get_Current", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Current_0);
            args = new Type[] { };
            method = type.GetMethod("MoveNext", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, MoveNext_1);

            app.RegisterCLRCreateDefaultInstance(type, () => new System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator());
        }

        /// <summary>
        /// Same write-back as for the key enumerator, typed for the value enumerator. In the array
        /// case, the array is cast to an array of this enumerator type, so element stores hit the
        /// matching struct layout.
        /// </summary>
        static unsafe void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<object> __mStack, ref System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator instance_of_this_method)
        {
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);

            switch(ptr_of_this_method->ObjectType)
            {
                case ILRuntime.Runtime.Stack.ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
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
                            var ___type = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            ___type.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                case ILRuntime.Runtime.Stack.ObjectTypes.StaticFieldReference:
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
                case ILRuntime.Runtime.Stack.ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Current_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Resolving the this-slot reaches the stored enumerator before it is unboxed into a
            // local copy.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            // Current yields the long value at the copy's position; the copy is still written back
            // below, as in every routine here.
            var result_of_this_method = instance_of_this_method.Current;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            // Free precedes the result store, which overwrites the same slot with a Long.
            __intp.Free(ptr_of_this_method);

            // A long result spans the slot's Value and ValueLow, with no boxing.
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* MoveNext_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>.ValueCollection.Enumerator).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            // MoveNext advances only the local copy, so the write-back below is what moves the
            // caller's enumerator on.
            var result_of_this_method = instance_of_this_method.MoveNext();

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);

            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            // As in the key enumerator, 1 means another value is ready and 0 ends the iteration.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }


    }
    /// <summary>
    /// Covers Add, the indexer getter and the parameterless constructor of Dictionary&lt;int,
    /// List&lt;GameObject&gt;&gt;, whose values are object references, not inline numbers.
    /// </summary>
    class System_Collections_Generic_Dictionary_2_Int32_List_1_GameObject_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>>);
            args = new Type[] { typeof(System.Int32), typeof(System.Collections.Generic.List<UnityEngine.GameObject>) };
            method = type.GetMethod("Add", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Add_0);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("get_Item", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Item_1);

            args = new Type[] { };
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static unsafe ILRuntime.Runtime.Stack.StackObject* Add_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The value is a List reference held as an object index, so unlike the inline key its
            // slot is freed after reading.
            System.Collections.Generic.List<UnityEngine.GameObject> @value = (System.Collections.Generic.List<UnityEngine.GameObject>)typeof(System.Collections.Generic.List<UnityEngine.GameObject>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Int32 key = ptr_of_this_method->Value;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>>)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Since the value type is a reference type, a null list is accepted as a value.
            instance_of_this_method.Add(key, @value);

            return __ret;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_Item_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Two slots (this and key) give way to one result: with this at s and the key at s+1,
            // esp = s+2, __ret = s, and the push returns s+1.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);


            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Int32 key = ptr_of_this_method->Value;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>> instance_of_this_method = (System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>>)typeof(System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The key was read inline first, so freeing the instance slot here leaves __ret ready
            // for the push.
            __intp.Free(ptr_of_this_method);

            // The indexer getter throws KeyNotFoundException when the key is absent.
            var result_of_this_method = instance_of_this_method[key];

            // The list goes back by reference, so changes made through it reach the list held in
            // the dictionary.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // No arguments, so __ret is esp and the new dictionary is pushed onto a fresh slot.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<UnityEngine.GameObject>>();



            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
