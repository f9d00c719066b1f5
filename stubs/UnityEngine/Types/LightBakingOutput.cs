// Stand-in for UnityEngine.LightBakingOutput (Unity is not served here).
namespace UnityEngine
{
    public struct LightBakingOutput
    {
        public int probeOcclusionLightIndex;
        public int occlusionMaskChannel;
        public LightmapBakeType lightmapBakeType;
        public MixedLightingMode mixedLightingMode;
        public bool isBaked;
    }
}
