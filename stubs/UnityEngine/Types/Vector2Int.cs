// Stand-in for UnityEngine.Vector2Int (Unity is not served here).
namespace UnityEngine
{
    public struct Vector2Int
    {
        public int x;
        public int y;
    }
}
