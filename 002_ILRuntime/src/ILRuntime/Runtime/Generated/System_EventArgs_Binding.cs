/*
 * Exposes the static EventArgs.Empty field to script code in two ways. get_Empty_0 returns it as
 * an object, and CopyToStack_Empty_0 writes it straight onto the interpreter stack at the given
 * slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe class System_EventArgs_Binding
    {
        public static void Register(AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field = typeof(EventArgs).GetField("Empty", flag);
            app.RegisterCLRFieldGetter(field, get_Empty_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_Empty_0, null);
        }

        /// <summary>
        /// o is not read because Empty is a static field with no owning object.
        /// </summary>
        static object get_Empty_0(ref object o)
        {
            return EventArgs.Empty;
        }

        static StackObject* CopyToStack_Empty_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            EventArgs result_of_this_method = EventArgs.Empty;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
