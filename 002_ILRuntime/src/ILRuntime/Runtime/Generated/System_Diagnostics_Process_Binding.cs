/*
 * Lets script code get the running process and end a process through two handlers registered for
 * Process. GetCurrentProcess_0 pushes a Process object onto the interpreter stack, and Kill_1
 * later pops such an object and calls Kill on it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe class System_Diagnostics_Process_Binding
    {
        public static void Register(AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Process);

            args = new Type[0];
            method = type.GetMethod("GetCurrentProcess", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCurrentProcess_0);

            args = new Type[0];
            method = type.GetMethod("Kill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Kill_1);
        }

        static StackObject* GetCurrentProcess_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            Process result_of_this_method = Process.GetCurrentProcess();

            object adaptor = result_of_this_method;
            // If the returned object is a cross-binding adaptor, the script-side instance it wraps
            // is pushed instead, so script code sees its own object.
            if (adaptor is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)adaptor).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* Kill_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Kill takes only the receiver slot. As a void method it pushes nothing, and returning
            // __ret drops the stack by one slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The receiver is a reference type, so TypeFlags.Default is used, the slot is freed at
            // once and no write-back follows.
            Process instance_of_this_method = (Process)Extensions.CheckCLRTypes(typeof(Process), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            // When the receiver came from GetCurrentProcess, this ends the process running the
            // interpreter itself.
            instance_of_this_method.Kill();

            return __ret;
        }
    }
}
