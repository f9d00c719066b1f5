// Stand-in for UnityEngine.Quaternion (Unity is not served here).
namespace UnityEngine
{
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;
    }
}
