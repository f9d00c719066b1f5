/*
 * Exposes the seven Sprite fields of UnityEngine.UI.DefaultControls.Resources to ILRuntime's
 * interpreter without reflection at run time. Register looks up each field once and hands the
 * AppDomain four delegates per field: a getter and setter that work on a boxed object, and a
 * CopyToStack and AssignFromStack pair that move the value between the field and the interpreter's
 * StackObject slots and managed object list. Every setter path unboxes, changes the copy and
 * stores the copy back through the ref parameter, since Resources is a struct and a change to the
 * unboxed copy alone would be lost. Register also installs clone, default-instance and array
 * factories for the type, and WriteBackInstance stores a changed struct back into whatever
 * location a stack entry refers to.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;


namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UnityEngine_UI_DefaultControls_Binding_Resources_Binding
    {
        /// <summary>
        /// Must run against the AppDomain before interpreted code touches these fields, so that it
        /// finds these delegates. The numeric suffixes 0 to 6 only keep the seven sets of delegates
        /// apart.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {

            // DeclaredOnly limits the lookup to fields declared on Resources itself. Static and
            // Instance are both included, so a field is found whichever kind it is.
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(UnityEngine.UI.DefaultControls.Resources);

            // The field is looked up by its exact name, so the string must match the Unity field
            // name. The FieldInfo then serves as the key for all three registrations below.
            field = type.GetField("standard", flag);
            app.RegisterCLRFieldGetter(field, get_standard_0);
            app.RegisterCLRFieldSetter(field, set_standard_0);
            // The stack-based pair lets the interpreter read and write the field straight from its
            // own stack slots, so the value is never boxed through the plain getter and setter.
            app.RegisterCLRFieldBinding(field, CopyToStack_standard_0, AssignFromStack_standard_0);
            field = type.GetField("background", flag);
            app.RegisterCLRFieldGetter(field, get_background_1);
            app.RegisterCLRFieldSetter(field, set_background_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_background_1, AssignFromStack_background_1);
            field = type.GetField("inputField", flag);
            app.RegisterCLRFieldGetter(field, get_inputField_2);
            app.RegisterCLRFieldSetter(field, set_inputField_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_inputField_2, AssignFromStack_inputField_2);
            field = type.GetField("knob", flag);
            app.RegisterCLRFieldGetter(field, get_knob_3);
            app.RegisterCLRFieldSetter(field, set_knob_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_knob_3, AssignFromStack_knob_3);
            field = type.GetField("checkmark", flag);
            app.RegisterCLRFieldGetter(field, get_checkmark_4);
            app.RegisterCLRFieldSetter(field, set_checkmark_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_checkmark_4, AssignFromStack_checkmark_4);
            field = type.GetField("dropdown", flag);
            app.RegisterCLRFieldGetter(field, get_dropdown_5);
            app.RegisterCLRFieldSetter(field, set_dropdown_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_dropdown_5, AssignFromStack_dropdown_5);
            field = type.GetField("mask", flag);
            app.RegisterCLRFieldGetter(field, get_mask_6);
            app.RegisterCLRFieldSetter(field, set_mask_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_mask_6, AssignFromStack_mask_6);


            // Resources has no reference-type state of its own beyond sprite references. A copy of
            // the struct therefore counts as a memberwise clone.
            app.RegisterCLRMemberwiseClone(type, PerformMemberwiseClone);

            // Gives the interpreter a zeroed struct whose seven sprite fields are all null, for
            // cases such as a local that is declared but not yet assigned.
            app.RegisterCLRCreateDefaultInstance(type, () => new UnityEngine.UI.DefaultControls.Resources());
            // s is the requested length. For example, s = 4 yields four default structs, each with
            // null sprites.
            app.RegisterCLRCreateArrayInstance(type, s => new UnityEngine.UI.DefaultControls.Resources[s]);
        }

        /// <summary>
        /// Stores a changed copy of the struct back to wherever the stack entry points, because a
        /// struct handed out by value would otherwise drop its changes. ptr_of_this_method selects
        /// the target and __mStack holds the objects its Value indexes.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref UnityEngine.UI.DefaultControls.Resources instance_of_this_method)
        {
            // The entry may be a reference to another slot. It is followed first, so that the
            // switch below sees the final target kind.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                // The struct lives directly in the managed object list. Value is its index there,
                // and the slot is replaced with the new boxed copy.
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the object that owns the field, and ValueLow is the field's index
                // within that object's type.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        // An interpreted object stores its fields in an indexable array. It is
                        // written by index, and no reflection is involved.
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // For a CLR object the write goes through the registered CLRType.
                            // ___obj is passed by ref so that an owner that is itself boxed can be
                            // replaced with the updated box.
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // The target is a static field, which no instance owns. Value identifies the
                // declaring type instead of a list slot.
                case ObjectTypes.StaticFieldReference:
                    {
                        // The type is resolved from the number carried in Value. ILType keeps
                        // statics in its StaticInstance array, and CLRType sets them through
                        // SetStaticFieldValue.
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILType)
                        {
                            ((ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                 // An entry of another ObjectType matches no case and leaves nothing written.
                 case ObjectTypes.ArrayReference:
                    {
                        // Value gives the list slot that holds the array, and ValueLow the element
                        // index. For example, Value = 3 and ValueLow = 2 replace element 2 of the
                        // Resources[] stored at __mStack[3].
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as UnityEngine.UI.DefaultControls.Resources[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }


         
        static object get_standard_0(ref object o)
        {
            // o holds a boxed Resources; reading a field from the unboxed copy gives the same
            // sprite reference.
            return ((UnityEngine.UI.DefaultControls.Resources)o).standard;
        }
        /// <summary>
        /// Copies the sprite onto the interpreter stack. The sprite is a reference, so PushObject
        /// stores it in the managed stack and returns the slot past __ret.
        /// </summary>
        static StackObject* CopyToStack_standard_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UnityEngine.UI.DefaultControls.Resources)o).standard;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// v must already be a Sprite or null, because the cast throws for any other type. Unlike
        /// AssignFromStack, no interpreter conversion is done here.
        /// </summary>
        static void set_standard_0(ref object o, object v)
        {
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.standard = (UnityEngine.Sprite)v;
            // The assignment replaces the caller's box with one that holds the changed copy.
            // Without it the new sprite would live only in the local and be lost.
            o = result_of_this_method;
        }
        /// <summary>
        /// Reads the new value from the stack entry at ptr_of_this_method and writes it into the
        /// struct held in o.
        /// </summary>
        static StackObject* AssignFromStack_standard_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // ToObject turns the stack entry into a managed object. CheckCLRTypes then adapts it
            // to Sprite before the cast, which throws if the result is some other type.
            UnityEngine.Sprite @standard = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.standard = @standard;
            o = result_of_this_method;
            // The same pointer is returned without being popped, so any stack cleanup is left to
            // the caller.
            return ptr_of_this_method;
        }

         
        /// <summary>
        /// The background accessors follow the same pattern as standard. Reading needs no
        /// write-back, because only the set paths change the struct.
        /// </summary>
        static object get_background_1(ref object o)
        {
            return ((UnityEngine.UI.DefaultControls.Resources)o).background;
        }
        static StackObject* CopyToStack_background_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UnityEngine.UI.DefaultControls.Resources)o).background;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Writing background to a local alone would change just the unboxed copy, so o is
        /// reassigned as well.
        /// </summary>
        static void set_background_1(ref object o, object v)
        {
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.background = (UnityEngine.Sprite)v;
            o = result_of_this_method;
        }
        /// <summary>
        /// AssignFromStack for background converts the stack value the same way as for standard,
        /// through ToObject and CheckCLRTypes.
        /// </summary>
        static StackObject* AssignFromStack_background_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Sprite @background = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.background = @background;
            o = result_of_this_method;
            return ptr_of_this_method;
        }

         
        /// <summary>
        /// inputField has the same four delegates, with the same order of unbox, assign and rebox
        /// on the set paths.
        /// </summary>
        static object get_inputField_2(ref object o)
        {
            return ((UnityEngine.UI.DefaultControls.Resources)o).inputField;
        }
        static StackObject* CopyToStack_inputField_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UnityEngine.UI.DefaultControls.Resources)o).inputField;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_inputField_2(ref object o, object v)
        {
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.inputField = (UnityEngine.Sprite)v;
            o = result_of_this_method;
        }
        /// <summary>
        /// As with the other sprites, the returned pointer is the input pointer unchanged.
        /// </summary>
        static StackObject* AssignFromStack_inputField_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Sprite @inputField = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.inputField = @inputField;
            o = result_of_this_method;
            return ptr_of_this_method;
        }

         
        /// <summary>
        /// knob accessors, registered as index 3. A null knob is pushed as a null object reference.
        /// </summary>
        static object get_knob_3(ref object o)
        {
            return ((UnityEngine.UI.DefaultControls.Resources)o).knob;
        }
        static StackObject* CopyToStack_knob_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UnityEngine.UI.DefaultControls.Resources)o).knob;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_knob_3(ref object o, object v)
        {
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.knob = (UnityEngine.Sprite)v;
            o = result_of_this_method;
        }
        /// <summary>
        /// A stack entry that converts to null leaves knob null. No default sprite is substituted.
        /// </summary>
        static StackObject* AssignFromStack_knob_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Sprite @knob = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.knob = @knob;
            o = result_of_this_method;
            return ptr_of_this_method;
        }

         
        /// <summary>
        /// checkmark accessors, registered as index 4, built in the same way as the others.
        /// </summary>
        static object get_checkmark_4(ref object o)
        {
            return ((UnityEngine.UI.DefaultControls.Resources)o).checkmark;
        }
        static StackObject* CopyToStack_checkmark_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UnityEngine.UI.DefaultControls.Resources)o).checkmark;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_checkmark_4(ref object o, object v)
        {
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.checkmark = (UnityEngine.Sprite)v;
            o = result_of_this_method;
        }
        /// <summary>
        /// The copy is stored back into o only after checkmark has been set on it, so the caller
        /// sees the new value.
        /// </summary>
        static StackObject* AssignFromStack_checkmark_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Sprite @checkmark = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.checkmark = @checkmark;
            o = result_of_this_method;
            return ptr_of_this_method;
        }

         
        /// <summary>
        /// dropdown accessors, registered as index 5. Only the setters reassign o.
        /// </summary>
        static object get_dropdown_5(ref object o)
        {
            return ((UnityEngine.UI.DefaultControls.Resources)o).dropdown;
        }
        static StackObject* CopyToStack_dropdown_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UnityEngine.UI.DefaultControls.Resources)o).dropdown;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_dropdown_5(ref object o, object v)
        {
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.dropdown = (UnityEngine.Sprite)v;
            o = result_of_this_method;
        }
        /// <summary>
        /// The conversion order is the same here: stack entry, then managed object, then Sprite.
        /// Only then is the struct changed and reboxed.
        /// </summary>
        static StackObject* AssignFromStack_dropdown_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Sprite @dropdown = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.dropdown = @dropdown;
            o = result_of_this_method;
            return ptr_of_this_method;
        }

         
        /// <summary>
        /// mask accessors, registered as index 6, the last of the seven fields.
        /// </summary>
        static object get_mask_6(ref object o)
        {
            return ((UnityEngine.UI.DefaultControls.Resources)o).mask;
        }
        static StackObject* CopyToStack_mask_6(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((UnityEngine.UI.DefaultControls.Resources)o).mask;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_mask_6(ref object o, object v)
        {
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.mask = (UnityEngine.Sprite)v;
            o = result_of_this_method;
        }
        /// <summary>
        /// This is the final field's stack setter. It leaves the stack pointer where it was, like
        /// the other six.
        /// </summary>
        static StackObject* AssignFromStack_mask_6(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            UnityEngine.Sprite @mask = (UnityEngine.Sprite)typeof(UnityEngine.Sprite).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;
            result_of_this_method.mask = @mask;
            o = result_of_this_method;
            return ptr_of_this_method;
        }


        /// <summary>
        /// Returns a copy of the boxed struct rather than the same box.
        /// </summary>
        static object PerformMemberwiseClone(ref object o)
        {
            // Unboxing copies the struct's seven sprite references into this local.
            var result_of_this_method = (UnityEngine.UI.DefaultControls.Resources)o;

            // Returning the local boxes it anew, so the caller gets a separate object. A later
            // field write to one copy is not seen in the other, though both still refer to the
            // same Sprite objects.
            return result_of_this_method;
        }
    }
}
