/*
 * Connects interpreted scripts to DOTween's TweenSettingsExtensions. Register looks up five CLR
 * methods by reflection and maps each one to a redirection handler, so a script call to that
 * method runs the handler. Generic methods are closed over one concrete tween type each, so only
 * those exact instantiations are redirected. Each handler reads its arguments from the interpreter
 * stack starting at the top slot, which holds the last argument, and frees each slot once read. It
 * then calls the real method and writes the result into the slot of the first argument.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    internal partial class DG_Tweening_TweenSettingsExtensions_Binding
    {
        /// <summary>
        /// Each block builds the argument types, finds the matching MethodInfo and registers the
        /// handler under it. When a generic name is absent from the table or no candidate matches,
        /// that block registers nothing.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // These flags are used only for the non-generic Insert lookup. DeclaredOnly limits it
            // to methods declared on TweenSettingsExtensions itself.
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] argTypes;
            Type type = typeof(TweenSettingsExtensions);
            Dictionary<string, List<MethodInfo>> genericMethods = new Dictionary<string, List<MethodInfo>>();
            List<MethodInfo> candidates = null;
            // Indexes every generic method definition by name, so overloads sharing a name land in
            // one list that the blocks below search. Non-generic methods are left out here and are
            // looked up directly by signature instead.
            foreach (MethodInfo info in type.GetMethods())
            {
                if (info.IsGenericMethodDefinition)
                {
                    if (!genericMethods.TryGetValue(info.Name, out candidates))
                    {
                        candidates = new List<MethodInfo>();
                        genericMethods[info.Name] = candidates;
                    }
                    candidates.Add(info);
                }
            }

            argTypes = new Type[] { typeof(TweenerCore<long, long, NoOptions>) };
            if (genericMethods.TryGetValue("OnUpdate", out candidates))
            {
                foreach (MethodInfo candidate in candidates)
                {
                    // MatchGenericParameters tests the candidate against the type argument, the
                    // return type and the parameter list. The first candidate that fits is closed
                    // with MakeGenericMethod and the loop stops, so later overloads of the same
                    // name are never considered.
                    if (Extensions.MatchGenericParameters(candidate, argTypes, typeof(TweenerCore<long, long, NoOptions>), new Type[] { typeof(TweenerCore<long, long, NoOptions>), typeof(TweenCallback) }))
                    {
                        method = candidate.MakeGenericMethod(argTypes);
                        app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(OnUpdate_0));
                        break;
                    }
                }
            }

            argTypes = new Type[] { typeof(TweenerCore<Vector2, Vector2, VectorOptions>) };
            if (genericMethods.TryGetValue("SetEase", out candidates))
            {
                foreach (MethodInfo candidate in candidates)
                {
                    if (Extensions.MatchGenericParameters(candidate, argTypes, typeof(TweenerCore<Vector2, Vector2, VectorOptions>), new Type[] { typeof(TweenerCore<Vector2, Vector2, VectorOptions>), typeof(Ease) }))
                    {
                        method = candidate.MakeGenericMethod(argTypes);
                        app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(SetEase_1));
                        break;
                    }
                }
            }

            // Reuses the same SetEase candidate list but closes over the Vector3 tweener, giving a
            // redirection separate from the Vector2 one. SetEase instantiations over other tween
            // types get no handler here.
            argTypes = new Type[] { typeof(TweenerCore<Vector3, Vector3, VectorOptions>) };
            if (genericMethods.TryGetValue("SetEase", out candidates))
            {
                foreach (MethodInfo candidate in candidates)
                {
                    if (Extensions.MatchGenericParameters(candidate, argTypes, typeof(TweenerCore<Vector3, Vector3, VectorOptions>), new Type[] { typeof(TweenerCore<Vector3, Vector3, VectorOptions>), typeof(Ease) }))
                    {
                        method = candidate.MakeGenericMethod(argTypes);
                        app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(SetEase_2));
                        break;
                    }
                }
            }

            argTypes = new Type[] { typeof(Sequence), typeof(float), typeof(Tween) };
            // Insert is not generic, so it is found by its exact parameter signature rather than
            // through the generic table.
            method = type.GetMethod("Insert", flags, null, argTypes, null);
            app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(Insert_3));

            argTypes = new Type[] { typeof(Sequence) };
            if (genericMethods.TryGetValue("OnComplete", out candidates))
            {
                foreach (MethodInfo candidate in candidates)
                {
                    if (Extensions.MatchGenericParameters(candidate, argTypes, typeof(Sequence), new Type[] { typeof(Sequence), typeof(TweenCallback) }))
                    {
                        method = candidate.MakeGenericMethod(argTypes);
                        app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(OnComplete_4));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Arguments are read in reverse: the callback sits at esp-1 and the tweener at esp-2. ret
        /// points at esp-2, so the returned tweener replaces the first argument, and PushObject
        /// returns the new stack top just above it.
        /// </summary>
        private static unsafe StackObject* OnUpdate_0(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 2);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            // The IsDelegate flag tells CheckCLRTypes that the target type is a delegate, which is
            // how a script-side callback reaches the TweenCallback parameter.
            TweenCallback action = (TweenCallback)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(TweenCallback), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            intp.Free(ptr);
            // The tweener is read only after the callback slot has been freed, so its slot is
            // reused later as the return slot.
            ptr = ILIntepreter.Minus(esp, 2);
            TweenerCore<long, long, NoOptions> tweener = (TweenerCore<long, long, NoOptions>)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(TweenerCore<long, long, NoOptions>), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            TweenerCore<long, long, NoOptions> result = TweenSettingsExtensions.OnUpdate(tweener, action);
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }

        /// <summary>
        /// Same two-slot layout as OnUpdate_0, with the Ease value in the top slot and the Vector2
        /// tweener below it.
        /// </summary>
        private static unsafe StackObject* SetEase_1(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 2);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            // Ease is an enum, so it is converted with the IsEnum and IsValueType flags rather
            // than as a plain reference.
            Ease ease = (Ease)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Ease), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            intp.Free(ptr);
            ptr = ILIntepreter.Minus(esp, 2);
            TweenerCore<Vector2, Vector2, VectorOptions> tweener = (TweenerCore<Vector2, Vector2, VectorOptions>)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(TweenerCore<Vector2, Vector2, VectorOptions>), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            TweenerCore<Vector2, Vector2, VectorOptions> result = TweenSettingsExtensions.SetEase(tweener, ease);
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }

        /// <summary>
        /// Identical to SetEase_1 except that the tweener is closed over Vector3, matching the
        /// second SetEase registration.
        /// </summary>
        private static unsafe StackObject* SetEase_2(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 2);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            Ease ease = (Ease)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Ease), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum | ILRuntime.CLR.Utils.Extensions.TypeFlags.IsValueType);
            intp.Free(ptr);
            ptr = ILIntepreter.Minus(esp, 2);
            TweenerCore<Vector3, Vector3, VectorOptions> tweener = (TweenerCore<Vector3, Vector3, VectorOptions>)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(TweenerCore<Vector3, Vector3, VectorOptions>), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            TweenerCore<Vector3, Vector3, VectorOptions> result = TweenSettingsExtensions.SetEase(tweener, ease);
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }

        private static unsafe StackObject* Insert_3(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            // Three arguments: the tween is at esp-1, the position at esp-2 and the Sequence at
            // esp-3, and the result replaces the Sequence slot.
            StackObject* ret = ILIntepreter.Minus(esp, 3);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            Tween tween = (Tween)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Tween), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            ptr = ILIntepreter.Minus(esp, 2);
            // The float is held inline in the slot, so it is read from Value and needs no Free.
            float atPosition = *(float*)&ptr->Value;
            ptr = ILIntepreter.Minus(esp, 3);
            Sequence sequence = (Sequence)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Sequence), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            // The result is written at ret (esp-3), so after the return the three argument slots
            // collapse into the one holding the Sequence.
            Sequence result = TweenSettingsExtensions.Insert(sequence, atPosition, tween);
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }

        /// <summary>
        /// Same two-slot layout as OnUpdate_0 but closed over Sequence, so a script calling
        /// OnComplete on a Sequence gets a Sequence back.
        /// </summary>
        private static unsafe StackObject* OnComplete_4(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(esp, 2);
            StackObject* ptr = ILIntepreter.Minus(esp, 1);
            TweenCallback action = (TweenCallback)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(TweenCallback), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsDelegate);
            intp.Free(ptr);
            ptr = ILIntepreter.Minus(esp, 2);
            Sequence sequence = (Sequence)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(Sequence), StackObject.ToObject(ptr, domain, mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.Default);
            intp.Free(ptr);
            Sequence result = TweenSettingsExtensions.OnComplete(sequence, action);
            return ILIntepreter.PushObject(ret, mStack, result, false);
        }
    }
}
