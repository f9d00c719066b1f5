/*
 * Exposes the properties of UnityEngine.CombineInstance to scripts run by the ILRuntime
 * interpreter. Register maps each property getter and setter to a static redirection method, and
 * also supplies hooks for cloning, default construction and array creation. Each redirection reads
 * its arguments from the interpreter's StackObject slots and unboxes a copy of the struct. It then
 * reads or assigns one property on that copy. WriteBackInstance stores the copy back into the
 * variable, field, static field or array element the slot referred to, because CombineInstance is
 * a value type and changes to a copy would otherwise be lost.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds the redirections for CombineInstance; Register must run on an AppDomain before
    /// interpreted code calls these accessors, or no redirection is mapped.
    /// </summary>
    unsafe class UnityEngine_CombineInstance_Binding
    {
        /// <summary>
        /// Looks up each accessor by exact name and parameter types, then maps it to its handler;
        /// the suffix number on each handler only keeps the names distinct.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on CombineInstance itself, so
            // inherited object members are never matched.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(UnityEngine.CombineInstance);
            // An empty argument list selects the parameterless getter; each setter lookup below
            // passes the single property type, such as Mesh or Vector4.
            args = new Type[]{};
            method = type.GetMethod("get_mesh", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mesh_0);
            args = new Type[]{typeof(UnityEngine.Mesh)};
            method = type.GetMethod("set_mesh", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mesh_1);
            args = new Type[]{};
            method = type.GetMethod("get_subMeshIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_subMeshIndex_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_subMeshIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_subMeshIndex_3);
            args = new Type[]{};
            method = type.GetMethod("get_transform", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_transform_4);
            args = new Type[]{typeof(UnityEngine.Matrix4x4)};
            method = type.GetMethod("set_transform", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_transform_5);
            args = new Type[]{};
            method = type.GetMethod("get_lightmapScaleOffset", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_lightmapScaleOffset_6);
            args = new Type[]{typeof(UnityEngine.Vector4)};
            method = type.GetMethod("set_lightmapScaleOffset", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_lightmapScaleOffset_7);
            args = new Type[]{};
            method = type.GetMethod("get_realtimeLightmapScaleOffset", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_realtimeLightmapScaleOffset_8);
            args = new Type[]{typeof(UnityEngine.Vector4)};
            method = type.GetMethod("set_realtimeLightmapScaleOffset", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_realtimeLightmapScaleOffset_9);


            // Lets the interpreter copy a boxed CombineInstance, for example when a struct value
            // is duplicated on its stack.
            app.RegisterCLRMemberwiseClone(type, PerformMemberwiseClone);

            // Gives the interpreter a zeroed struct when script code creates a default
            // CombineInstance.
            app.RegisterCLRCreateDefaultInstance(type, () => new UnityEngine.CombineInstance());
            // Allocates a CombineInstance array of length s when script code creates one, e.g. s =
            // 4 yields four default elements.
            app.RegisterCLRCreateArrayInstance(type, s => new UnityEngine.CombineInstance[s]);

        }
        /// <summary>
        /// Copies the modified struct back to its source after a handler has worked on an unboxed
        /// copy; the slot's ObjectType decides where the value goes, and any type not listed in the
        /// switch leaves nothing written.
        /// </summary>
        static unsafe void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<object> __mStack, ref UnityEngine.CombineInstance instance_of_this_method)
        {
            // Follows a by-reference slot to the slot that actually describes the storage
            // location.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                // A plain object slot: Value is the index of the boxed struct in __mStack, so the
                // whole entry is replaced with a new box of the copy.
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // A field of another object: Value indexes the owning object in __mStack and
                // ValueLow is the field index within it.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        // Interpreted script objects store fields through their indexer; CLR
                        // objects go through their CLRType, which receives the owner by ref.
                        if(___obj is ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            var t = __domain.GetType(___obj.GetType()) as ILRuntime.CLR.TypeSystem.CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // A static field: Value is the type id resolved through the domain and ValueLow is
                // the static field index.
                case ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        // Interpreted types keep statics in StaticInstance; CLR types set them
                        // through SetStaticFieldValue.
                        if(t is ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((ILRuntime.CLR.TypeSystem.ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((ILRuntime.CLR.TypeSystem.CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                // An array element: Value indexes the array in __mStack and ValueLow is the
                // element index.
                case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as UnityEngine.CombineInstance[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }


        /// <summary>
        /// Getter stack layout: the only operand, the instance, is at __esp - 1, and the result
        /// replaces it, so one slot in gives one slot out.
        /// </summary>
        static StackObject* get_mesh_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The result is written where the instance slot was, so __ret and the instance pointer
            // start equal.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            // ToObject yields a boxed value; the IsValueType flag tells CheckCLRTypes the target
            // is a struct, and the cast unboxes a local copy.
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.mesh;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Even a getter writes the copy back, which keeps the stored struct identical to the
            // one the property was read from.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            // The instance slot is freed before PushObject reuses the same position for the
            // result.
            __intp.Free(ptr_of_this_method);
            // The Mesh reference is placed through __mStack, since reference results are not
            // stored inline in the slot.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Setter stack layout: the instance is at __esp - 2 and the new value at __esp - 1; both
        /// are consumed and nothing is pushed, so __ret is __esp - 2.
        /// </summary>
        static StackObject* set_mesh_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);

            // The value argument is read and its slot freed first, before the instance slot below
            // it is resolved.
            UnityEngine.Mesh @value = (UnityEngine.Mesh)typeof(UnityEngine.Mesh).CheckCLRTypes(StackObject.ToObject(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1), __domain, __mStack));
            __intp.Free(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1));

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            // Only the local copy changes here; the write-back below is what makes the assignment
            // visible to the script.
            instance_of_this_method.mesh = value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// The int result is stored inline in the slot instead of through __mStack.
        /// </summary>
        static StackObject* get_subMeshIndex_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.subMeshIndex;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            // With __esp = S, the result goes into S - 1 tagged as Integer, and S is returned, so
            // the stack height is unchanged after replacing the instance with the int.
            __esp = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            __esp->ObjectType = ObjectTypes.Integer;
            __esp->Value = result_of_this_method;
            return __esp + 1;
        }

        /// <summary>
        /// The int argument lives directly in the slot's Value, so no managed object is read or
        /// freed for it.
        /// </summary>
        static StackObject* set_subMeshIndex_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);

            System.Int32 @value = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1)->Value;

            // Recomputes the same __esp - 2 instance pointer before resolving any reference it
            // holds.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            instance_of_this_method.subMeshIndex = value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // Without this write-back the new subMeshIndex would stay only in the discarded local
            // copy.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// The Matrix4x4 result is a struct, so PushObject receives it boxed and stores it through
        /// __mStack.
        /// </summary>
        static StackObject* get_transform_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.transform;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Takes the same two slots as the other setters: the instance at __esp - 2 and the
        /// Matrix4x4 at __esp - 1.
        /// </summary>
        static StackObject* set_transform_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);

            // The matrix is a value type too, so it is unboxed with the IsValueType flag just like
            // the instance.
            UnityEngine.Matrix4x4 @value = (UnityEngine.Matrix4x4)typeof(UnityEngine.Matrix4x4).CheckCLRTypes(StackObject.ToObject(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1), __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1));

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            instance_of_this_method.transform = value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // Writes the struct with its new transform back to the instance's original location.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// Reads the lightmap scale-offset Vector4 from the copy and pushes it boxed into the
        /// former instance slot.
        /// </summary>
        static StackObject* get_lightmapScaleOffset_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.lightmapScaleOffset;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The write-back runs before the result is pushed, while the slot at __esp - 1 still
            // describes the instance.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Consumes the Vector4 at __esp - 1 and the instance at __esp - 2, leaving the stack two
        /// slots lower.
        /// </summary>
        static StackObject* set_lightmapScaleOffset_7(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);

            UnityEngine.Vector4 @value = (UnityEngine.Vector4)typeof(UnityEngine.Vector4).CheckCLRTypes(StackObject.ToObject(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1), __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1));

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            // Assigns on the local copy; WriteBackInstance then stores it so the change survives.
            instance_of_this_method.lightmapScaleOffset = value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// Works like the lightmap getter above but for the realtime lightmap scale-offset Vector4.
        /// </summary>
        static StackObject* get_realtimeLightmapScaleOffset_8(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.realtimeLightmapScaleOffset;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Keeps the struct's stored location in sync before the freed slot is reused for the
            // result.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Follows the same two-slot setter pattern as the other Vector4 setter.
        /// </summary>
        static StackObject* set_realtimeLightmapScaleOffset_9(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 2);

            UnityEngine.Vector4 @value = (UnityEngine.Vector4)typeof(UnityEngine.Vector4).CheckCLRTypes(StackObject.ToObject(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1), __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1));

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            var instance_of_this_method = (UnityEngine.CombineInstance)typeof(UnityEngine.CombineInstance).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            // The realtime value is set only on the copy until the write-back that follows.
            instance_of_this_method.realtimeLightmapScaleOffset = value;

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }



        /// <summary>
        /// Unboxing o to CombineInstance and returning it as object boxes a fresh copy, so later
        /// changes to the clone never reach the original box.
        /// </summary>
        static object PerformMemberwiseClone(ref object o)
        {
            return ((UnityEngine.CombineInstance)o);
        }


    }
}
