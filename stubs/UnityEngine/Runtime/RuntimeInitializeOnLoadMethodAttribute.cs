// Stand-in for UnityEngine.RuntimeInitializeOnLoadMethodAttribute (Unity is not served here).
using System;

namespace UnityEngine
{
    /// <summary>
    /// Unity also has SubsystemRegistration, AfterAssembliesLoaded and BeforeSplashScreen stages;
    /// they are absent here.
    /// </summary>
    public enum RuntimeInitializeLoadType
    {
        AfterSceneLoad = 0,
        BeforeSceneLoad = 1,
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute
    {
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType = RuntimeInitializeLoadType.AfterSceneLoad)
        {
            this.loadType = loadType;
        }

        public RuntimeInitializeLoadType loadType { get; }
    }
}
