// Stand-in for UnityEngine.MixedLightingMode (Unity is not served here).
namespace UnityEngine
{
    public enum MixedLightingMode
    {
        IndirectOnly,
        Shadowmask,
        Subtractive,
    }
}
