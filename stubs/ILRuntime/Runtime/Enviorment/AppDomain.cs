// Stand-in for ILRuntime's AppDomain (ILRuntime is not served here). It loads script assemblies
// and runs their methods natively; a call of a CLR method and a CLR field read or write go
// through the redirections and field bindings registered on it, as an interpreted script's do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.Runtime.Enviorment
{
    public class AppDomain
    {
        private readonly Dictionary<MethodBase, CLRRedirectionDelegate> redirectMap = new Dictionary<MethodBase, CLRRedirectionDelegate>(MemberComparer.Instance);
        private readonly Dictionary<FieldInfo, CLRFieldGetterDelegate> fieldGetters = new Dictionary<FieldInfo, CLRFieldGetterDelegate>(MemberComparer.Instance);
        private readonly Dictionary<FieldInfo, CLRFieldSetterDelegate> fieldSetters = new Dictionary<FieldInfo, CLRFieldSetterDelegate>(MemberComparer.Instance);
        private readonly Dictionary<FieldInfo, KeyValuePair<CLRFieldBindingDelegate, CLRFieldBindingDelegate>> fieldBindings = new Dictionary<FieldInfo, KeyValuePair<CLRFieldBindingDelegate, CLRFieldBindingDelegate>>(MemberComparer.Instance);
        private readonly Dictionary<Type, CLRCreateDefaultInstanceDelegate> createDefaultInstances = new Dictionary<Type, CLRCreateDefaultInstanceDelegate>();
        private readonly Dictionary<Type, CLRCreateArrayInstanceDelegate> createArrayInstances = new Dictionary<Type, CLRCreateArrayInstanceDelegate>();
        private readonly Dictionary<Type, CLRMemberwiseCloneDelegate> memberwiseClones = new Dictionary<Type, CLRMemberwiseCloneDelegate>();
        private readonly List<CrossBindingAdaptor> crossBindingAdaptors = new List<CrossBindingAdaptor>();
        private readonly Dictionary<Type, IType> types = new Dictionary<Type, IType>();
        private readonly List<IType> typesById = new List<IType>();
        private readonly List<Assembly> scripts = new List<Assembly>();

        public IReadOnlyDictionary<MethodBase, CLRRedirectionDelegate> RedirectMap => redirectMap;

        public IReadOnlyDictionary<FieldInfo, CLRFieldGetterDelegate> FieldGetterMap => fieldGetters;

        public void RegisterCLRMethodRedirection(MethodBase method, CLRRedirectionDelegate func)
        {
            // Here a null method throws and a repeat registration replaces the earlier one,
            // whereas ILRuntime returns on null and keeps the first.
            redirectMap[method ?? throw new ArgumentNullException(nameof(method))] = func;
        }

        public void RegisterCLRFieldGetter(FieldInfo field, CLRFieldGetterDelegate getter)
        {
            fieldGetters[field ?? throw new ArgumentNullException(nameof(field))] = getter;
        }

        public void RegisterCLRFieldSetter(FieldInfo field, CLRFieldSetterDelegate setter)
        {
            fieldSetters[field ?? throw new ArgumentNullException(nameof(field))] = setter;
        }

        public void RegisterCLRFieldBinding(FieldInfo field, CLRFieldBindingDelegate copyToStack, CLRFieldBindingDelegate assignFromStack)
        {
            fieldBindings[field ?? throw new ArgumentNullException(nameof(field))] = new KeyValuePair<CLRFieldBindingDelegate, CLRFieldBindingDelegate>(copyToStack, assignFromStack);
        }

        public void RegisterCLRCreateDefaultInstance(Type type, CLRCreateDefaultInstanceDelegate createDefaultInstance)
        {
            createDefaultInstances[type] = createDefaultInstance;
        }

        public void RegisterCLRCreateArrayInstance(Type type, CLRCreateArrayInstanceDelegate createArray)
        {
            createArrayInstances[type] = createArray;
        }

        public void RegisterCLRMemberwiseClone(Type type, CLRMemberwiseCloneDelegate memberwiseClone)
        {
            memberwiseClones[type] = memberwiseClone;
        }

        public void RegisterCrossBindingAdaptor(CrossBindingAdaptor adaptor)
        {
            crossBindingAdaptors.Add(adaptor);
        }

        /// <summary>Loads a script assembly; its types become ILTypes and run natively.</summary>
        public void LoadAssembly(Stream stream)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                scripts.Add(Assembly.Load(memory.ToArray()));
            }
        }

        public IType GetType(string fullName)
        {
            foreach (Assembly script in scripts)
            {
                Type type = script.GetType(fullName);
                if (type != null)
                {
                    return GetType(type);
                }
            }
            Type clrType = Type.GetType(fullName) ?? System.AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
            return clrType == null ? null : GetType(clrType);
        }

        public IType GetType(Type type)
        {
            if (!types.TryGetValue(type, out IType result))
            {
                result = scripts.Contains(type.Assembly) ? new ILType(type, this, typesById.Count) : (IType)new CLRType(type, this, typesById.Count);
                types[type] = result;
                typesById.Add(result);
            }
            return result;
        }

        public IType GetType(int id)
        {
            return typesById[id];
        }

        /// <summary>
        /// Runs a method as a script's call does: a script method natively, a CLR method through
        /// its redirection when one is registered, and by reflection otherwise.
        /// </summary>
        public object Invoke(IMethod method, object instance, params object[] p)
        {
            p = p ?? new object[0];
            if (method is CLRMethod clrMethod && redirectMap.TryGetValue(clrMethod.MethodBase, out CLRRedirectionDelegate redirection))
            {
                using (ILIntepreter intepreter = new ILIntepreter(this))
                {
                    return intepreter.Call(redirection, clrMethod, instance, p);
                }
            }
            MethodBase info = method is CLRMethod clr ? clr.MethodBase : ((ILMethod)method).MethodInfo;
            return info is ConstructorInfo constructor ? constructor.Invoke(p) : info.Invoke(instance is ILTypeInstance script ? script.Instance : instance, p);
        }

        internal object GetFieldValue(FieldInfo field, object target)
        {
            if (fieldBindings.TryGetValue(field, out var binding) && binding.Key != null)
            {
                using (ILIntepreter intepreter = new ILIntepreter(this))
                {
                    return intepreter.CopyToStack(binding.Key, field.FieldType, ref target);
                }
            }
            return fieldGetters.TryGetValue(field, out CLRFieldGetterDelegate getter) ? getter(ref target) : field.GetValue(target);
        }

        internal void SetFieldValue(FieldInfo field, ref object target, object value)
        {
            if (fieldBindings.TryGetValue(field, out var binding) && binding.Value != null)
            {
                using (ILIntepreter intepreter = new ILIntepreter(this))
                {
                    intepreter.AssignFromStack(binding.Value, field.FieldType, ref target, value);
                }
            }
            else if (fieldSetters.TryGetValue(field, out CLRFieldSetterDelegate setter))
            {
                setter(ref target, value);
            }
            else
            {
                field.SetValue(target, value);
            }
        }

        internal object CreateDefaultInstance(Type type)
        {
            return createDefaultInstances.TryGetValue(type, out CLRCreateDefaultInstanceDelegate create) ? create() : Activator.CreateInstance(type);
        }

        internal object CreateArrayInstance(Type type, int size)
        {
            return createArrayInstances.TryGetValue(type, out CLRCreateArrayInstanceDelegate create) ? create(size) : Array.CreateInstance(type, size);
        }

        internal object PerformMemberwiseClone(Type type, object target)
        {
            // With no clone registered, this stub returns the same object rather than a copy,
            // whereas ILRuntime falls back to calling MemberwiseClone through reflection.
            return memberwiseClones.TryGetValue(type, out CLRMemberwiseCloneDelegate clone) ? clone(ref target) : target;
        }

        internal CrossBindingAdaptor FindAdaptor(Type scriptType)
        {
            return crossBindingAdaptors.FirstOrDefault(a => a.BaseCLRType.IsAssignableFrom(scriptType));
        }

        /// <summary>
        /// Members are matched by metadata token and declaring type, so one found through a
        /// derived type or built again with MakeGenericMethod still finds its registration.
        /// </summary>
        private sealed class MemberComparer : IEqualityComparer<MethodBase>, IEqualityComparer<FieldInfo>
        {
            public static readonly MemberComparer Instance = new MemberComparer();

            public bool Equals(MethodBase x, MethodBase y)
            {
                return Same(x, y) && (!x.IsGenericMethod || x.GetGenericArguments().SequenceEqual(y.GetGenericArguments()));
            }

            public bool Equals(FieldInfo x, FieldInfo y)
            {
                return Same(x, y);
            }

            public int GetHashCode(MethodBase obj)
            {
                return HashCode.Combine(obj.MetadataToken, obj.DeclaringType);
            }

            public int GetHashCode(FieldInfo obj)
            {
                return HashCode.Combine(obj.MetadataToken, obj.DeclaringType);
            }

            private static bool Same(MemberInfo x, MemberInfo y)
            {
                return x.MetadataToken == y.MetadataToken && x.Module == y.Module && x.DeclaringType == y.DeclaringType;
            }
        }
    }
}
