// Stand-in for ILRuntime's conversion helpers (ILRuntime is not served here). CheckCLRTypes
// turns a value taken off the interpreter stack into the CLR type that a call expects.
using System;
using System.Linq;
using System.Reflection;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.CLR.Utils
{
    public static class Extensions
    {
        [Flags]
        public enum TypeFlags
        {
            Default = 0,
            IsPrimitive = 1,
            IsByRef = 2,
            IsEnum = 4,
            IsDelegate = 8,
            IsValueType = 16,
        }

        /// <summary>
        /// In this stub flags is ignored, whereas ILRuntime's CheckCLRTypes uses it to choose the
        /// conversion.
        /// </summary>
        public static object CheckCLRTypes(this Type type, object obj, TypeFlags flags = TypeFlags.Default)
        {
            if (obj == null || type.IsInstanceOfType(obj) && !(obj is ILTypeInstance))
            {
                return obj;
            }
            if (obj is ILTypeInstance instance)
            {
                return type.IsInstanceOfType(instance.Instance) ? instance.Instance : instance.CLRInstance;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, obj);
            }
            if (type == typeof(bool))
            {
                return Convert.ToInt32(obj) != 0;
            }
            if (type.IsPrimitive)
            {
                return Convert.ChangeType(obj, type);
            }
            if (obj is Delegate method && typeof(Delegate).IsAssignableFrom(type))
            {
                return Delegate.CreateDelegate(type, method.Target, method.Method);
            }
            return obj;
        }

        public static bool CheckMethodParams(this MethodInfo method, Type[] args)
        {
            return method.GetParameters().Select(p => p.ParameterType).SequenceEqual(args);
        }

        /// <summary>
        /// Whether a generic method definition, closed over genericArguments, returns returnType
        /// and takes exactly parameters.
        /// </summary>
        public static bool MatchGenericParameters(this MethodInfo method, Type[] genericArguments, Type returnType, params Type[] parameters)
        {
            if (method.GetGenericArguments().Length != genericArguments.Length)
            {
                return false;
            }
            MethodInfo closed;
            try
            {
                closed = method.MakeGenericMethod(genericArguments);
            }
            catch (ArgumentException)
            {
                return false;
            }
            return closed.ReturnType == returnType && closed.CheckMethodParams(parameters);
        }
    }
}
