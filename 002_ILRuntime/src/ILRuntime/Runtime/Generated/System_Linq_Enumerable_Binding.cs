/*
 * Lets interpreted scripts call a fixed set of System.Linq.Enumerable methods, each closed over
 * one element type, by running the real CLR method instead of interpreting it. Register collects
 * Enumerable's generic method definitions by name. For each wanted pairing of method and element
 * type, it picks the overload whose return and parameter types match, closes it with
 * MakeGenericMethod and registers it on the AppDomain with one handler. Each handler follows the
 * same steps: it finds the return slot below its arguments, reads the arguments off the
 * interpreter stack from the top down, frees each slot, calls Enumerable directly and pushes the
 * result into the return slot. Nothing in this class calls the handlers except through the
 * redirections Register installs.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

    internal partial class System_Linq_Enumerable_Binding
    {
        /// <summary>
        /// Maps each Linq helper the scripts call, closed over specific generic arguments, to the
        /// handlers below. A closed generic method has to be built before it can be registered, so
        /// the generic definitions are gathered first and each closed form is picked by its full
        /// signature.
        /// </summary>
        public static unsafe void Register(AppDomain app)
        {
            // Instance sits beside Static in the filter. Enumerable is a static class, so only its
            // public static methods come back, and DeclaredOnly keeps members inherited from
            // object out of the scan.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(System.Linq.Enumerable);
            // Keyed by method name, so each registration below costs one dictionary lookup plus a
            // short scan of that name's overloads instead of a fresh reflection query.
            Dictionary<string, List<System.Reflection.MethodInfo>> genericMethods = new Dictionary<string, List<System.Reflection.MethodInfo>>();
            // Reused as the out target of every TryGetValue below; it holds whichever name was
            // looked up last.
            List<System.Reflection.MethodInfo> lst = null;
            // Every Enumerable method is a public static one declared on Enumerable itself.
            // Overloads share a name, so each name keeps a list of its generic definitions.
            foreach (System.Reflection.MethodInfo m in type.GetMethods(flag))
            {
                // Non-generic methods, such as the Sum overloads over int, are skipped.
                // MakeGenericMethod only accepts a generic method definition and throws
                // InvalidOperationException on anything else.
                if (m.IsGenericMethodDefinition)
                {
                    // The first definition seen under a name creates that name's list; later
                    // overloads with the same name append to it.
                    if (!genericMethods.TryGetValue(m.Name, out lst))
                    {
                        lst = new List<System.Reflection.MethodInfo>();
                        genericMethods[m.Name] = lst;
                    }
                    // Lists keep the order GetMethods returned, which reflection does not fix.
                    // Picking the first match is only stable because at most one overload per name
                    // fits each full signature checked below.
                    lst.Add(m);
                }
            }
            // args is the type-argument list for MakeGenericMethod. MatchGenericParameters also
            // checks the return type and the full parameter list, because newer runtimes add
            // overloads under the same names, such as Reverse<T>(T[]) and
            // FirstOrDefault<T>(IEnumerable<T>, T). Only the first match is registered.
            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>)};
            // If Enumerable has no definition with this name, the whole block is skipped and no
            // redirection is registered for it.
            if (genericMethods.TryGetValue("Reverse", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    // For Reverse over pairs of ILTypeInstance, both the expected return type and
                    // the single parameter are IEnumerable of that pair. An overload taking an
                    // array fails the parameter check and is passed over.
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)))
                    {
                        // Binds T to the pair type, giving the concrete method the script's call
                        // refers to. The redirection is registered against this closed method, so
                        // the same call closed over another element type is not sent to
                        // Reverse_33.
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, Reverse_33);
                        // Stops at the first match, so one closed method gets exactly one handler
                        // even if a later overload also fits.
                        break;
                    }
                }
            }

            // A fresh type-argument array per block keeps each MakeGenericMethod call independent
            // of the array used by the block before.
            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>)};
            if (genericMethods.TryGetValue("Concat", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    // Concat has two parameters, so three types follow args: the return type, then
                    // first, then second, all the same IEnumerable of pairs.
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, Concat_34);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>)};
            if (genericMethods.TryGetValue("ToList", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    // ToList's return type is List of the element, not IEnumerable, so this is the
                    // type given as the expected return.
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ToList_35);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>)};
            if (genericMethods.TryGetValue("ToArray", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    // ToArray returns an array of the element type, so the expected return here is
                    // the pair array.
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>[]), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ToArray_36);
                        break;
                    }
                }
            }

            // ToArray is looked up again but closed over GameObject this time. That is a distinct
            // closed method from the pair version, so it gets its own handler, ToArray_37.
            args = new Type[]{typeof(UnityEngine.GameObject)};
            if (genericMethods.TryGetValue("ToArray", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(UnityEngine.GameObject[]), typeof(System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ToArray_37);
                        break;
                    }
                }
            }

            // First is closed over pairs with an int key, and its return type is the element
            // itself. The overload that also takes a predicate has two parameters and fails this
            // match, so only the one-argument form is redirected.
            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            if (genericMethods.TryGetValue("First", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, First_38);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            // As with First, only the one-argument FirstOrDefault fits this two-type signature;
            // the predicate form is not matched.
            if (genericMethods.TryGetValue("FirstOrDefault", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, FirstOrDefault_39);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            // Last over int-keyed pairs; only the one-argument form matches, as with First.
            if (genericMethods.TryGetValue("Last", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, Last_40);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            // LastOrDefault over int-keyed pairs; only the one-argument form matches.
            if (genericMethods.TryGetValue("LastOrDefault", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, LastOrDefault_41);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            // A second Reverse registration with a different element type. It resolves to a
            // separate closed method and handler, Reverse_42, alongside the ILTypeInstance one.
            if (genericMethods.TryGetValue("Reverse", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, Reverse_42);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            // Concat over int-keyed pairs: the return type and both parameters are the same
            // IEnumerable type.
            if (genericMethods.TryGetValue("Concat", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, Concat_43);
                        break;
                    }
                }
            }

            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            // ToList over int-keyed pairs, matched by its List return type.
            if (genericMethods.TryGetValue("ToList", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ToList_44);
                        break;
                    }
                }
            }

            // ToList again, closed over GameObject, registered with its own handler ToList_45.
            args = new Type[]{typeof(UnityEngine.GameObject)};
            if (genericMethods.TryGetValue("ToList", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.List<UnityEngine.GameObject>), typeof(System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ToList_45);
                        break;
                    }
                }
            }

            // ToArray over int-keyed pairs, the third closed form of ToArray registered in this
            // method.
            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>)};
            if (genericMethods.TryGetValue("ToArray", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>[]), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ToArray_46);
                        break;
                    }
                }
            }

            // First over pairs with a string key; a separate closed method from the int-keyed
            // First above.
            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>)};
            if (genericMethods.TryGetValue("First", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, First_47);
                        break;
                    }
                }
            }

            // FirstOrDefault over string-keyed pairs, the last redirection Register installs.
            args = new Type[]{typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>)};
            if (genericMethods.TryGetValue("FirstOrDefault", out lst))
            {
                foreach (System.Reflection.MethodInfo m in lst)
                {
                    if (m.MatchGenericParameters(args, typeof(System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>), typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, FirstOrDefault_48);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Takes one argument, so the result overwrites that argument's own slot and the stack
        /// depth is unchanged. Reverse is deferred: the returned sequence reads source only when
        /// the script enumerates it, not during this call.
        /// </summary>
        static unsafe StackObject* Reverse_33(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // ToObject needs the AppDomain to turn a stack slot back into an object.
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // With one argument, the return slot is esp minus one, the same slot the argument
            // occupies.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // The topmost slot holds the last argument, which for a one-argument method is source.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // __mStack is passed because a slot may refer to an entry in the managed object list
            // rather than hold the value itself. A null reference passes the cast, and Reverse
            // then throws ArgumentNullException. A value of any other type fails the cast with
            // InvalidCastException.
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            // The argument now lives in a local, so its slot is released before the call. If the
            // Linq call throws, the slot is already freed.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = System.Linq.Enumerable.Reverse<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>(@source);

            // The pointer PushObject returns is handed back as this handler's result, which places
            // the interpreter's stack top just above the value written into __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Two arguments, so one slot is consumed net: the result replaces first and the slot that
        /// held second is given up.
        /// </summary>
        static unsafe StackObject* Concat_34(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // With stack [..., first, second], esp minus one is second and esp minus two is first.
            // The result is written over first's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // Arguments are read from the top down, so second comes off the stack before first.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>> second = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // first sits one slot deeper, at esp minus two.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>> first = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Concat is deferred: neither sequence is enumerated until the script iterates the
            // result. A null first or second throws ArgumentNullException here, after both slots
            // were freed.
            var result_of_this_method = System.Linq.Enumerable.Concat<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>(first, second);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same one-argument layout as Reverse_33, but ToList copies the elements now. Later
        /// changes to source do not show up in the returned list.
        /// </summary>
        static unsafe StackObject* ToList_35(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Enumerates source fully during this call. An empty source yields an empty list, not
            // null.
            var result_of_this_method = System.Linq.Enumerable.ToList<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// One-argument handler that copies the ILTypeInstance pairs into a new array during the
        /// call.
        /// </summary>
        static unsafe StackObject* ToArray_36(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // An empty source yields a zero-length array. The array is a snapshot and does not
            // track source.
            var result_of_this_method = System.Linq.Enumerable.ToArray<System.Collections.Generic.KeyValuePair<ILTypeInstance, ILTypeInstance>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same layout as ToArray_36, but the elements are GameObject references.
        /// </summary>
        static unsafe StackObject* ToArray_37(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<UnityEngine.GameObject> @source = (System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)typeof(System.Collections.Generic.IEnumerable<UnityEngine.GameObject>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The array holds the same GameObject references as source; the objects themselves are
            // not copied.
            var result_of_this_method = System.Linq.Enumerable.ToArray<UnityEngine.GameObject>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns the first int-keyed pair of source through the one-argument layout.
        /// </summary>
        static unsafe StackObject* First_38(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // First throws InvalidOperationException on an empty source. The exception leaves this
            // handler after the argument slot has already been freed.
            var result_of_this_method = System.Linq.Enumerable.First<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Like First_38, but an empty source yields a value instead of throwing.
        /// </summary>
        static unsafe StackObject* FirstOrDefault_39(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // On an empty source this is default(KeyValuePair<int, GameObject>), which has key 0
            // and a null value. Scripts cannot tell that apart from a real entry with key 0 and a
            // null object.
            var result_of_this_method = System.Linq.Enumerable.FirstOrDefault<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns the last int-keyed pair of source through the one-argument layout.
        /// </summary>
        static unsafe StackObject* Last_40(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Last walks the whole sequence unless source is an IList. It throws
            // InvalidOperationException when source is empty.
            var result_of_this_method = System.Linq.Enumerable.Last<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Like Last_40, but an empty source yields a value instead of throwing.
        /// </summary>
        static unsafe StackObject* LastOrDefault_41(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // An empty source gives the default pair, with key 0 and a null value, as in
            // FirstOrDefault_39.
            var result_of_this_method = System.Linq.Enumerable.LastOrDefault<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as Reverse_33, with int-keyed GameObject pairs as the element type.
        /// </summary>
        static unsafe StackObject* Reverse_42(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Deferred as in Reverse_33. Once the script starts enumerating, the whole of source
            // is read before the first element comes out.
            var result_of_this_method = System.Linq.Enumerable.Reverse<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same two-argument layout as Concat_34: the result takes first's slot and one slot is
        /// consumed.
        /// </summary>
        static unsafe StackObject* Concat_43(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // Two arguments, so the return slot is esp minus two, where first sits.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // second is on top, so it is read first.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> second = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // first is one slot below second.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> first = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Deferred: the pairs of first are yielded and then those of second, and nothing is
            // read until the script enumerates the result.
            var result_of_this_method = System.Linq.Enumerable.Concat<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(first, second);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Copies int-keyed pairs into a new list during the call, as ToList_35 does for
        /// ILTypeInstance pairs.
        /// </summary>
        static unsafe StackObject* ToList_44(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Fully enumerates source now. An empty source gives an empty list.
            var result_of_this_method = System.Linq.Enumerable.ToList<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// GameObject version of ToList. The list holds the same object references as source.
        /// </summary>
        static unsafe StackObject* ToList_45(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<UnityEngine.GameObject> @source = (System.Collections.Generic.IEnumerable<UnityEngine.GameObject>)typeof(System.Collections.Generic.IEnumerable<UnityEngine.GameObject>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Materialises immediately, so GameObjects added to source later do not appear in the
            // list.
            var result_of_this_method = System.Linq.Enumerable.ToList<UnityEngine.GameObject>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Copies int-keyed pairs into a new array; this is the third ToArray handler in this
        /// class.
        /// </summary>
        static unsafe StackObject* ToArray_46(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The array is sized to the element count, so an empty source gives a zero-length
            // array.
            var result_of_this_method = System.Linq.Enumerable.ToArray<System.Collections.Generic.KeyValuePair<int, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// First over string-keyed pairs; the same steps as First_38.
        /// </summary>
        static unsafe StackObject* First_47(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Throws InvalidOperationException when source is empty, after the slot has been
            // freed.
            var result_of_this_method = System.Linq.Enumerable.First<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// FirstOrDefault over string-keyed pairs; an empty source returns a value instead of
        /// throwing.
        /// </summary>
        static unsafe StackObject* FirstOrDefault_48(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain appdomain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>> @source = (System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>)typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, appdomain, __mStack));
            __intp.Free(ptr_of_this_method);

            // An empty source gives the default pair, whose key and value are both null, because
            // string is a reference type.
            var result_of_this_method = System.Linq.Enumerable.FirstOrDefault<System.Collections.Generic.KeyValuePair<string, UnityEngine.GameObject>>(@source);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
