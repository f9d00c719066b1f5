// Stand-in for UnityEngine.LightmapBakeType (Unity is not served here).
namespace UnityEngine
{
    public enum LightmapBakeType
    {
        Realtime = 4,
        Baked = 2,
        Mixed = 1,
    }
}
