// Stand-in for ILRuntime's script object (ILRuntime is not served here). Scripts run natively,
// so an instance wraps the script's own object and indexes its fields by the script type's
// field order; the static instance of a type indexes its static fields.
using ILRuntime.CLR.TypeSystem;

namespace ILRuntime.Runtime.Intepreter
{
    public class ILTypeInstance
    {
        private readonly ILType type;

        private object clrInstance;

        public ILTypeInstance(ILType type, object instance)
        {
            this.type = type;
            Instance = instance;
        }

        public ILType Type => type;

        /// <summary>The script's native object; null for a type's static instance.</summary>
        public object Instance { get; }

        /// <summary>The CLR object that stands for this instance through a cross-binding adaptor.</summary>
        public object CLRInstance
        {
            get
            {
                if (clrInstance == null)
                {
                    clrInstance = type.AppDomain.FindAdaptor(type.TypeForCLR)?.CreateCLRInstance(type.AppDomain, this);
                }
                return clrInstance;
            }
        }

        public object this[int index]
        {
            get
            {
                return type.Fields[index].GetValue(Instance);
            }
            set
            {
                type.Fields[index].SetValue(Instance, value);
            }
        }
    }
}
