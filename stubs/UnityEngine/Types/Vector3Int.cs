// Stand-in for UnityEngine.Vector3Int (Unity is not served here).
namespace UnityEngine
{
    public struct Vector3Int
    {
        public int x;
        public int y;
        public int z;
    }
}
