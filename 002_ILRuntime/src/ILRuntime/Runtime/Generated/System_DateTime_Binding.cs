/*
 * Lets interpreted script code call a fixed set of System.DateTime members as native handlers
 * instead of through reflection. Register looks up each member by name and exact parameter types
 * and maps it to a static handler. The interpreter calls a handler with a pointer just past the
 * call's arguments on its own stack. Each handler reads its arguments from the top slot down,
 * frees object slots, calls the real DateTime member, writes the result over the lowest argument
 * slot and returns the new stack top. Instance handlers resolve the receiver reference first and,
 * after the call, hand the DateTime to WriteBackInstance so the storage the receiver came from
 * gets the value back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class System_DateTime_Binding
    {
        public static void Register(AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on DateTime itself. Instance plus
            // Static lets one flag set find both instance getters such as get_Date and static ones
            // such as get_Now.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(DateTime);

            // The exact parameter list picks one overload: { typeof(double) } finds
            // AddDays(double), and GetMethod returns null when no member matches.
            args = new Type[] { typeof(double) };
            method = type.GetMethod("AddDays", flag, null, args, null);
            // AddDays and AddHours take a double, which the interpreter keeps inline in the slot,
            // so AddDays_0 and AddHours_5 read it without a trip through the managed stack.
            app.RegisterCLRMethodRedirection(method, AddDays_0);

            // Only ToString(string) is redirected; other ToString overloads, such as the
            // parameterless one, are not mapped here.
            args = new Type[] { typeof(string) };
            method = type.GetMethod("ToString", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ToString_1);

            args = new Type[] { typeof(string) };
            method = type.GetMethod("Parse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Parse_2);

            // Operators are looked up by their metadata names, op_LessThan and so on, with both
            // operands typed DateTime.
            args = new Type[] { typeof(DateTime), typeof(DateTime) };
            method = type.GetMethod("op_LessThan", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_LessThan_3);

            args = new Type[] { typeof(DateTime), typeof(DateTime) };
            method = type.GetMethod("op_GreaterThan", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_GreaterThan_4);

            args = new Type[] { typeof(double) };
            method = type.GetMethod("AddHours", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddHours_5);

            // Property getters are found as get_ methods with an empty parameter list.
            args = new Type[0];
            method = type.GetMethod("get_Now", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Now_6);

            args = new Type[] { typeof(DateTime), typeof(DateTime) };
            method = type.GetMethod("op_Subtraction", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Subtraction_7);

            args = new Type[0];
            method = type.GetMethod("get_Date", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Date_8);

            args = new Type[0];
            method = type.GetMethod("get_Today", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Today_9);

            args = new Type[0];
            method = type.GetMethod("get_UtcNow", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_UtcNow_10);

            // MaxValue and MinValue are static read-only fields. Each gets a getter that returns a
            // boxed value and a binding that copies the value straight onto the stack, with null
            // passed for the setter.
            field = type.GetField("MaxValue", flag);
            app.RegisterCLRFieldGetter(field, get_MaxValue_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_MaxValue_0, null);

            field = type.GetField("MinValue", flag);
            app.RegisterCLRFieldGetter(field, get_MinValue_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_MinValue_1, null);

            // Gives the interpreter a way to make a zeroed DateTime when script code needs a
            // default instance of this type.
            app.RegisterCLRCreateDefaultInstance(type, () => default(DateTime));
        }

        /// <summary>
        /// Stores a value type back into the storage that a receiver slot refers to. The slot is
        /// resolved first, and its ObjectType then decides where the value goes: Value holds a
        /// managed-stack index or a type id, and ValueLow holds a field or element index. Any other
        /// ObjectType leaves storage untouched.
        /// </summary>
        static void WriteBackInstance(AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref DateTime instance_of_this_method)
        {
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch (ptr_of_this_method->ObjectType)
            {
                case ObjectTypes.Object:
                    // A boxed local: the managed-stack entry at index Value is replaced with the
                    // DateTime.
                    __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    break;
                case ObjectTypes.FieldReference:
                    {
                        // An instance field: the owning object sits in the managed stack at Value,
                        // and ValueLow is the field index. Interpreted types take the value
                        // through their indexer, and CLR types take it through SetFieldValue.
                        object target = __mStack[ptr_of_this_method->Value];
                        if (target is ILTypeInstance)
                        {
                            ((ILTypeInstance)target)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            CLRType clrType = __domain.GetType(target.GetType()) as CLRType;
                            clrType.SetFieldValue(ptr_of_this_method->ValueLow, ref target, instance_of_this_method, false);
                        }
                    }
                    break;
                case ObjectTypes.StaticFieldReference:
                    {
                        // A static field: Value is a type id, and ValueLow is the field index
                        // within that type's statics.
                        IType staticType = __domain.GetType(ptr_of_this_method->Value);
                        if (staticType is ILType)
                        {
                            ((ILType)staticType).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((CLRType)staticType).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                case ObjectTypes.ArrayReference:
                    {
                        // An array element: the array sits in the managed stack at Value, and
                        // ValueLow is the element index.
                        DateTime[] array = __mStack[ptr_of_this_method->Value] as DateTime[];
                        array[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        /// <summary>
        /// Stack layout on entry: [this DateTime, value double]. The double is at esp-1 and the
        /// instance at esp-2. AddDays returns a new DateTime and leaves the instance unchanged; the
        /// new value overwrites the instance slot.
        /// </summary>
        static StackObject* AddDays_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Two slots are consumed, the receiver and the double, so the result goes where the
            // receiver was and the stack shrinks by one slot overall.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A double is held inline as a Double slot spanning Value and ValueLow, so it is read
            // through a double pointer and the slot needs no Free.
            double value = *(double*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The receiver may be a reference to a local, field or element slot, so it is followed
            // to the slot holding the value before ToObject reads it.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            DateTime instance_of_this_method = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);

            DateTime result_of_this_method = instance_of_this_method.AddDays(value);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The receiver slot is passed unresolved so that WriteBackInstance can follow the
            // reference itself, and Free runs only after the write-back.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);

            // PushObject stores the new DateTime at __ret, and the pointer it returns becomes the
            // caller's stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* ToString_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The receiver and the format string make two slots, and the returned string takes the
            // receiver's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The top slot holds the last argument, so it is read and freed before the receiver
            // below it is touched.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            string format = (string)Extensions.CheckCLRTypes(typeof(string), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            DateTime instance_of_this_method = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);

            // A null or empty format gives the general format, and an invalid one makes
            // DateTime.ToString throw a FormatException.
            string result_of_this_method = instance_of_this_method.ToString(format);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* Parse_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Parse is static, so its one string argument is the only slot consumed, and the
            // result replaces it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            string text = (string)Extensions.CheckCLRTypes(typeof(string), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.Default);
            __intp.Free(ptr_of_this_method);

            // DateTime.Parse uses the current culture. A null string throws ArgumentNullException
            // and unparseable text throws FormatException, and both escape this handler.
            DateTime result_of_this_method = DateTime.Parse(text);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* op_LessThan_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Both operands are consumed and one slot is filled, so the stack drops by one slot
            // overall.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The right operand is on top because the left one was pushed first.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            DateTime right = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            DateTime left = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            bool result_of_this_method = left < right;

            // A bool is stored as an Integer slot holding 1 or 0. For a left of 08:00 and a right
            // of 09:00 on the same day, left < right gives 1. Returning __ret + 1 marks that
            // single slot as used.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* op_GreaterThan_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            DateTime right = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            DateTime left = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            // Mirror of op_LessThan_3: a left of 09:00 and a right of 08:00 on the same day give
            // 1, and equal values give 0.
            bool result_of_this_method = left > right;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as AddDays_0. A fractional value is kept, so 1.5 adds one hour and thirty
        /// minutes.
        /// </summary>
        static StackObject* AddHours_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            double value = *(double*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            DateTime instance_of_this_method = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);

            // AddHours returns a new value and throws ArgumentOutOfRangeException when the result
            // would fall past MaxValue or before MinValue.
            DateTime result_of_this_method = instance_of_this_method.AddHours(value);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* get_Now_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Minus by zero: a static getter has no arguments, so the result is pushed at the
            // current top and the stack grows by one slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            // Now is local time; get_UtcNow_10 below gives the same kind of reading in UTC.
            DateTime result_of_this_method = DateTime.Now;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* op_Subtraction_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Two DateTimes in, one TimeSpan out. 10:30 minus 09:00 on the same day gives 01:30,
            // and a left earlier than the right gives a negative span.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            DateTime right = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            DateTime left = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            TimeSpan result_of_this_method = left - right;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* get_Date_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // Only the receiver is consumed, and the result of Date replaces it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            DateTime instance_of_this_method = (DateTime)Extensions.CheckCLRTypes(typeof(DateTime), StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsValueType);

            // Date keeps the day and Kind and sets the time of day to zero, so 15:45 on some day
            // becomes 00:00 on that day.
            DateTime result_of_this_method = instance_of_this_method.Date;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);
            __intp.Free(ptr_of_this_method);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* get_Today_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            // Today is the local date at midnight, the same as Now.Date.
            DateTime result_of_this_method = DateTime.Today;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* get_UtcNow_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            DateTime result_of_this_method = DateTime.UtcNow;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// o is not read, since MaxValue is static and needs no owning object.
        /// </summary>
        static object get_MaxValue_0(ref object o)
        {
            return DateTime.MaxValue;
        }

        /// <summary>
        /// Returns the same value as get_MaxValue_0, but writes it to the slot at __ret instead of
        /// returning it boxed.
        /// </summary>
        static StackObject* CopyToStack_MaxValue_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            DateTime result_of_this_method = DateTime.MaxValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static object get_MinValue_1(ref object o)
        {
            return DateTime.MinValue;
        }

        static StackObject* CopyToStack_MinValue_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            DateTime result_of_this_method = DateTime.MinValue;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
