// Stand-in for ILRuntime's binding entry (ILRuntime is not served here): the generated bindings
// hand their registration over once, and every AppDomain initialised here gets it.
using System;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.CLRBinding
{
    public static class CLRBindingUtils
    {
        private static Action<AppDomain> initialize;

        public static void RegisterBindingAction(Action<AppDomain> action)
        {
            initialize = action;
        }

        public static void Initialize(AppDomain appdomain)
        {
            initialize?.Invoke(appdomain);
        }
    }
}
