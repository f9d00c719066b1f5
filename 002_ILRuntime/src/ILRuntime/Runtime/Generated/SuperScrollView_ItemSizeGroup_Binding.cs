/*
 * Binds SuperScrollView.ItemSizeGroup for the ILRuntime interpreter: nine instance methods, seven
 * fields, array creation and a two-argument constructor. Register resolves each member once by
 * name and parameter types. It then gives the AppDomain a redirection delegate per method, and a
 * getter, a setter and a stack binding pair per field. Each method redirection reads its arguments
 * from the slots just below __esp, from the last argument down to the receiver. It frees the
 * receiver's slot, calls the real method, and writes any result into the lowest slot it consumed.
 * Floats and ints travel inline in a slot's Value, while arrays and instances go through the
 * managed list __mStack.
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
    unsafe partial class SuperScrollView_ItemSizeGroup_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The lookups see every member ItemSizeGroup declares itself, public or not, static or
            // instance, but nothing it inherits.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SuperScrollView.ItemSizeGroup);
            // GetMethod matches on parameter types, so each args array must list the exact
            // signature. An empty array picks the overload that has no parameters.
            args = new Type[]{};
            method = type.GetMethod("Init", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Init_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetItemStartPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemStartPos_1);
            args = new Type[]{};
            // IsDirty is a property, so its getter is looked up under the accessor name
            // get_IsDirty.
            method = type.GetMethod("get_IsDirty", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsDirty_2);
            // The order (int, float) matches the call SetItemSize(index, size) that SetItemSize_3
            // makes.
            args = new Type[]{typeof(System.Int32), typeof(System.Single)};
            method = type.GetMethod("SetItemSize", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetItemSize_3);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("SetItemCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetItemCount_4);
            args = new Type[]{};
            method = type.GetMethod("RecalcGroupSize", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RecalcGroupSize_5);
            args = new Type[]{typeof(System.Single)};
            // A single Single parameter selects the overload that GetItemIndexByPos_6 reads as a
            // float from its slot.
            method = type.GetMethod("GetItemIndexByPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemIndexByPos_6);
            args = new Type[]{};
            method = type.GetMethod("UpdateAllItemStartPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateAllItemStartPos_7);
            args = new Type[]{};
            method = type.GetMethod("ClearOldData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ClearOldData_8);

            // Each field below gets three registrations keyed to one FieldInfo: a boxed getter, a
            // boxed setter and a stack copy/assign pair.
            field = type.GetField("mItemSizeArray", flag);
            app.RegisterCLRFieldGetter(field, get_mItemSizeArray_0);
            app.RegisterCLRFieldSetter(field, set_mItemSizeArray_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_mItemSizeArray_0, AssignFromStack_mItemSizeArray_0);
            field = type.GetField("mItemStartPosArray", flag);
            app.RegisterCLRFieldGetter(field, get_mItemStartPosArray_1);
            app.RegisterCLRFieldSetter(field, set_mItemStartPosArray_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_mItemStartPosArray_1, AssignFromStack_mItemStartPosArray_1);
            field = type.GetField("mItemCount", flag);
            app.RegisterCLRFieldGetter(field, get_mItemCount_2);
            app.RegisterCLRFieldSetter(field, set_mItemCount_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_mItemCount_2, AssignFromStack_mItemCount_2);
            field = type.GetField("mGroupSize", flag);
            app.RegisterCLRFieldGetter(field, get_mGroupSize_3);
            app.RegisterCLRFieldSetter(field, set_mGroupSize_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_mGroupSize_3, AssignFromStack_mGroupSize_3);
            field = type.GetField("mGroupStartPos", flag);
            app.RegisterCLRFieldGetter(field, get_mGroupStartPos_4);
            app.RegisterCLRFieldSetter(field, set_mGroupStartPos_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_mGroupStartPos_4, AssignFromStack_mGroupStartPos_4);
            field = type.GetField("mGroupEndPos", flag);
            app.RegisterCLRFieldGetter(field, get_mGroupEndPos_5);
            app.RegisterCLRFieldSetter(field, set_mGroupEndPos_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_mGroupEndPos_5, AssignFromStack_mGroupEndPos_5);
            field = type.GetField("mGroupIndex", flag);
            app.RegisterCLRFieldGetter(field, get_mGroupIndex_6);
            app.RegisterCLRFieldSetter(field, set_mGroupIndex_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_mGroupIndex_6, AssignFromStack_mGroupIndex_6);

            // Only an array factory is registered for this type. Unlike the ItemPrefabConfData
            // binding, no default-instance factory is given.
            app.RegisterCLRCreateArrayInstance(type, s => new global::SuperScrollView.ItemSizeGroup[s]);

            // (int, float) selects the constructor that Ctor_0 replaces. Ctor_0 reads its
            // arguments in that order from the stack.
            args = new Type[]{typeof(System.Int32), typeof(System.Single)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Consumes a single slot, the receiver at __esp - 1. Nothing is returned, so __ret is that
        /// same slot and the stack drops by one.
        /// </summary>
        private static StackObject* Init_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance is taken from its slot through __mStack and checked with CheckCLRTypes.
            // Free is called on the slot once the instance is held in a local, before the call
            // runs.
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Init();

            return __ret;
        }

        /// <summary>
        /// index is at __esp - 1 and "this" at __esp - 2. The float result overwrites the
        /// receiver's slot.
        /// </summary>
        private static StackObject* GetItemStartPos_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int index is read straight from Value. Only the receiver's slot below it is
            // freed.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemStartPos(@index);

            // A float is stored inline as Float, its bits in Value, and takes one slot.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            // This leaves one slot on the stack. For example, with __esp at slot 10, index sits at
            // 9 and the receiver at 8. The float lands in 8 and the new top is 9.
            return __ret + 1;
        }

        private static StackObject* get_IsDirty_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // This is a property getter: the receiver is its only slot, and the bool result takes
            // that slot back.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsDirty;

            __ret->ObjectType = ObjectTypes.Integer;
            // A bool has no slot type of its own here, so it is stored as an Integer slot holding
            // 1 for true and 0 for false.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Three slots: size at __esp - 1, index at __esp - 2 and "this" at __esp - 3. Nothing is
        /// returned, so __ret is __esp - 3.
        /// </summary>
        private static StackObject* SetItemSize_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The float is read inline from the slot's Value bits, so this slot needs no Free.
            System.Single @size = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // index lies one slot below size because arguments are pushed left to right, so the
            // last argument sits nearest __esp.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are read in reverse push order but passed in declaration order, index
            // then size. For example, with __esp at 10, size comes from 9, index from 8 and the
            // receiver from 7, and __ret is 7.
            instance_of_this_method.SetItemSize(@index, @size);

            return __ret;
        }

        private static StackObject* SetItemCount_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // itemCount is at __esp - 1 and the receiver at __esp - 2. Nothing is returned, so the
            // stack shrinks by two.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @itemCount = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetItemCount(@itemCount);

            return __ret;
        }

        private static StackObject* RecalcGroupSize_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Same shape as Init_0: one receiver slot consumed, no result, and __ret is the
            // receiver's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.RecalcGroupSize();

            return __ret;
        }

        /// <summary>
        /// pos is at __esp - 1 and "this" at __esp - 2; the int result replaces the receiver.
        /// </summary>
        private static StackObject* GetItemIndexByPos_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The position is reinterpreted from the Value bits as a float, not converted from an
            // int.
            System.Single @pos = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemIndexByPos(@pos);

            __ret->ObjectType = ObjectTypes.Integer;
            // The int index returned by GetItemIndexByPos is written as an Integer into __ret, the
            // receiver's old slot, and the top moves to __ret + 1.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        private static StackObject* UpdateAllItemStartPos_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The receiver is the only slot. Nothing is pushed back, so the stack is one slot
            // lower afterwards.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UpdateAllItemStartPos();

            return __ret;
        }

        private static StackObject* ClearOldData_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Like UpdateAllItemStartPos_7, this consumes just the receiver and returns __ret
            // without writing a result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::SuperScrollView.ItemSizeGroup instance_of_this_method = (global::SuperScrollView.ItemSizeGroup)typeof(global::SuperScrollView.ItemSizeGroup).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ClearOldData();

            return __ret;
        }


        private static object get_mItemSizeArray_0(ref object o)
        {
            // Returns the array reference held in the field, not a copy of its elements.
            return ((global::SuperScrollView.ItemSizeGroup)o).mItemSizeArray;
        }
        private static StackObject* CopyToStack_mItemSizeArray_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemSizeGroup)o).mItemSizeArray;
            // An array is a reference type, so it goes through PushObject and __mStack rather than
            // inline into Value.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        private static void set_mItemSizeArray_0(ref object o, object v)
        {
            ((global::SuperScrollView.ItemSizeGroup)o).mItemSizeArray = (System.Single[])v;
        }
        private static StackObject* AssignFromStack_mItemSizeArray_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The slot's object is passed through CheckCLRTypes for Single[] and cast before it
            // replaces the field. The pointer is returned as given.
            System.Single[] @mItemSizeArray = (System.Single[])typeof(System.Single[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::SuperScrollView.ItemSizeGroup)o).mItemSizeArray = @mItemSizeArray;
            return ptr_of_this_method;
        }

        private static object get_mItemStartPosArray_1(ref object o)
        {
            return ((global::SuperScrollView.ItemSizeGroup)o).mItemStartPosArray;
        }
        private static StackObject* CopyToStack_mItemStartPosArray_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemSizeGroup)o).mItemStartPosArray;
            // This uses the same object path as mItemSizeArray: the array reference is pushed
            // through __mStack into the slot at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        private static void set_mItemStartPosArray_1(ref object o, object v)
        {
            ((global::SuperScrollView.ItemSizeGroup)o).mItemStartPosArray = (System.Single[])v;
        }
        private static StackObject* AssignFromStack_mItemStartPosArray_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The value is resolved from the slot as an object, then checked and cast to Single[]
            // before it is assigned to mItemStartPosArray.
            System.Single[] @mItemStartPosArray = (System.Single[])typeof(System.Single[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::SuperScrollView.ItemSizeGroup)o).mItemStartPosArray = @mItemStartPosArray;
            return ptr_of_this_method;
        }

        private static object get_mItemCount_2(ref object o)
        {
            // mItemCount is an int. The boxed getter returns it as object, and the setter needs a
            // boxed Int32 to unbox.
            return ((global::SuperScrollView.ItemSizeGroup)o).mItemCount;
        }
        private static StackObject* CopyToStack_mItemCount_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemSizeGroup)o).mItemCount;
            __ret->ObjectType = ObjectTypes.Integer;
            // The count is stored as an Integer in Value and takes one slot, so the next free slot
            // is __ret + 1.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mItemCount_2(ref object o, object v)
        {
            ((global::SuperScrollView.ItemSizeGroup)o).mItemCount = (System.Int32)v;
        }
        private static StackObject* AssignFromStack_mItemCount_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The count is read directly from Value, without checking ObjectType or freeing the
            // slot.
            System.Int32 @mItemCount = ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemSizeGroup)o).mItemCount = @mItemCount;
            return ptr_of_this_method;
        }

        /// <summary>
        /// mGroupSize, mGroupStartPos and mGroupEndPos are floats. Besides the boxed getter and
        /// setter, their stack bindings keep the value inline in a Float slot.
        /// </summary>
        private static object get_mGroupSize_3(ref object o)
        {
            return ((global::SuperScrollView.ItemSizeGroup)o).mGroupSize;
        }
        /// <summary>
        /// The float is copied inline into one slot, tagged as Float.
        /// </summary>
        private static StackObject* CopyToStack_mGroupSize_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemSizeGroup)o).mGroupSize;
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mGroupSize_3(ref object o, object v)
        {
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupSize = (System.Single)v;
        }
        /// <summary>
        /// The float is read from the slot's Value bits, with no ObjectType check.
        /// </summary>
        private static StackObject* AssignFromStack_mGroupSize_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Single @mGroupSize = *(float*)&ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupSize = @mGroupSize;
            return ptr_of_this_method;
        }

        private static object get_mGroupStartPos_4(ref object o)
        {
            // mGroupStartPos uses the same inline Float layout as mGroupSize for both its stack
            // copy and its stack assign.
            return ((global::SuperScrollView.ItemSizeGroup)o).mGroupStartPos;
        }
        private static StackObject* CopyToStack_mGroupStartPos_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemSizeGroup)o).mGroupStartPos;
            // The tag is set to Float before the bits are written, so readers of the slot take
            // Value as a float and not an int.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mGroupStartPos_4(ref object o, object v)
        {
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupStartPos = (System.Single)v;
        }
        private static StackObject* AssignFromStack_mGroupStartPos_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The float is taken from the Value bits of ptr_of_this_method, and the same pointer
            // is returned.
            System.Single @mGroupStartPos = *(float*)&ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupStartPos = @mGroupStartPos;
            return ptr_of_this_method;
        }

        private static object get_mGroupEndPos_5(ref object o)
        {
            // mGroupEndPos is the third float field, and it is bound exactly like mGroupStartPos.
            return ((global::SuperScrollView.ItemSizeGroup)o).mGroupEndPos;
        }
        private static StackObject* CopyToStack_mGroupEndPos_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemSizeGroup)o).mGroupEndPos;
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mGroupEndPos_5(ref object o, object v)
        {
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupEndPos = (System.Single)v;
        }
        private static StackObject* AssignFromStack_mGroupEndPos_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The slot's Value is reinterpreted as a float without checking its ObjectType, then
            // stored in mGroupEndPos.
            System.Single @mGroupEndPos = *(float*)&ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupEndPos = @mGroupEndPos;
            return ptr_of_this_method;
        }

        private static object get_mGroupIndex_6(ref object o)
        {
            // mGroupIndex is an int, so its stack pair works on Integer slots like mItemCount's.
            return ((global::SuperScrollView.ItemSizeGroup)o).mGroupIndex;
        }
        private static StackObject* CopyToStack_mGroupIndex_6(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::SuperScrollView.ItemSizeGroup)o).mGroupIndex;
            __ret->ObjectType = ObjectTypes.Integer;
            // The int goes into Value as it is, and the returned pointer is one slot above __ret.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
        private static void set_mGroupIndex_6(ref object o, object v)
        {
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupIndex = (System.Int32)v;
        }
        private static StackObject* AssignFromStack_mGroupIndex_6(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The index is read directly from Value and the pointer is returned unchanged, so the
            // caller decides where the stack top ends up.
            System.Int32 @mGroupIndex = ptr_of_this_method->Value;
            ((global::SuperScrollView.ItemSizeGroup)o).mGroupIndex = @mGroupIndex;
            return ptr_of_this_method;
        }


        /// <summary>
        /// Two arguments and no receiver: itemDefaultSize is at __esp - 1 and index at __esp - 2.
        /// The new group is pushed into the lower slot.
        /// </summary>
        private static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Neither argument is a managed object, so both are read straight from Value. No slot
            // is freed here.
            System.Single @itemDefaultSize = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @index = ptr_of_this_method->Value;

            var result_of_this_method = new global::SuperScrollView.ItemSizeGroup(@index, @itemDefaultSize);

            // PushObject puts the new group into index's old slot at __ret. The net change is one
            // slot down: two arguments in, one object out.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
