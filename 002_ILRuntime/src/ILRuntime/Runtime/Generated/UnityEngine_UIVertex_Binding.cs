/*
 * Lets interpreted script code read and write the fields of the UnityEngine.UIVertex struct, copy
 * it, and create single instances or arrays of it. It does this by registering delegates with an
 * ILRuntime AppDomain. Register finds each public field by reflection once and gives the domain
 * four delegates for it: a boxed getter and setter, plus a CopyToStack and AssignFromStack pair
 * that work on the interpreter's StackObject slots and the managed object list. UIVertex is a
 * value type, so each instance setter unboxes the ref object into a local copy, changes one field
 * and boxes the copy back into o. The static simpleVert delegates never use o. WriteBackInstance
 * stores a vertex back to whatever a stack slot points at: a managed stack entry, an instance or
 * static field, or an array element.
 */
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using System.Reflection;
using System;
using System.Collections.Generic;
using ILRuntime.Runtime;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Intepreter;
using UnityEngine;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Generated;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UnityEngine_UIVertex_Binding
    {
        /// <summary>
        /// Binds eight instance fields and the static simpleVert, all in the same four-delegate
        /// pattern, then adds clone, default-instance and array factories. The numeric suffix on
        /// each delegate name is the field's place in this list, 0 through 8.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Static is needed alongside Instance because simpleVert is a static field.
            // DeclaredOnly limits the lookup to fields declared on UIVertex itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::UnityEngine.UIVertex);

            // The same local is reused for each field, so each group of three registrations must
            // directly follow its own GetField call.
            field = type.GetField("position", flag);
            app.RegisterCLRFieldGetter(field, get_position_0);
            app.RegisterCLRFieldSetter(field, set_position_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_position_0, AssignFromStack_position_0);
            field = type.GetField("normal", flag);
            app.RegisterCLRFieldGetter(field, get_normal_1);
            app.RegisterCLRFieldSetter(field, set_normal_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_normal_1, AssignFromStack_normal_1);
            field = type.GetField("tangent", flag);
            app.RegisterCLRFieldGetter(field, get_tangent_2);
            app.RegisterCLRFieldSetter(field, set_tangent_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_tangent_2, AssignFromStack_tangent_2);
            field = type.GetField("color", flag);
            app.RegisterCLRFieldGetter(field, get_color_3);
            app.RegisterCLRFieldSetter(field, set_color_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_color_3, AssignFromStack_color_3);
            field = type.GetField("uv0", flag);
            app.RegisterCLRFieldGetter(field, get_uv0_4);
            app.RegisterCLRFieldSetter(field, set_uv0_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_uv0_4, AssignFromStack_uv0_4);
            field = type.GetField("uv1", flag);
            app.RegisterCLRFieldGetter(field, get_uv1_5);
            app.RegisterCLRFieldSetter(field, set_uv1_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_uv1_5, AssignFromStack_uv1_5);
            field = type.GetField("uv2", flag);
            app.RegisterCLRFieldGetter(field, get_uv2_6);
            app.RegisterCLRFieldSetter(field, set_uv2_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_uv2_6, AssignFromStack_uv2_6);
            field = type.GetField("uv3", flag);
            app.RegisterCLRFieldGetter(field, get_uv3_7);
            app.RegisterCLRFieldSetter(field, set_uv3_7);
            app.RegisterCLRFieldBinding(field, CopyToStack_uv3_7, AssignFromStack_uv3_7);
            // simpleVert is static, so its delegates below ignore the object argument and work on
            // the type-level field.
            field = type.GetField("simpleVert", flag);
            app.RegisterCLRFieldGetter(field, get_simpleVert_8);
            app.RegisterCLRFieldSetter(field, set_simpleVert_8);
            app.RegisterCLRFieldBinding(field, CopyToStack_simpleVert_8, AssignFromStack_simpleVert_8);

            // Unboxing and reboxing a struct gives an independent copy, which is what memberwise
            // cloning needs for a value type.
            app.RegisterCLRMemberwiseClone(type, PerformMemberwiseClone);

            // new UIVertex() is the all-zero struct: zero vectors, a Color32 with all channels 0,
            // and zero UVs.
            app.RegisterCLRCreateDefaultInstance(type, () => new UnityEngine.UIVertex());
            // s is the requested length, and each element starts as the all-zero default vertex.
            app.RegisterCLRCreateArrayInstance(type, s => new UnityEngine.UIVertex[s]);


        }


        /// <summary>
        /// After script code has changed a UIVertex held in a local copy, this writes that copy
        /// back to the location the stack slot refers to. The slot's ObjectType picks the kind of
        /// destination.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref global::UnityEngine.UIVertex instance_of_this_method)
        {
            // A slot can be a reference to another slot, so the chain is followed first and the
            // switch acts on the final slot.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                // Value is an index into __mStack, and the boxed vertex stored there is replaced
                // outright.
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the object that owns the field in __mStack, and ValueLow is the
                // field's index within that object.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        // Script-defined objects store their fields in an indexable
                        // ILTypeInstance, while native CLR objects need their CLRType to set the
                        // field.
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // Maps the object's runtime type to the domain's CLRType wrapper, then
                            // sets the field by its index. The owner is passed by ref, so a
                            // value-type owner can be updated.
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // Value identifies the declaring type through __domain.GetType, and ValueLow is
                // the static field's index.
                case ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        // Static fields of a script type live on its StaticInstance object, while
                        // static fields of a CLR type go through SetStaticFieldValue.
                        if(t is ILType)
                        {
                            ((ILTypeInstance)((ILType)t).StaticInstance)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                 // Value indexes the UIVertex array in __mStack, and ValueLow is the element
                 // index. Any ObjectType not listed here leaves the switch without writing
                 // anything.
                 case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::UnityEngine.UIVertex[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        static object get_position_0(ref object o)
        {
            // Unboxing o gives a copy of the vertex, and the field value is returned boxed.
            return ((global::UnityEngine.UIVertex)o).position;
        }

        static StackObject* CopyToStack_position_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).position;
            // The Vector3 is a struct and is kept in the managed stack; PushObject returns the
            // slot past __ret as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// o must hold a boxed UIVertex and v a boxed Vector3. Any other type throws
        /// InvalidCastException, and a null v throws on unboxing.
        /// </summary>
        static void set_position_0(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.position = (global::UnityEngine.Vector3)v;
            // Without this assignment only the local copy would change, and the caller's boxed
            // vertex would keep its old position.
            o = ins;
        }

        /// <summary>
        /// Reads the new position from the slot at ptr_of_this_method and converts it to a Vector3
        /// through StackObject.ToObject and CheckCLRTypes. It writes the value by the same unbox,
        /// set and rebox steps as the plain setter. It returns the same pointer it received.
        /// </summary>
        static StackObject* AssignFromStack_position_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @position = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.position = @position;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// normal is a Vector3 like position, so its four delegates follow exactly the same path.
        /// </summary>
        static object get_normal_1(ref object o)
        {
            return ((global::UnityEngine.UIVertex)o).normal;
        }

        static StackObject* CopyToStack_normal_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).normal;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_normal_1(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.normal = (global::UnityEngine.Vector3)v;
            o = ins;
        }

        static StackObject* AssignFromStack_normal_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @normal = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.normal = @normal;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// tangent is a Vector4, so both its setters cast to Vector4. Passing a Vector3 here fails
        /// the cast.
        /// </summary>
        static object get_tangent_2(ref object o)
        {
            return ((global::UnityEngine.UIVertex)o).tangent;
        }

        static StackObject* CopyToStack_tangent_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).tangent;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same copy-modify-rebox sequence as set_position_0; dropping the assignment back to o
        /// would lose the change.
        /// </summary>
        static void set_tangent_2(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.tangent = (global::UnityEngine.Vector4)v;
            o = ins;
        }

        static StackObject* AssignFromStack_tangent_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @tangent = (UnityEngine.Vector4)typeof(UnityEngine.Vector4).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.tangent = @tangent;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// color is a Color32, the byte-per-channel colour type, and not the float Color. A boxed
        /// Color passed to the setters fails the cast.
        /// </summary>
        static object get_color_3(ref object o)
        {
            return ((global::UnityEngine.UIVertex)o).color;
        }

        static StackObject* CopyToStack_color_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).color;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_color_3(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.color = (global::UnityEngine.Color32)v;
            o = ins;
        }

        /// <summary>
        /// CheckCLRTypes is given the Color32 type, so the stack value must convert to Color32
        /// before the unboxing cast can succeed.
        /// </summary>
        static StackObject* AssignFromStack_color_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @color = (UnityEngine.Color32)typeof(UnityEngine.Color32).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.color = @color;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// The four UV channels uv0 to uv3 are all Vector2, and each gets its own identical set of
        /// delegates.
        /// </summary>
        static object get_uv0_4(ref object o)
        {
            return ((global::UnityEngine.UIVertex)o).uv0;
        }

        static StackObject* CopyToStack_uv0_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).uv0;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_uv0_4(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv0 = (global::UnityEngine.Vector2)v;
            o = ins;
        }

        /// <summary>
        /// Reads the Vector2 from the slot and writes it into a fresh copy of the vertex. The
        /// caller sees the change only through the reboxed o.
        /// </summary>
        static StackObject* AssignFromStack_uv0_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @uv0 = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv0 = @uv0;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Same Vector2 pattern as uv0, targeting the uv1 field.
        /// </summary>
        static object get_uv1_5(ref object o)
        {
            return ((global::UnityEngine.UIVertex)o).uv1;
        }

        static StackObject* CopyToStack_uv1_5(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).uv1;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_uv1_5(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv1 = (global::UnityEngine.Vector2)v;
            o = ins;
        }

        static StackObject* AssignFromStack_uv1_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @uv1 = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv1 = @uv1;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Same Vector2 pattern as uv0, targeting the uv2 field.
        /// </summary>
        static object get_uv2_6(ref object o)
        {
            return ((global::UnityEngine.UIVertex)o).uv2;
        }

        static StackObject* CopyToStack_uv2_6(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).uv2;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_uv2_6(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv2 = (global::UnityEngine.Vector2)v;
            o = ins;
        }

        static StackObject* AssignFromStack_uv2_6(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @uv2 = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv2 = @uv2;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Same Vector2 pattern as uv0, targeting the uv3 field.
        /// </summary>
        static object get_uv3_7(ref object o)
        {
            return ((global::UnityEngine.UIVertex)o).uv3;
        }

        static StackObject* CopyToStack_uv3_7(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.UIVertex)o).uv3;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_uv3_7(ref object o, object v)
        {
            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv3 = (global::UnityEngine.Vector2)v;
            o = ins;
        }

        static StackObject* AssignFromStack_uv3_7(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var @uv3 = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var ins = (global::UnityEngine.UIVertex)o;
            ins.uv3 = @uv3;
            o = ins;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Static read. o is never touched, so it may be null here.
        /// </summary>
        static object get_simpleVert_8(ref object o)
        {
            return global::UnityEngine.UIVertex.simpleVert;
        }

        /// <summary>
        /// Pushes the whole static vertex struct, not a single field, onto the stack.
        /// </summary>
        static StackObject* CopyToStack_simpleVert_8(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = global::UnityEngine.UIVertex.simpleVert;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigns the static field directly. No reboxing into o is needed because o plays no part.
        /// A null v throws on unboxing.
        /// </summary>
        static void set_simpleVert_8(ref object o, object v)
        {
            global::UnityEngine.UIVertex.simpleVert = (global::UnityEngine.UIVertex)v;
        }

        /// <summary>
        /// Converts the slot's value to a UIVertex and stores it in the static field. Every later
        /// read of simpleVert from any code then sees this value.
        /// </summary>
        static StackObject* AssignFromStack_simpleVert_8(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            global::UnityEngine.UIVertex.simpleVert = (global::UnityEngine.UIVertex)typeof(global::UnityEngine.UIVertex).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            return ptr_of_this_method;
        }



        /// <summary>
        /// Unboxing copies the struct and returning it boxes a new copy, so later field sets on the
        /// clone never reach the original box.
        /// </summary>
        static object PerformMemberwiseClone(ref object o)
        {
            return (global::UnityEngine.UIVertex)o;
        }


    }
}
