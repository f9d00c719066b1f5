/*
 * Redirects two Exception members for script code: reading the Data dictionary, and constructing
 * an Exception from a message. Both handlers read a single slot, free it, call the real member and
 * push the result into that same slot.
 */
using System;
using System.Collections;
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
    internal unsafe class System_Exception_Binding
    {
        public static void Register(AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(Exception);

            args = new Type[0];
            method = type.GetMethod("get_Data", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Data_0);

            args = new Type[] { typeof(string) };
            // GetConstructor with a single string parameter selects Exception(string). The
            // parameterless constructor and the one taking an inner exception are not mapped.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        static StackObject* get_Data_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Data is an instance property, so the only slot is the receiver, read as a reference
            // type with TypeFlags.Default.
            Exception instance_of_this_method = (Exception)Extensions.CheckCLRTypes(typeof(Exception), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            // Data is the dictionary held by the exception itself, so entries added through the
            // pushed object show up on the exception.
            IDictionary result_of_this_method = instance_of_this_method.Data;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Only the message slot is consumed, and the new Exception takes its place; isNewObj
            // is not consulted.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null message is accepted, and the Exception then reports its default message.
            string message = (string)Extensions.CheckCLRTypes(typeof(string), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            Exception result_of_this_method = new Exception(message);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
