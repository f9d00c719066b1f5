using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class System_Double_Binding
    {
        public static void Register(AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(double);

            args = new Type[] { typeof(string) };
            method = type.GetMethod("ToString", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ToString_0);
        }

        /// <summary>
        /// Stack: [double, format]. GetInstance, defined below in this file, reads the double
        /// from the esp-2 slot.
        /// </summary>
        static StackObject* ToString_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            string format = (string)Extensions.CheckCLRTypes(typeof(string), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            double instance_of_this_method = GetInstance(__domain, ptr_of_this_method, __mStack);

            // Formatting follows the current culture, so output such as the decimal separator can
            // differ between devices.
            string result_of_this_method = instance_of_this_method.ToString(format);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads the double receiver from its slot. A struct receiver may arrive as a reference to
        /// the caller's local slot, so the reference is resolved first. An inline Double slot is
        /// read through a double pointer, since the value spans Value and ValueLow; any other kind
        /// (a boxed double in the managed stack, a field, a static field or an array element) goes
        /// through ToObject.
        /// </summary>
        static double GetInstance(AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            if (ptr_of_this_method->ObjectType == ObjectTypes.Double)
            {
                return *(double*)&ptr_of_this_method->Value;
            }
            return (double)Extensions.CheckCLRTypes(typeof(double), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsPrimitive | Extensions.TypeFlags.IsValueType);
        }
    }
}
