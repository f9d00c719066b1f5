/*
 * Lets ILRuntime's interpreter read, write and construct SuperScrollView.LoopGridViewSettingParam
 * by registering delegates for five of its public fields, its default-instance and array
 * factories, and its parameterless constructor on an AppDomain. Register must run against that
 * AppDomain before interpreted code uses the type. It looks up each field by name and registers
 * four delegates for it. The getter and setter work on boxed objects. CopyToStack and
 * AssignFromStack move the value between the field and an interpreter StackObject slot, using the
 * managed-object list for values kept outside the slot. Ctor_0 stands in for the constructor and
 * pushes the new instance as its result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SuperScrollView_LoopGridViewSettingParam_Binding
    {
        /// <summary>
        /// Each field gets the same four registrations in a fixed pattern, with a numeric suffix
        /// from 0 to 4 tying the field to its handler names. Type.GetField returns null for a name
        /// the flags do not match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly skips inherited members, and listing both Instance and Static lets a
            // field of either kind match.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            System.Reflection.FieldInfo field;
            System.Type[] args;
            System.Type type = typeof(SuperScrollView.LoopGridViewSettingParam);
            field = type.GetField("mItemSize", flag);
            app.RegisterCLRFieldGetter(field, get_mItemSize_0);
            app.RegisterCLRFieldSetter(field, set_mItemSize_0);
            // Pairs the handler that pushes the field onto the interpreter stack with the one that
            // writes it back from a stack slot.
            app.RegisterCLRFieldBinding(field, CopyToStack_mItemSize_0, AssignFromStack_mItemSize_0);
            field = type.GetField("mPadding", flag);
            app.RegisterCLRFieldGetter(field, get_mPadding_1);
            app.RegisterCLRFieldSetter(field, set_mPadding_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_mPadding_1, AssignFromStack_mPadding_1);
            field = type.GetField("mItemPadding", flag);
            app.RegisterCLRFieldGetter(field, get_mItemPadding_2);
            app.RegisterCLRFieldSetter(field, set_mItemPadding_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_mItemPadding_2, AssignFromStack_mItemPadding_2);
            field = type.GetField("mGridFixedType", flag);
            app.RegisterCLRFieldGetter(field, get_mGridFixedType_3);
            app.RegisterCLRFieldSetter(field, set_mGridFixedType_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_mGridFixedType_3, AssignFromStack_mGridFixedType_3);
            field = type.GetField("mFixedRowOrColumnCount", flag);
            app.RegisterCLRFieldGetter(field, get_mFixedRowOrColumnCount_4);
            app.RegisterCLRFieldSetter(field, set_mFixedRowOrColumnCount_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_mFixedRowOrColumnCount_4, AssignFromStack_mFixedRowOrColumnCount_4);


            // Factories for a default instance and for an array whose length is s, so both can be
            // created without reflection.
            app.RegisterCLRCreateDefaultInstance(type, () => new SuperScrollView.LoopGridViewSettingParam());
            app.RegisterCLRCreateArrayInstance(type, s => new SuperScrollView.LoopGridViewSettingParam[s]);

            // An empty argument list selects the parameterless constructor, whose calls are then
            // redirected to Ctor_0.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }

        /// <summary>
        /// The current argument is never read. It only lets the compiler infer T from the field's
        /// declared type. The unboxing cast throws if v is not a boxed T.
        /// </summary>
        static T CastValue<T>(object v, T current)
        {
            return (T)v;
        }
        /// <summary>
        /// Same type inference as CastValue, but v first goes through the CheckCLRTypes extension
        /// for T, converting the interpreter's value before the cast.
        /// </summary>
        static T CheckValue<T>(object v, T current)
        {
            return (T)typeof(T).CheckCLRTypes(v);
        }


        /// <summary>
        /// Boxes the field value. The reference o is only read.
        /// </summary>
        static object get_mItemSize_0(ref object o)
        {
            return ((SuperScrollView.LoopGridViewSettingParam)o).mItemSize;
        }
        /// <summary>
        /// Boxes the value to test for CrossBindingAdaptorType. An adaptor is replaced by its
        /// ILInstance, so scripted code gets back its own object rather than the wrapper. The
        /// pointer PushObject returns is passed back to the caller.
        /// </summary>
        static StackObject* CopyToStack_mItemSize_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((SuperScrollView.LoopGridViewSettingParam)o).mItemSize;
            object obj_result_of_this_method = result_of_this_method;
            // Vector2 is a struct that cannot implement CrossBindingAdaptorType, so this test
            // fails for this field and the value is pushed as is.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, true);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, true);
        }
        /// <summary>
        /// The field type is fixed here, so it unboxes directly without the generic helper.
        /// </summary>
        static void set_mItemSize_0(ref object o, object v)
        {
            ((SuperScrollView.LoopGridViewSettingParam)o).mItemSize = (UnityEngine.Vector2)v;
        }
        /// <summary>
        /// Reads the slot at ptr_of_this_method as an object, using the domain and managed stack to
        /// resolve references, then converts and stores it. It returns the same pointer unchanged,
        /// so the slot is not popped here.
        /// </summary>
        static StackObject* AssignFromStack_mItemSize_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Vector2 @mItemSize = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((SuperScrollView.LoopGridViewSettingParam)o).mItemSize = mItemSize;
            return ptr_of_this_method;
        }

        /// <summary>
        /// The same boxing getter, applied to mPadding.
        /// </summary>
        static object get_mPadding_1(ref object o)
        {
            return ((SuperScrollView.LoopGridViewSettingParam)o).mPadding;
        }
        /// <summary>
        /// Same push path as mItemSize, including unwrapping an adaptor to its ILInstance.
        /// </summary>
        static StackObject* CopyToStack_mPadding_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((SuperScrollView.LoopGridViewSettingParam)o).mPadding;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, true);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, true);
        }
        /// <summary>
        /// CastValue takes the field's declared type from the current value, so the cast target
        /// follows the field's type.
        /// </summary>
        static void set_mPadding_1(ref object o, object v)
        {
            ((SuperScrollView.LoopGridViewSettingParam)o).mPadding = CastValue(v, ((SuperScrollView.LoopGridViewSettingParam)o).mPadding);
        }
        /// <summary>
        /// CheckValue infers the field type from the current value and converts the stack value
        /// before the cast.
        /// </summary>
        static StackObject* AssignFromStack_mPadding_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @mPadding = CheckValue(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ((SuperScrollView.LoopGridViewSettingParam)o).mPadding);
            ((SuperScrollView.LoopGridViewSettingParam)o).mPadding = mPadding;
            return ptr_of_this_method;
        }

        /// <summary>
        /// The same boxing getter, applied to mItemPadding.
        /// </summary>
        static object get_mItemPadding_2(ref object o)
        {
            return ((SuperScrollView.LoopGridViewSettingParam)o).mItemPadding;
        }
        /// <summary>
        /// Pushes mItemPadding, unwrapping an adaptor first.
        /// </summary>
        static StackObject* CopyToStack_mItemPadding_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((SuperScrollView.LoopGridViewSettingParam)o).mItemPadding;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, true);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, true);
        }
        /// <summary>
        /// Unboxes v to mItemPadding's declared type through CastValue before storing it.
        /// </summary>
        static void set_mItemPadding_2(ref object o, object v)
        {
            ((SuperScrollView.LoopGridViewSettingParam)o).mItemPadding = CastValue(v, ((SuperScrollView.LoopGridViewSettingParam)o).mItemPadding);
        }
        /// <summary>
        /// Converts the stack slot through CheckValue, then writes mItemPadding. The pointer is
        /// returned unchanged.
        /// </summary>
        static StackObject* AssignFromStack_mItemPadding_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @mItemPadding = CheckValue(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ((SuperScrollView.LoopGridViewSettingParam)o).mItemPadding);
            ((SuperScrollView.LoopGridViewSettingParam)o).mItemPadding = mItemPadding;
            return ptr_of_this_method;
        }

        /// <summary>
        /// The same boxing getter, applied to mGridFixedType.
        /// </summary>
        static object get_mGridFixedType_3(ref object o)
        {
            return ((SuperScrollView.LoopGridViewSettingParam)o).mGridFixedType;
        }
        /// <summary>
        /// Pushes mGridFixedType, unwrapping an adaptor first.
        /// </summary>
        static StackObject* CopyToStack_mGridFixedType_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((SuperScrollView.LoopGridViewSettingParam)o).mGridFixedType;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, true);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, true);
        }
        /// <summary>
        /// Unboxes v to the field's type before storing it. A boxed value of another type throws
        /// rather than converting.
        /// </summary>
        static void set_mGridFixedType_3(ref object o, object v)
        {
            ((SuperScrollView.LoopGridViewSettingParam)o).mGridFixedType = CastValue(v, ((SuperScrollView.LoopGridViewSettingParam)o).mGridFixedType);
        }
        /// <summary>
        /// CheckValue converts the interpreter's value, for example one held in integer form, to
        /// the field's type before the assignment.
        /// </summary>
        static StackObject* AssignFromStack_mGridFixedType_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @mGridFixedType = CheckValue(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ((SuperScrollView.LoopGridViewSettingParam)o).mGridFixedType);
            ((SuperScrollView.LoopGridViewSettingParam)o).mGridFixedType = mGridFixedType;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Boxes the Int32 field.
        /// </summary>
        static object get_mFixedRowOrColumnCount_4(ref object o)
        {
            return ((SuperScrollView.LoopGridViewSettingParam)o).mFixedRowOrColumnCount;
        }
        /// <summary>
        /// A boxed Int32 cannot be a CrossBindingAdaptorType, so the second PushObject call is the
        /// one that runs.
        /// </summary>
        static StackObject* CopyToStack_mFixedRowOrColumnCount_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((SuperScrollView.LoopGridViewSettingParam)o).mFixedRowOrColumnCount;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, true);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, true);
        }
        /// <summary>
        /// The unboxing cast needs a boxed Int32 exactly. A boxed long or short here throws
        /// InvalidCastException.
        /// </summary>
        static void set_mFixedRowOrColumnCount_4(ref object o, object v)
        {
            ((SuperScrollView.LoopGridViewSettingParam)o).mFixedRowOrColumnCount = (System.Int32)v;
        }
        /// <summary>
        /// CheckCLRTypes turns the slot's object into the Int32 expected here before the unboxing
        /// cast.
        /// </summary>
        static StackObject* AssignFromStack_mFixedRowOrColumnCount_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Int32 @mFixedRowOrColumnCount = (System.Int32)typeof(System.Int32).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((SuperScrollView.LoopGridViewSettingParam)o).mFixedRowOrColumnCount = mFixedRowOrColumnCount;
            return ptr_of_this_method;
        }


        /// <summary>
        /// The constructor takes no arguments, so nothing is popped and the result is written at
        /// the current stack top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Subtracting 0 makes __ret equal to __esp. For a constructor with n arguments, n
            // slots would be subtracted so the result overwrites them.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            // Built directly with new, so interpreted code gets an ordinary instance of the type.
            var result_of_this_method = new SuperScrollView.LoopGridViewSettingParam();

            // Returns the pointer PushObject gives back after placing the object at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
