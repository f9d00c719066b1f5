// Stand-in for ILRuntime's view of a CLR type (ILRuntime is not served here). Fields are named
// by index, as field references on the stack name them; reads and writes go through the
// AppDomain's registered field bindings, getters and setters.
using System;
using System.Linq;
using System.Reflection;
using ILRuntime.CLR.Method;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.CLR.TypeSystem
{
    public class CLRType : IType
    {
        internal const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        private readonly AppDomain appdomain;

        private readonly FieldInfo[] fields;

        public CLRType(Type type, AppDomain appdomain, int index)
        {
            TypeForCLR = type;
            this.appdomain = appdomain;
            TypeIndex = index;
            fields = type.GetFields(All);
        }

        public Type TypeForCLR { get; }

        public int TypeIndex { get; }

        public int GetFieldIndex(FieldInfo field)
        {
            return Array.FindIndex(fields, f => f.MetadataToken == field.MetadataToken && f.Module == field.Module);
        }

        public object GetFieldValue(int index, object target)
        {
            return appdomain.GetFieldValue(fields[index], target);
        }

        /// <summary>A boxed struct target is replaced by its updated copy.</summary>
        public void SetFieldValue(int index, ref object target, object value, bool skipWriteBack = false)
        {
            appdomain.SetFieldValue(fields[index], ref target, value);
        }

        public void SetStaticFieldValue(int index, object value)
        {
            object target = null;
            appdomain.SetFieldValue(fields[index], ref target, value);
        }

        public object CreateDefaultInstance()
        {
            return appdomain.CreateDefaultInstance(TypeForCLR);
        }

        public object CreateArrayInstance(int size)
        {
            return appdomain.CreateArrayInstance(TypeForCLR, size);
        }

        public object PerformMemberwiseClone(object target)
        {
            return appdomain.PerformMemberwiseClone(TypeForCLR, target);
        }

        /// <summary>".ctor" names a constructor.</summary>
        public IMethod GetMethod(string name, int paramCount)
        {
            MethodBase method = name == ".ctor"
                ? TypeForCLR.GetConstructors(All).FirstOrDefault(c => c.GetParameters().Length == paramCount)
                : TypeForCLR.GetMethods(All).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == paramCount);
            return method == null ? null : new CLRMethod(method);
        }
    }
}
