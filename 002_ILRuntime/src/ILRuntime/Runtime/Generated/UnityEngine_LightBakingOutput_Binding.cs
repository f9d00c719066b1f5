/*
 * Lets interpreted code read and write the five fields of the Unity LightBakingOutput struct,
 * clone it, and create instances and arrays of it without going through reflection at run time.
 * Register finds each field by name once and gives the AppDomain four delegates per field: a boxed
 * getter and setter, and a CopyToStack/AssignFromStack pair that works directly on interpreter
 * StackObject slots. Because the struct is a value type, every writer unboxes a copy, changes it,
 * and stores the copy back through the ref object parameter. Integer and bool fields travel inline
 * in a slot's Value, while the two enum fields travel through the managed object list __mStack.
 */
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class UnityEngine_LightBakingOutput_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly together with both visibility and both instance/static flags matches
            // any field declared on the struct itself, whatever its access.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::UnityEngine.LightBakingOutput);

            // The name strings must match the struct's field names exactly. The numeric suffix
            // ties together the four delegates that serve one field.
            field = type.GetField("probeOcclusionLightIndex", flag);
            app.RegisterCLRFieldGetter(field, get_probeOcclusionLightIndex_0);
            app.RegisterCLRFieldSetter(field, set_probeOcclusionLightIndex_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_probeOcclusionLightIndex_0, AssignFromStack_probeOcclusionLightIndex_0);
            field = type.GetField("occlusionMaskChannel", flag);
            app.RegisterCLRFieldGetter(field, get_occlusionMaskChannel_1);
            app.RegisterCLRFieldSetter(field, set_occlusionMaskChannel_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_occlusionMaskChannel_1, AssignFromStack_occlusionMaskChannel_1);
            field = type.GetField("lightmapBakeType", flag);
            app.RegisterCLRFieldGetter(field, get_lightmapBakeType_2);
            app.RegisterCLRFieldSetter(field, set_lightmapBakeType_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_lightmapBakeType_2, AssignFromStack_lightmapBakeType_2);
            field = type.GetField("mixedLightingMode", flag);
            app.RegisterCLRFieldGetter(field, get_mixedLightingMode_3);
            app.RegisterCLRFieldSetter(field, set_mixedLightingMode_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_mixedLightingMode_3, AssignFromStack_mixedLightingMode_3);
            field = type.GetField("isBaked", flag);
            app.RegisterCLRFieldGetter(field, get_isBaked_4);
            app.RegisterCLRFieldSetter(field, set_isBaked_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_isBaked_4, AssignFromStack_isBaked_4);


            // Cloning is needed because copying a boxed struct reference would alias it; see
            // PerformMemberwiseClone.
            app.RegisterCLRMemberwiseClone(type, PerformMemberwiseClone);

            // These factories let interpreted code run new LightBakingOutput() and new
            // LightBakingOutput[s], with s being the requested length.
            app.RegisterCLRCreateDefaultInstance(type, () => new global::UnityEngine.LightBakingOutput());
            app.RegisterCLRCreateArrayInstance(type, s => new global::UnityEngine.LightBakingOutput[s]);
        }

        /// <summary>
        /// Writes the field into the free slot __ret and returns __ret + 1, so the caller's stack
        /// top advances by exactly one slot.
        /// </summary>
        static StackObject* CopyToStack_probeOcclusionLightIndex_0(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.LightBakingOutput)o).probeOcclusionLightIndex;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static object get_probeOcclusionLightIndex_0(ref object o)
        {
            return ((global::UnityEngine.LightBakingOutput)o).probeOcclusionLightIndex;
        }

        /// <summary>
        /// Unboxing with (System.Int32) needs a boxed int exactly; a boxed long or short would
        /// throw InvalidCastException.
        /// </summary>
        static void set_probeOcclusionLightIndex_0(ref object o, object v)
        {
            var inst = ((global::UnityEngine.LightBakingOutput)o);
            inst.probeOcclusionLightIndex = (System.Int32)v;
            // inst is an unboxed copy, so without this reassignment the new field value would be
            // lost and o would stay unchanged.
            o = inst;
        }

        /// <summary>
        /// Reads the new value from the slot's inline Value and returns the same pointer, because
        /// consuming the argument is left to the caller.
        /// </summary>
        static StackObject* AssignFromStack_probeOcclusionLightIndex_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            int value = ptr_of_this_method->Value;
            var instance_of_this_method = (global::UnityEngine.LightBakingOutput)o;
            instance_of_this_method.probeOcclusionLightIndex = value;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static StackObject* CopyToStack_occlusionMaskChannel_1(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.LightBakingOutput)o).occlusionMaskChannel;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static object get_occlusionMaskChannel_1(ref object o)
        {
            return ((global::UnityEngine.LightBakingOutput)o).occlusionMaskChannel;
        }

        static void set_occlusionMaskChannel_1(ref object o, object v)
        {
            var inst = ((global::UnityEngine.LightBakingOutput)o);
            inst.occlusionMaskChannel = (System.Int32)v;
            o = inst;
        }

        static StackObject* AssignFromStack_occlusionMaskChannel_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            int value = ptr_of_this_method->Value;
            var instance_of_this_method = (global::UnityEngine.LightBakingOutput)o;
            instance_of_this_method.occlusionMaskChannel = value;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static StackObject* CopyToStack_lightmapBakeType_2(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.LightBakingOutput)o).lightmapBakeType;
            // An enum does not go inline: it is boxed into __mStack and the slot records its
            // index. For example, with 3 entries already present it lands at index 3, so Value
            // becomes 3.
            __mStack.Add(result_of_this_method); __ret->ObjectType = ObjectTypes.Object; __ret->Value = __mStack.Count - 1; return __ret + 1;
        }

        static object get_lightmapBakeType_2(ref object o)
        {
            return ((global::UnityEngine.LightBakingOutput)o).lightmapBakeType;
        }

        static void set_lightmapBakeType_2(ref object o, object v)
        {
            var inst = ((global::UnityEngine.LightBakingOutput)o);
            // The cast needs v to be a boxed LightmapBakeType, or a boxed value of the enum's
            // underlying type, or the unbox fails.
            inst.lightmapBakeType = (global::UnityEngine.LightmapBakeType)v;
            o = inst;
        }

        static StackObject* AssignFromStack_lightmapBakeType_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The slot is first turned into an object via __mStack, then passed through
            // CheckCLRTypes with the enum and value-type flags before being cast to the enum.
            global::UnityEngine.LightmapBakeType @lightmapBakeType = (global::UnityEngine.LightmapBakeType)typeof(global::UnityEngine.LightmapBakeType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);
            var instance_of_this_method = (global::UnityEngine.LightBakingOutput)o;
            instance_of_this_method.lightmapBakeType = @lightmapBakeType;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static StackObject* CopyToStack_mixedLightingMode_3(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.LightBakingOutput)o).mixedLightingMode;
            __mStack.Add(result_of_this_method); __ret->ObjectType = ObjectTypes.Object; __ret->Value = __mStack.Count - 1; return __ret + 1;
        }

        static object get_mixedLightingMode_3(ref object o)
        {
            return ((global::UnityEngine.LightBakingOutput)o).mixedLightingMode;
        }

        static void set_mixedLightingMode_3(ref object o, object v)
        {
            var inst = ((global::UnityEngine.LightBakingOutput)o);
            inst.mixedLightingMode = (global::UnityEngine.MixedLightingMode)v;
            o = inst;
        }

        static StackObject* AssignFromStack_mixedLightingMode_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Same route as lightmapBakeType: resolve the slot to an object, pass it through
            // CheckCLRTypes as an enum value type, then cast.
            global::UnityEngine.MixedLightingMode @mixedLightingMode = (global::UnityEngine.MixedLightingMode)typeof(global::UnityEngine.MixedLightingMode).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsEnum | Extensions.TypeFlags.IsValueType);
            var instance_of_this_method = (global::UnityEngine.LightBakingOutput)o;
            instance_of_this_method.mixedLightingMode = @mixedLightingMode;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }

        static StackObject* CopyToStack_isBaked_4(ref object o, ILIntepreter __intp, StackObject* __ret, IList<object> __mStack)
        {
            var result_of_this_method = ((global::UnityEngine.LightBakingOutput)o).isBaked;
            __ret->ObjectType = ObjectTypes.Integer;
            // A bool is stored as the integer 1 for true and 0 for false.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static object get_isBaked_4(ref object o)
        {
            return ((global::UnityEngine.LightBakingOutput)o).isBaked;
        }

        static void set_isBaked_4(ref object o, object v)
        {
            var inst = ((global::UnityEngine.LightBakingOutput)o);
            inst.isBaked = (System.Boolean)v;
            o = inst;
        }

        static StackObject* AssignFromStack_isBaked_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only exactly 1 reads as true; any other stored integer, such as 2 or -1, gives
            // false.
            bool value = ptr_of_this_method->Value == 1;
            var instance_of_this_method = (global::UnityEngine.LightBakingOutput)o;
            instance_of_this_method.isBaked = value;
            o = instance_of_this_method;
            return ptr_of_this_method;
        }


        /// <summary>
        /// The cast unboxes a copy and returning it boxes that copy again, so the result is a new
        /// box independent of o.
        /// </summary>
        static object PerformMemberwiseClone(ref object o)
        {
            return (global::UnityEngine.LightBakingOutput)o;
        }


        /// <summary>
        /// Stores a struct value back into the place an interpreter slot points at, so a change
        /// made to a copy reaches its real owner. Which kind of place that is gets decided by the
        /// resolved slot's ObjectType; any kind not listed leaves everything unchanged.
        /// </summary>
        static unsafe void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref global::UnityEngine.LightBakingOutput instance_of_this_method)
        {
            // The slot may hold a reference to another slot, so it is resolved first and the
            // switch sees the kind of the real target.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                // Value is an index into __mStack, and the boxed struct at that index is replaced
                // outright.
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the owning object in __mStack and ValueLow is the field index. An
                // interpreted owner is indexed directly; a CLR owner is updated through its
                // CLRType.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // ___obj is passed by ref, so a value-type owner that SetFieldValue
                            // replaces still ends up back in this local.
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // Here Value is a type id rather than a __mStack index, and ValueLow names the
                // static field. Interpreted types keep their statics on StaticInstance.
                case ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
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
                 // Value indexes the array object in __mStack and ValueLow is the element index;
                 // the struct is written into that element.
                 case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::UnityEngine.LightBakingOutput[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }


    }
}
