/*
 * Lets interpreted script code call UnityEngine.PlayerPrefs through native handlers that the
 * interpreter runs in place of the CLR methods. Register must run against an AppDomain before
 * scripts call these members. It finds each overload by its exact parameter types and ties it to
 * one static handler below. Each handler reads its arguments off the interpreter's StackObject
 * stack, counting back from __esp with the last argument nearest the top, then calls the real
 * PlayerPrefs method and writes any result into the lowest argument slot. Strings are reached
 * through __mStack from their slot, while ints, floats and bools sit inline in the slot's Value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    partial class UnityEngine_PlayerPrefs_Binding
    {
        /// <summary>
        /// Overloads that share a name, such as GetInt(string, int) and GetInt(string), are told
        /// apart only by the args array passed to GetMethod. Each array must therefore list the
        /// real parameter types in order, or the wrong overload or none is matched.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public and Static cover every member bound here, and DeclaredOnly limits the lookup
            // to members that PlayerPrefs itself declares.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            System.Type[] args;
            // args is reassigned before every lookup, so no type list carries over from one
            // registration to the next.
            args = new System.Type[] { typeof(System.String), typeof(System.Int32) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("SetInt", flag, null, args, null), SetInt_0);

            // This is the same type list as SetInt, but under the name GetInt it selects the
            // overload that takes a default value, which GetInt_1 handles.
            args = new System.Type[] { typeof(System.String), typeof(System.Int32) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("GetInt", flag, null, args, null), GetInt_1);

            // A single string parameter selects the key-only GetInt overload, whose handler
            // expects one argument slot instead of two.
            args = new System.Type[] { typeof(System.String) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("GetInt", flag, null, args, null), GetInt_2);

            args = new System.Type[] { typeof(System.String), typeof(System.Single) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("SetFloat", flag, null, args, null), SetFloat_3);

            args = new System.Type[] { typeof(System.String), typeof(System.Single) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("GetFloat", flag, null, args, null), GetFloat_4);

            args = new System.Type[] { typeof(System.String) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("GetFloat", flag, null, args, null), GetFloat_5);

            args = new System.Type[] { typeof(System.String), typeof(System.String) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("SetString", flag, null, args, null), SetString_6);

            args = new System.Type[] { typeof(System.String), typeof(System.String) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("GetString", flag, null, args, null), GetString_7);

            args = new System.Type[] { typeof(System.String) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("GetString", flag, null, args, null), GetString_8);

            args = new System.Type[] { typeof(System.String) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("HasKey", flag, null, args, null), HasKey_9);

            args = new System.Type[] { typeof(System.String) };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("DeleteKey", flag, null, args, null), DeleteKey_10);

            // An empty type array selects the parameterless DeleteAll overload.
            args = new System.Type[] { };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("DeleteAll", flag, null, args, null), DeleteAll_11);

            args = new System.Type[] { };
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetMethod("Save", flag, null, args, null), Save_12);

            // These register factories the runtime can call for a default PlayerPrefs instance and
            // for a PlayerPrefs array of length s.
            app.RegisterCLRCreateDefaultInstance(typeof(UnityEngine.PlayerPrefs), () => new UnityEngine.PlayerPrefs());
            app.RegisterCLRCreateArrayInstance(typeof(UnityEngine.PlayerPrefs), s => new UnityEngine.PlayerPrefs[s]);

            args = new System.Type[] { };
            // With an empty type array, GetConstructor picks the parameterless constructor, and it
            // is redirected the same way as a method, to Ctor_0.
            app.RegisterCLRMethodRedirection(typeof(UnityEngine.PlayerPrefs).GetConstructor(flag, null, args, null), Ctor_0);

        }


        /// <summary>
        /// On entry the key sits at __esp - 2 and the value at __esp - 1. Returning __ret, which is
        /// __esp - 2, drops both argument slots and pushes nothing, which matches the void return.
        /// Example: for SetInt("level", 3), slot __esp - 1 holds Value 3 and slot __esp - 2 refers
        /// to "level". After the call, the stack top is where "level" was.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* SetInt_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __param_3 = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot's Value, so this slot has no object to
            // release and is not freed.
            System.Int32 @value = __param_3->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // The string is an object, so it is fetched through the slot from __mStack and checked
            // as a CLR String. The slot is freed once the object has been taken out.
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            // The PlayerPrefs call comes after every argument has been read and freed, so an
            // exception thrown here happens with the argument slots already released.
            UnityEngine.PlayerPrefs.SetInt(key, value);
            return __ret;
        }
        
        /// <summary>
        /// This handler takes the key at __esp - 2 and the default at __esp - 1, and it leaves a
        /// single Integer result in the key's slot. Returning __ret + 1 makes that result the new
        /// top. Example: GetInt("hp", 100) with no stored "hp" makes PlayerPrefs return 100, so the
        /// key's slot becomes Integer 100.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetInt_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __param_4 = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Int32 @defaultValue = __param_4->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            System.Int32 __result = UnityEngine.PlayerPrefs.GetInt(key, defaultValue);
            // The result goes into the key's slot, which was already freed above, so the slot's
            // type tag and Value are simply overwritten.
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            __ret->Value = __result;
            return __ret + 1;
        }

        /// <summary>
        /// The key-only overload consumes one slot and produces one, so the stack depth does not
        /// change. __ret is __esp - 1, the key's own slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetInt_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            // Without a default argument, PlayerPrefs returns 0 for a key that is not stored, and
            // that 0 is written as an ordinary Integer result.
            System.Int32 __result = UnityEngine.PlayerPrefs.GetInt(key);
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            __ret->Value = __result;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as SetInt_0: value is at __esp - 1 and key is at __esp - 2. The float is
        /// held inline in the slot, its bits in Value.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* SetFloat_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // __ret is returned unchanged at the end, which pops both argument slots and pushes
            // nothing, as in SetInt_0.
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __param_3 = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The float is read through a float pointer over Value. Like the int in SetInt_0, it
            // needs no Free.
            System.Single @value = *(float*)&__param_3->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            UnityEngine.PlayerPrefs.SetFloat(key, value);
            return __ret;
        }

        /// <summary>
        /// Handles GetFloat(key, defaultValue): two argument slots are consumed and one Float
        /// result slot is produced.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetFloat_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __param_4 = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The default is taken from the Value bits through a float pointer, the same way
            // SetFloat_3 reads its value.
            System.Single @defaultValue = *(float*)&__param_4->Value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            // Example: GetFloat("volume", 0.5f) with no stored "volume" returns 0.5f, and that
            // value lands in the key's slot as the result.
            System.Single __result = UnityEngine.PlayerPrefs.GetFloat(key, defaultValue);
            // The float result is written inline into the key's slot, tagged as Float, with its
            // bits in Value.
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Float;
            *(float*)&__ret->Value = __result;
            return __ret + 1;
        }

        /// <summary>
        /// This is the one-argument form of GetFloat. It consumes the key's slot at __esp - 1 and
        /// writes the Float result back into that same slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetFloat_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            System.Single __result = UnityEngine.PlayerPrefs.GetFloat(key);
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Float;
            *(float*)&__ret->Value = __result;
            return __ret + 1;
        }

        /// <summary>
        /// Both arguments are strings, so both slots are resolved through __mStack and both are
        /// freed. The value at the top is read first, then the key below it. __ret at __esp - 2
        /// pops both, because SetString returns nothing.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* SetString_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __param_3 = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(__param_3, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(__param_3);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            UnityEngine.PlayerPrefs.SetString(key, value);
            return __ret;
        }

        /// <summary>
        /// The key sits at __esp - 2 and the default string at __esp - 1, and both are freed before
        /// the call. A string result cannot be held inline in Value, so it is handed to PushObject.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetString_7(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 2;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __param_4 = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @defaultValue = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(__param_4, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(__param_4);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            System.String __result = UnityEngine.PlayerPrefs.GetString(key, defaultValue);
            // PushObject places the returned string at __ret, the key's former slot, and its
            // return value becomes the new stack pointer. The net effect is two slots consumed and
            // one produced.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, __result);
        }

        /// <summary>
        /// This is the key-only GetString overload. Its single argument slot at __esp - 1 is reused
        /// by PushObject for the string result.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetString_8(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            System.String __result = UnityEngine.PlayerPrefs.GetString(key);
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, __result);
        }

        /// <summary>
        /// The key is taken from __esp - 1, and the boolean answer is returned in that same slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* HasKey_9(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            System.Boolean __result = UnityEngine.PlayerPrefs.HasKey(key);
            // The bool is carried as an Integer slot holding 1 for true and 0 for false. For
            // example, a stored key gives Value 1, and the stack depth does not change.
            __ret->ObjectType = ILRuntime.Runtime.Stack.ObjectTypes.Integer;
            __ret->Value = __result ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// This handler takes one string argument and returns no result. Returning __esp - 1 pops
        /// the key's slot, so the stack ends one slot lower than on entry.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* DeleteKey_10(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 1;

            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @key = (System.String)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.String), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            UnityEngine.PlayerPrefs.DeleteKey(key);
            return __ret;
        }

        /// <summary>
        /// DeleteAll takes no arguments and returns nothing, so __ret is __esp itself and the stack
        /// is left as it was.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* DeleteAll_11(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 0;

            UnityEngine.PlayerPrefs.DeleteAll();
            return __ret;
        }

        /// <summary>
        /// Like DeleteAll_11, this handler has no argument slots and no result, so it returns __esp
        /// unchanged after the call.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Save_12(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* __ret = __esp - 0;

            UnityEngine.PlayerPrefs.Save();
            return __ret;
        }

        /// <summary>
        /// The parameterless constructor consumes no argument slots. The new instance is pushed at
        /// __esp, which grows the stack by one, and the pointer returned by PushObject becomes the
        /// new top.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            var result_of_this_method = new UnityEngine.PlayerPrefs();

            // The instance is an object, so it goes through PushObject and __mStack rather than
            // into the slot's Value.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__esp - 0, __mStack, result_of_this_method);
        }

    }
}
