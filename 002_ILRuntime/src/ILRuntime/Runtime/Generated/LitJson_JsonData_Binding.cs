/*
 * Registers redirections so that interpreted scripts can call five LitJson JsonData members: the
 * string indexer, ToJson, and the explicit conversions to bool, int and string. Register resolves
 * each MethodInfo once at setup. Each handler frees its argument slots, calls the real member and
 * writes the result back where the first argument was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using LitJson;

namespace ILRuntime.Runtime.Generated
{
    internal class LitJson_JsonData_Binding
    {
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type type = typeof(JsonData);
            // op_Explicit is overloaded by return type alone, which GetMethod with parameter types
            // cannot tell apart. The conversions are therefore picked from this list by name,
            // return type and parameters together.
            MethodInfo[] nonGenericMethods = type.GetMethods(flags).Where(info => !info.IsGenericMethod).ToArray();

            Type[] args = new Type[] { typeof(string) };
            // A string parameter selects the string-keyed indexer getter.
            method = type.GetMethod("get_Item", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(get_Item_0));

            args = new Type[] { typeof(JsonData) };
            // Single throws if no overload or more than one matches, so a lookup that is ambiguous
            // or finds nothing fails here rather than during a script call.
            method = nonGenericMethods.Where(info => info.Name.Equals("op_Explicit") && info.ReturnType == typeof(bool) && ILRuntime.CLR.Utils.Extensions.CheckMethodParams(info, args)).Single();
            app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(op_Explicit_1));

            args = new Type[] { typeof(JsonData) };
            method = nonGenericMethods.Where(info => info.Name.Equals("op_Explicit") && info.ReturnType == typeof(int) && ILRuntime.CLR.Utils.Extensions.CheckMethodParams(info, args)).Single();
            app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(op_Explicit_2));

            // The empty type array selects the parameterless ToJson overload.
            args = new Type[0];
            method = type.GetMethod("ToJson", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(ToJson_3));

            args = new Type[] { typeof(JsonData) };
            method = nonGenericMethods.Where(info => info.Name.Equals("op_Explicit") && info.ReturnType == typeof(string) && ILRuntime.CLR.Utils.Extensions.CheckMethodParams(info, args)).Single();
            app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(op_Explicit_4));
        }

        private static unsafe StackObject* get_Item_0(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 2);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            string key = (string)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(string), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            ptr = ILIntepreter.Minus(esp, 2);
            JsonData instance = (JsonData)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(JsonData), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            JsonData result = instance[key];
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }

        /// <summary>
        /// With one argument, ret and ptr are the same slot, so the JsonData is read and freed
        /// before the bool overwrites it. The bool is not pushed as an object: the slot's type
        /// becomes Integer and holds 1 or 0, and ret+1 is the new stack top.
        /// </summary>
        private static unsafe StackObject* op_Explicit_1(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 1);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            JsonData data = (JsonData)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(JsonData), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            bool result = (bool)data;
            ret->ObjectType = ObjectTypes.Integer;
            ret->Value = result ? 1 : 0;
            return ret + 1;
        }

        private static unsafe StackObject* op_Explicit_2(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 1);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            JsonData data = (JsonData)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(JsonData), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            // The int is stored straight into Value in the same reused slot, following the same
            // Integer layout as the bool conversion.
            int result = (int)data;
            ret->ObjectType = ObjectTypes.Integer;
            ret->Value = result;
            return ret + 1;
        }

        /// <summary>
        /// ToJson is an instance call, so its only stack slot is the JsonData itself at esp-1. The
        /// string result is pushed as an object in that same slot.
        /// </summary>
        private static unsafe StackObject* ToJson_3(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 1);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            JsonData data = (JsonData)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(JsonData), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            string result = data.ToJson();
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }

        private static unsafe StackObject* op_Explicit_4(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 1);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            JsonData data = (JsonData)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(JsonData), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            // A string is a reference, so unlike the bool and int conversions it goes through
            // PushObject instead of being written into Value.
            string result = (string)data;
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }
    }
}
