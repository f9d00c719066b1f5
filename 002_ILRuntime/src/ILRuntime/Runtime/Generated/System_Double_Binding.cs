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
        /// Stack: [double, format]. GetInstance is defined in another part of this partial class
        /// and reads the double from the esp-2 slot.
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
    }
}
