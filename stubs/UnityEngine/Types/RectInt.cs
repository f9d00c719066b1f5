// Stand-in for UnityEngine.RectInt (Unity is not served here).
namespace UnityEngine
{
    public struct RectInt
    {
        public int x { get; set; }

        public int y { get; set; }

        public int width { get; set; }

        public int height { get; set; }
    }
}
