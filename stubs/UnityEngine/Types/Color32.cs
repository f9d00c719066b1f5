// Stand-in for UnityEngine.Color32 (Unity is not served here).
namespace UnityEngine
{
    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;
    }
}
