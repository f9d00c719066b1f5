/*
 * Lets interpreted scripts use UnityEngine.RaycastCommand without going through reflection.
 * Register looks up the struct's property accessors, its static ScheduleBatch and its
 * five-argument constructor, and maps each one to a static function here that reads its arguments
 * straight off the interpreter's StackObject stack. Each accessor copies the receiver struct out
 * of its slot, works on that copy, then hands the copy to WriteBackInstance, which stores it back
 * into the local, field, static field or array element it came from. Arguments are read from the
 * top of the stack downward, last argument first. Each handler returns the new stack top after
 * consuming its slots and, for a member with a result, pushing that one value.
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
    internal unsafe partial class UnityEngine_RaycastCommand_Binding
    {
        /// <summary>
        /// Installs the handlers on the given AppDomain: each MethodInfo is resolved by name and
        /// exact parameter types, then tied to its handler with RegisterCLRMethodRedirection, so an
        /// interpreted call to that member runs the handler. It also registers clone,
        /// default-instance and array factories for the struct.
        /// </summary>
        public static unsafe void Register(global::ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public, Instance and Static together cover both the property accessors and the
            // static ScheduleBatch; DeclaredOnly limits the search to members RaycastCommand
            // declares itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            // inst_Type is the exact parameter list for the next lookup and is reassigned before
            // each one, so it must always match the method that follows; an empty array selects
            // the parameterless getter.
            Type[] inst_Type = new Type[]{};

            // Properties compile to get_/set_ methods, so the accessors are looked up by those
            // method names.
            MethodInfo method_Get_from = typeof(global::UnityEngine.RaycastCommand).GetMethod("get_from", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Get_from, get_from_0);
            // The setter takes one Vector3, so the parameter list is swapped before set_from is
            // looked up.
            inst_Type = new Type[]{typeof(global::UnityEngine.Vector3)};

            MethodInfo method_Set_from = typeof(global::UnityEngine.RaycastCommand).GetMethod("set_from", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Set_from, set_from_1);
            inst_Type = new Type[]{};

            MethodInfo method_Get_direction = typeof(global::UnityEngine.RaycastCommand).GetMethod("get_direction", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Get_direction, get_direction_2);
            inst_Type = new Type[]{typeof(global::UnityEngine.Vector3)};

            MethodInfo method_Set_direction = typeof(global::UnityEngine.RaycastCommand).GetMethod("set_direction", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Set_direction, set_direction_3);
            inst_Type = new Type[]{};

            MethodInfo method_Get_distance = typeof(global::UnityEngine.RaycastCommand).GetMethod("get_distance", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Get_distance, get_distance_4);
            // set_distance takes a float, the type set_distance_5 reads inline from its slot.
            inst_Type = new Type[]{typeof(float)};

            MethodInfo method_Set_distance = typeof(global::UnityEngine.RaycastCommand).GetMethod("set_distance", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Set_distance, set_distance_5);
            inst_Type = new Type[]{};

            MethodInfo method_Get_layerMask = typeof(global::UnityEngine.RaycastCommand).GetMethod("get_layerMask", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Get_layerMask, get_layerMask_6);
            // layerMask is passed as a plain Int32, read and written through the slot's Value
            // field.
            inst_Type = new Type[]{typeof(System.Int32)};

            MethodInfo method_Set_layerMask = typeof(global::UnityEngine.RaycastCommand).GetMethod("set_layerMask", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Set_layerMask, set_layerMask_7);
            inst_Type = new Type[]{};

            MethodInfo method_Get_maxHits = typeof(global::UnityEngine.RaycastCommand).GetMethod("get_maxHits", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Get_maxHits, get_maxHits_8);
            inst_Type = new Type[]{typeof(System.Int32)};

            MethodInfo method_Set_maxHits = typeof(global::UnityEngine.RaycastCommand).GetMethod("set_maxHits", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Set_maxHits, set_maxHits_9);
            // Parameter order here is commands, results, maxHits, dependsOn; ScheduleBatch_10
            // reads them in reverse, from __esp - 1 down to __esp - 4.
            inst_Type = new Type[]{typeof(Unity.Collections.NativeArray<global::UnityEngine.RaycastCommand>), typeof(Unity.Collections.NativeArray<global::UnityEngine.RaycastHit>), typeof(System.Int32), typeof(Unity.Jobs.JobHandle)};

            MethodInfo method_ScheduleBatch = typeof(global::UnityEngine.RaycastCommand).GetMethod("ScheduleBatch", flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_ScheduleBatch, ScheduleBatch_10);


            // Used when the interpreter needs an independent copy of a boxed RaycastCommand.
            app.RegisterCLRMemberwiseClone(typeof(global::UnityEngine.RaycastCommand), PerformMemberwiseClone);
            // Supplies the default struct value when the interpreter needs a fresh instance of
            // this type.
            app.RegisterCLRCreateDefaultInstance(typeof(global::UnityEngine.RaycastCommand), () => new global::UnityEngine.RaycastCommand());
            // s is the element count of the array to create.
            app.RegisterCLRCreateArrayInstance(typeof(global::UnityEngine.RaycastCommand), s => new global::UnityEngine.RaycastCommand[s]);

            // Parameter types for the constructor: from, direction, distance, layerMask, maxHits.
            inst_Type = new Type[]{typeof(global::UnityEngine.Vector3), typeof(global::UnityEngine.Vector3), typeof(System.Single), typeof(System.Int32), typeof(System.Int32)};

            // The constructor goes through the same redirection mechanism; Ctor_0 uses isNewObj to
            // tell a new expression from a constructor run on existing storage.
            MethodBase method_Ctor_0 = typeof(global::UnityEngine.RaycastCommand).GetConstructor(flag, null, inst_Type, null);
            app.RegisterCLRMethodRedirection(method_Ctor_0, Ctor_0);
        }

        /// <summary>
        /// Because RaycastCommand is a struct, handlers mutate a local copy, and this stores the
        /// copy back to the storage the stack slot describes. The storage is chosen by the slot's
        /// ObjectType, and ValueLow serves as a field or element index.
        /// </summary>
        static void WriteBackInstance(global::ILRuntime.Runtime.Enviorment.AppDomain __domain, global::ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method, IList<object> __mStack, ref global::UnityEngine.RaycastCommand instance_of_this_method)
        {
            // The slot may point on to another slot; following it reaches the one that says where
            // the value actually lives.
            ptr_of_this_method = global::ILRuntime.Runtime.Intepreter.ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            // Any ObjectType not listed below matches no case, and nothing is written.
            switch(ptr_of_this_method->ObjectType)
            {
                // The value is held in __mStack at index Value, so that entry is replaced with the
                // updated copy.
                case global::ILRuntime.Runtime.Stack.ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the owning object in __mStack and ValueLow is the field's index
                // within it.
                case global::ILRuntime.Runtime.Stack.ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        // Script-defined objects keep their fields in an indexable ILTypeInstance;
                        // other objects are written through their CLRType's field setter.
                        if(___obj is global::ILRuntime.Runtime.Intepreter.ILTypeInstance)
                        {
                            ((global::ILRuntime.Runtime.Intepreter.ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            // The owner's runtime type is looked up in the domain and cast to
                            // CLRType so its field can be set by index; ___obj is passed by ref to
                            // that setter.
                            var t = __domain.GetType(___obj.GetType()) as global::ILRuntime.CLR.TypeSystem.CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // Value is a type id in the domain and ValueLow is the static field's index.
                case global::ILRuntime.Runtime.Stack.ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        // Script types hold static fields in StaticInstance; CLR types set them
                        // through SetStaticFieldValue.
                        if(t is global::ILRuntime.CLR.TypeSystem.ILType)
                        {
                            ((global::ILRuntime.CLR.TypeSystem.ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((global::ILRuntime.CLR.TypeSystem.CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                 // Value indexes the array in __mStack and ValueLow is the element index; if the
                 // stored array is not a RaycastCommand[], the as cast yields null and the store
                 // throws.
                 case global::ILRuntime.Runtime.Stack.ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as global::UnityEngine.RaycastCommand[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        #region Methods
        /// <summary>
        /// Getter for from: one slot, the receiver. For example, with __esp at slot N, the receiver
        /// is at N-1, the Vector3 result is written to N-1, and N is returned.
        /// </summary>
        static StackObject* get_from_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result reuses the receiver's slot, since the receiver is consumed by the call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            // ToObject produces a boxed value, CheckCLRTypes converts it for a value type, and the
            // cast unboxes it into a local copy.
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.from;

            // The pointer is recomputed because the resolve step above replaced it;
            // WriteBackInstance gets the unresolved slot and resolves it itself.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The write-back also runs for getters, so every accessor follows the same copy-out
            // and copy-back path.
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            // The receiver slot is released before the result is pushed into that same slot.
            __intp.Free(ptr_of_this_method);
            // PushObject writes the result at __ret and returns the slot after it, leaving one
            // value where the receiver was.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Setter for from: the value sits at __esp - 1 and the receiver below it at __esp - 2.
        /// With __esp at N, the call reads N-1 and N-2 and returns N-2, so two slots are consumed
        /// and nothing is pushed.
        /// </summary>
        static StackObject* set_from_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Vector3 argument is an object slot, so it is converted and then freed before the
            // receiver is read.
            global::UnityEngine.Vector3 @value = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            // This changes only the local copy; without the write-back below, the script's struct
            // would keep its old from.
            instance_of_this_method.from = @value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            // Returning __ret, two below the old top, drops the value and the receiver with no
            // result, since the setter returns void.
            return __ret;
        }

        /// <summary>
        /// Same copy, read, write-back and push sequence as get_from_0, for direction.
        /// </summary>
        static StackObject* get_direction_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.direction;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same two-slot sequence as set_from_1, writing direction.
        /// </summary>
        static StackObject* set_direction_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::UnityEngine.Vector3 @value = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            instance_of_this_method.direction = @value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// Same sequence as get_from_0, except the float result is stored inline instead of pushed
        /// as an object.
        /// </summary>
        static StackObject* get_distance_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.distance;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            // A float result is written straight into the slot as Float, its bits in Value, and
            // takes one slot.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same two-slot sequence as set_from_1, with the value held inline as a float.
        /// </summary>
        static StackObject* set_distance_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Float arguments are stored inline in Value, so they are read through a float
            // pointer and need no Free.
            float @value = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            instance_of_this_method.distance = @value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// Same as get_distance_4, but the int result goes into Value with type Integer, taking one
        /// slot.
        /// </summary>
        static StackObject* get_layerMask_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.layerMask;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* set_layerMask_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Int arguments are stored inline in Value, so they are read directly and need no
            // Free.
            int @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            instance_of_this_method.layerMask = @value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// Same as get_layerMask_6, for maxHits.
        /// </summary>
        static StackObject* get_maxHits_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);

            var result_of_this_method = instance_of_this_method.maxHits;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same as set_layerMask_7, for maxHits.
        /// </summary>
        static StackObject* set_maxHits_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            int @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            global::UnityEngine.RaycastCommand instance_of_this_method = (global::UnityEngine.RaycastCommand)typeof(global::UnityEngine.RaycastCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            instance_of_this_method.maxHits = @value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            WriteBackInstance(__domain, ptr_of_this_method, __mStack, ref instance_of_this_method);

            __intp.Free(ptr_of_this_method);
            return __ret;
        }

        /// <summary>
        /// Static call with no receiver: four arguments, with commands lowest at __esp - 4 and
        /// dependsOn on top at __esp - 1.
        /// </summary>
        static StackObject* ScheduleBatch_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The returned JobHandle goes into the commands slot, so four slots shrink to one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Unity.Jobs.JobHandle dependsOn = (Unity.Jobs.JobHandle)typeof(Unity.Jobs.JobHandle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // maxHits is inline in Value like other ints, so it is not freed.
            System.Int32 @maxHits = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            Unity.Collections.NativeArray<global::UnityEngine.RaycastHit> results = (Unity.Collections.NativeArray<global::UnityEngine.RaycastHit>)typeof(Unity.Collections.NativeArray<global::UnityEngine.RaycastHit>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            Unity.Collections.NativeArray<global::UnityEngine.RaycastCommand> commands = (Unity.Collections.NativeArray<global::UnityEngine.RaycastCommand>)typeof(Unity.Collections.NativeArray<global::UnityEngine.RaycastCommand>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            // The call runs only after all four slots have been read and the object slots freed.
            var result_of_this_method = global::UnityEngine.RaycastCommand.ScheduleBatch(commands, results, maxHits, dependsOn);

            // With __esp at N, the handle is written to N-4 and N-3 is returned.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Five arguments with no receiver: maxHits at __esp - 1, layerMask at - 2, distance at - 3,
        /// direction at - 4 and from at - 5. The new command is pushed into the from slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            global::ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With isNewObj set, the new command lands in the slot that held from, the lowest
            // argument.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @maxHits = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @layerMask = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The float is inline in the slot like the two ints above, so none of the three is
            // freed.
            System.Single @distance = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // The two Vector3 arguments are object slots, so each is converted and then freed.
            global::UnityEngine.Vector3 @direction = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            global::UnityEngine.Vector3 @from = (global::UnityEngine.Vector3)typeof(global::UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsValueType);
            __intp.Free(ptr_of_this_method);

            // The struct is built from local copies, so freeing their slots beforehand does not
            // affect it.
            var result_of_this_method = new global::UnityEngine.RaycastCommand(@from, @direction, @distance, @layerMask, @maxHits);

            // When the constructor runs on an existing struct rather than through new, the target
            // sits one slot below the arguments and receives the value through WriteBackInstance.
            if(!isNewObj)
            {
                __ret--;
                WriteBackInstance(__domain, __ret, __mStack, ref result_of_this_method);
                // Returning the decremented pointer drops the target slot along with the five
                // arguments, six slots in all, and leaves no value.
                return __ret;
            }

            // In a new expression the command is pushed at __esp - 5, and the slot after it
            // becomes the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        #endregion
        /// <summary>
        /// The cast unboxes o into a struct copy, and returning it as object boxes that copy anew,
        /// so the caller gets a separate box; o itself is not reassigned.
        /// </summary>
        static object PerformMemberwiseClone(ref object o)
        {
            return (global::UnityEngine.RaycastCommand)o;
        }
    }
}
