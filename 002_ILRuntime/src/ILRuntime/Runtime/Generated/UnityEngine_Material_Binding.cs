/*
 * Lets interpreted script code use a set of Material properties, keyword methods and HasProperty
 * through direct handlers instead of reflection. Register finds each member with GetMethod by its
 * exact parameter types and passes that MethodBase, with a handler, to the AppDomain's redirection
 * table. Every handler follows the same path at call time. It reads arguments from the
 * interpreter's evaluation stack from the top down, converts them back to CLR values and releases
 * their slots. It then calls the real Material member and writes any result into the lowest
 * consumed slot. The handlers share no state; only the stack pointer and the managed stack pass
 * between them and the interpreter.
 */
using System;
using System.Collections.Generic;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UnityEngine_Material_Binding
    {
        /// <summary>
        /// Maps each Material member called from script to the matching handler below, so the
        /// interpreter calls these directly instead of going through reflection. GetMethod matches
        /// the exact parameter list, so each args array must equal the real signature.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on Material itself.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            // method and args are reused for every lookup, so each assignment pair must stay next
            // to its RegisterCLRMethodRedirection call, or a handler would be bound to the member
            // found for the previous entry.
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(UnityEngine.Material);
            args = new Type[]{};
            // GetMethod compares the parameter list exactly, and a property getter has no
            // parameters, so the empty array selects get_shader. If no member matches, GetMethod
            // returns null.
            method = type.GetMethod("get_shader", flag, null, args, null);
            // Handlers are paired with members by this call alone. The numeric suffix on a handler
            // name only keeps the names distinct, and the order of the methods below does not
            // matter.
            app.RegisterCLRMethodRedirection(method, get_shader_0);
            // A setter's only parameter has the property's type, so set_shader is found with a
            // one-element array holding Shader.
            args = new Type[]{typeof(UnityEngine.Shader)};
            method = type.GetMethod("set_shader", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_shader_1);
            args = new Type[]{};
            method = type.GetMethod("get_color", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_color_2);
            // Color is a struct. Its setter handler later converts the stacked value with the
            // value-type flag rather than as a reference.
            args = new Type[]{typeof(UnityEngine.Color)};
            method = type.GetMethod("set_color", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_color_3);
            args = new Type[]{};
            method = type.GetMethod("get_mainTexture", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mainTexture_4);
            args = new Type[]{typeof(UnityEngine.Texture)};
            method = type.GetMethod("set_mainTexture", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mainTexture_5);
            args = new Type[]{};
            method = type.GetMethod("get_mainTextureOffset", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mainTextureOffset_6);
            args = new Type[]{typeof(UnityEngine.Vector2)};
            method = type.GetMethod("set_mainTextureOffset", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mainTextureOffset_7);
            args = new Type[]{};
            method = type.GetMethod("get_mainTextureScale", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mainTextureScale_8);
            args = new Type[]{typeof(UnityEngine.Vector2)};
            method = type.GetMethod("set_mainTextureScale", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mainTextureScale_9);
            // HasProperty has an int id and a string name overload; each is looked up by its own
            // parameter type and gets its own handler.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("HasProperty", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, HasProperty_10);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("HasProperty", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, HasProperty_11);
            // renderQueue is an int property, so its two handlers read and write the raw slot
            // value instead of a boxed object.
            args = new Type[]{};
            method = type.GetMethod("get_renderQueue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_renderQueue_12);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_renderQueue", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_renderQueue_13);
            // EnableKeyword, DisableKeyword and IsKeywordEnabled each take one string and differ
            // only by name. The same args shape is therefore built three times.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("EnableKeyword", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, EnableKeyword_14);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("DisableKeyword", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DisableKeyword_15);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("IsKeywordEnabled", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsKeywordEnabled_16);
            args = new Type[]{};
            method = type.GetMethod("get_globalIlluminationFlags", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_globalIlluminationFlags_17);
            // The enum type itself must be listed here, not int, because GetMethod matches
            // parameter types exactly.
            args = new Type[]{typeof(UnityEngine.MaterialGlobalIlluminationFlags)};
            method = type.GetMethod("set_globalIlluminationFlags", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_globalIlluminationFlags_18);
            args = new Type[]{};
            method = type.GetMethod("get_doubleSidedGI", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_doubleSidedGI_19);
            // Boolean arguments reach the handler as integer slots, and set_doubleSidedGI_20 turns
            // them back into bool.
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_doubleSidedGI", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_doubleSidedGI_20);
        }

        /// <summary>
        /// Getter handler. The stack holds one consumed slot, the Material at esp-1. __ret points
        /// at that same slot, so the result replaces the instance. For example, with esp at slot 10
        /// the instance is read from 9, the shader goes into 9, and the returned top is 10.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_shader_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The number given to Minus is the count of slots this call consumes: one for the
            // instance and none for arguments.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot, consulting __mStack for object references. CheckCLRTypes
            // then brings the result to the CLR Material type before the cast.
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			// The instance is copied out before Free releases its slot, which lets the same slot
			// receive the return value.
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.shader;

            // PushObject puts the Shader reference into the slot at __ret through __mStack. Its
            // return value is the new top the interpreter continues from.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Setter handler. Arguments are stacked in call order, so the new value is on top at esp-1
        /// and the Material is below it at esp-2. Both slots are consumed and nothing is pushed.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* set_shader_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Two slots are consumed, so __ret is esp-2. That is the instance slot, and it becomes
            // the new top.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The top slot is decoded first because it holds the last argument. Swapping the two
            // offsets would hand the Material to the Shader conversion and cast.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Shader value = (UnityEngine.Shader)typeof(UnityEngine.Shader).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.shader = value;

            // Returning __ret without writing to it pops both slots, since a setter leaves no
            // value.
            return __ret;
        }

        /// <summary>
        /// Uses the same one-slot layout as get_shader_0. The Color struct is boxed as it is handed
        /// to PushObject, which takes an object.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_color_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.color;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same two-slot setter layout as set_shader_1, but the value slot holds a struct.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* set_color_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The IsValueType flag marks Color as a struct for the conversion, and the cast then
            // unboxes it.
            UnityEngine.Color value = (UnityEngine.Color)typeof(UnityEngine.Color).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.color = value;

            return __ret;
        }

        /// <summary>
        /// Follows get_shader_0, except for how a script-derived texture is returned.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_mainTexture_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mainTexture;

            // If the texture object is a CrossBindingAdaptorType, its ILInstance is pushed
            // instead. Script code then gets back its own script-side object rather than the CLR
            // adaptor around it. Only this getter makes that check; the other getters push their
            // results unchanged.
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The incoming texture is converted to the CLR Texture type and assigned, using the same
        /// two-slot layout as set_shader_1.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* set_mainTexture_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Texture value = (UnityEngine.Texture)typeof(UnityEngine.Texture).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.mainTexture = value;

            return __ret;
        }

        /// <summary>
        /// Vector2 is a struct, so this is pushed boxed through PushObject in the same way as
        /// get_color_2.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_mainTextureOffset_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mainTextureOffset;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static private ILRuntime.Runtime.Stack.StackObject* set_mainTextureOffset_7(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // As with Color, the IsValueType flag lets the stacked value be converted and unboxed
            // into a Vector2.
            UnityEngine.Vector2 value = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.mainTextureOffset = value;

            return __ret;
        }

        /// <summary>
        /// This is identical in layout to get_mainTextureOffset_6 and differs only in the property
        /// it reads.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_mainTextureScale_8(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mainTextureScale;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// This mirrors set_mainTextureOffset_7: the Vector2 comes from esp-1 and the Material from
        /// esp-2.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* set_mainTextureScale_9(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Vector2 value = (UnityEngine.Vector2)typeof(UnityEngine.Vector2).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.mainTextureScale = value;

            return __ret;
        }

        /// <summary>
        /// This handles the int-id overload. It consumes two slots, and its bool result is written
        /// straight into the instance slot as an integer.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* HasProperty_10(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // An int argument lives in the slot's Value field, so it is read directly and its slot
            // is not passed to Free. In this file only slots that hold objects are freed.
            System.Int32 @nameID = ptr_of_this_method->Value;

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HasProperty(@nameID);

            // A bool result is stored as ObjectTypes.Integer, with 1 for true and 0 for false, and
            // __ret + 1 makes that slot the top. For example, with esp at 10 the call consumes 9
            // and 8, writes into 8 and returns 9.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// This handles the string-name overload. The name is an object slot, so it is converted
        /// and freed like any other reference before the Material is read.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* HasProperty_11(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @name = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HasProperty(@name);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Follows the one-slot getter layout, but the int result avoids PushObject.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_renderQueue_12(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.renderQueue;

            // renderQueue is written as a raw Integer slot. For example, a queue of 3000 sets
            // Value to 3000 without boxing, and the top moves to __ret + 1.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Like the other setters, this consumes two slots and pushes nothing.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* set_renderQueue_13(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The int comes straight from Value, with no conversion and no Free, as in
            // HasProperty_10.
            System.Int32 value = ptr_of_this_method->Value;

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.renderQueue = value;

            return __ret;
        }

        /// <summary>
        /// This is a void call with a string argument. The keyword is converted and its slot freed
        /// before the Material is read from the slot below.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* EnableKeyword_14(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @keyword = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.EnableKeyword(@keyword);

            return __ret;
        }

        /// <summary>
        /// This mirrors EnableKeyword_14, with the same two-slot layout and no return value.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* DisableKeyword_15(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @keyword = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.DisableKeyword(@keyword);

            return __ret;
        }

        /// <summary>
        /// This combines the string-argument path of EnableKeyword_14 with the 1/0 integer result
        /// of HasProperty_10.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* IsKeywordEnabled_16(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @keyword = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsKeywordEnabled(@keyword);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// The enum result goes through PushObject as an object, whereas renderQueue's int is
        /// written straight into Value.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_globalIlluminationFlags_17(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.globalIlluminationFlags;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static private ILRuntime.Runtime.Stack.StackObject* set_globalIlluminationFlags_18(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // IsValueType and IsEnum are both passed, so the stacked value is converted as an enum
            // before the cast to MaterialGlobalIlluminationFlags.
            UnityEngine.MaterialGlobalIlluminationFlags value = (UnityEngine.MaterialGlobalIlluminationFlags)typeof(UnityEngine.MaterialGlobalIlluminationFlags).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum);
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.globalIlluminationFlags = value;

            return __ret;
        }

        /// <summary>
        /// This is a one-slot getter that returns its bool in the integer encoding used by
        /// HasProperty_10.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* get_doubleSidedGI_19(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.doubleSidedGI;

            // With esp at 6, the instance at 5 is replaced by 1 or 0, and the returned top is 6.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// The bool value is read from esp-1 as a raw integer and the Material from esp-2. Nothing
        /// is pushed.
        /// </summary>
        static private ILRuntime.Runtime.Stack.StackObject* set_doubleSidedGI_20(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Only a slot value of exactly 1 becomes true. Zero and any other integer, such as 2,
            // become false, which matches the 1/0 encoding the getters write.
            System.Boolean @value = ptr_of_this_method->Value == 1;

			ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            UnityEngine.Material instance_of_this_method = (UnityEngine.Material)typeof(UnityEngine.Material).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

            instance_of_this_method.doubleSidedGI = value;

            return __ret;
        }
    }
}
