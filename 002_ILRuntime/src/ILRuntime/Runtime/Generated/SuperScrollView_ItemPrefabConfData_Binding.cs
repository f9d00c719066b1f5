/*
 * Binds the public fields and parameterless constructor of SuperScrollView.ItemPrefabConfData so
 * that code run by the ILRuntime interpreter can reach them through direct delegates. Register
 * looks each member up once with reflection and hands the AppDomain several delegates for each
 * field: a boxed getter and setter, plus a CopyToStack/AssignFromStack pair that moves the value
 * between the field and an interpreter stack slot. The GameObject field travels through the
 * managed object list __mStack. The float and int fields are written inline into the slot's Value.
 * These delegates are in use only after Register has run on the AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class SuperScrollView_ItemPrefabConfData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Combining Public, NonPublic, Instance, Static and DeclaredOnly makes each lookup see
            // every member that ItemPrefabConfData itself declares, whatever its access, but
            // nothing it inherits.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SuperScrollView.ItemPrefabConfData);
            // The field is found by its exact name, and the same FieldInfo is then keyed to the
            // getter, the setter and the stack pair, so all three paths reach one member.
            field = type.GetField("mItemPrefab", flag);
            app.RegisterCLRFieldGetter(field, get_mItemPrefab_0);
            app.RegisterCLRFieldSetter(field, set_mItemPrefab_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_mItemPrefab_0, AssignFromStack_mItemPrefab_0);
            field = type.GetField("mPadding", flag);
            app.RegisterCLRFieldGetter(field, get_mPadding_1);
            app.RegisterCLRFieldSetter(field, set_mPadding_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_mPadding_1, AssignFromStack_mPadding_1);
            field = type.GetField("mInitCreateCount", flag);
            app.RegisterCLRFieldGetter(field, get_mInitCreateCount_2);
            app.RegisterCLRFieldSetter(field, set_mInitCreateCount_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_mInitCreateCount_2, AssignFromStack_mInitCreateCount_2);
            field = type.GetField("mStartPosOffset", flag);
            app.RegisterCLRFieldGetter(field, get_mStartPosOffset_3);
            app.RegisterCLRFieldSetter(field, set_mStartPosOffset_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_mStartPosOffset_3, AssignFromStack_mStartPosOffset_3);

            // These factories let the interpreter create a default ItemPrefabConfData, or an
            // ItemPrefabConfData array of length s, with a direct new expression.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::SuperScrollView.ItemPrefabConfData());
            app.RegisterCLRCreateArrayInstance(type, s => new global::SuperScrollView.ItemPrefabConfData[s]);

            // An empty Type[] selects the constructor with no parameters, and Ctor_0 is registered
            // in its place.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        /// <summary>
        /// Boxed access: the instance arrives as object and the field's value leaves as object.
        /// </summary>
        private static object get_mItemPrefab_0(ref object o)
        {
            return ((global::SuperScrollView.ItemPrefabConfData)o).mItemPrefab;
        }
        /// <summary>
        /// A GameObject reference cannot sit inline in a slot, so PushObject stores it at __ret
        /// through __mStack and returns the pointer that follows it.
        /// </summary>
        private static StackObject* CopyToStack_mItemPrefab_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemPrefabConfData)o).mItemPrefab;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        private static void set_mItemPrefab_0(ref object o, object v)
        {
            ((global::SuperScrollView.ItemPrefabConfData)o).mItemPrefab = (global::UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Reads the slot as an object, passes it through CheckCLRTypes for GameObject, then casts
        /// and assigns it. The pointer is returned as given, not advanced.
        /// </summary>
        private static StackObject* AssignFromStack_mItemPrefab_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::UnityEngine.GameObject @mItemPrefab = (global::UnityEngine.GameObject)typeof(global::UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::SuperScrollView.ItemPrefabConfData)o).mItemPrefab = @mItemPrefab;
            return ptr_of_this_method;
        }

        /// <summary>
        /// mPadding has a boxed getter and setter for object-based access, and a stack copy and
        /// assign pair that keeps the float inline in the slot.
        /// </summary>
        private static object get_mPadding_1(ref object o)
        {
            // Returning the float as object boxes it. The matching setter unboxes with a cast to
            // Single, so a boxed value of another type, such as a double, throws
            // InvalidCastException.
            return ((global::SuperScrollView.ItemPrefabConfData)o).mPadding;
        }
        /// <summary>
        /// A float is written inline into the StackObject, tagged as Float, and takes one slot, so
        /// the result is __ret + 1.
        /// </summary>
        private static StackObject* CopyToStack_mPadding_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemPrefabConfData)o).mPadding;
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mPadding_1(ref object o, object v)
        {
            ((global::SuperScrollView.ItemPrefabConfData)o).mPadding = (System.Single)v;
        }
        /// <summary>
        /// The float is read straight from the slot's Value bits, with no type check on ObjectType.
        /// </summary>
        private static StackObject* AssignFromStack_mPadding_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Single @mPadding = *(float*)&ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemPrefabConfData)o).mPadding = @mPadding;
            return ptr_of_this_method;
        }

        /// <summary>
        /// mInitCreateCount is an int, so its stack pair uses Integer slots rather than Float
        /// slots.
        /// </summary>
        private static object get_mInitCreateCount_2(ref object o)
        {
            return ((global::SuperScrollView.ItemPrefabConfData)o).mInitCreateCount;
        }
        private static StackObject* CopyToStack_mInitCreateCount_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemPrefabConfData)o).mInitCreateCount;
            // An int fits in Value as it is, with no bit reinterpretation. It takes one slot, so
            // the next free slot is __ret + 1.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mInitCreateCount_2(ref object o, object v)
        {
            ((global::SuperScrollView.ItemPrefabConfData)o).mInitCreateCount = (System.Int32)v;
        }
        private static StackObject* AssignFromStack_mInitCreateCount_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Value is used directly as the int, without checking ObjectType, and the pointer is
            // returned unchanged.
            System.Int32 @mInitCreateCount = ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemPrefabConfData)o).mInitCreateCount = @mInitCreateCount;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Like mPadding, this float field has boxed getter and setter bindings plus inline Float
        /// stack bindings.
        /// </summary>
        private static object get_mStartPosOffset_3(ref object o)
        {
            return ((global::SuperScrollView.ItemPrefabConfData)o).mStartPosOffset;
        }
        private static StackObject* CopyToStack_mStartPosOffset_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            // This uses the same layout as mPadding: the float's bits go into Value through a
            // float pointer rather than being converted to an int.
            var result_of_this_method = ((global::SuperScrollView.ItemPrefabConfData)o).mStartPosOffset;
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mStartPosOffset_3(ref object o, object v)
        {
            ((global::SuperScrollView.ItemPrefabConfData)o).mStartPosOffset = (System.Single)v;
        }
        private static StackObject* AssignFromStack_mStartPosOffset_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Single @mStartPosOffset = *(float*)&ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemPrefabConfData)o).mStartPosOffset = @mStartPosOffset;
            return ptr_of_this_method;
        }


        /// <summary>
        /// The constructor takes no arguments, so Minus(__esp, 0) is __esp itself and the new
        /// instance is pushed at the current top of the stack.
        /// </summary>
        private static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::SuperScrollView.ItemPrefabConfData();

            // PushObject records the new object through __mStack and returns the slot past it, so
            // the constructor leaves exactly one value on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
