// Stand-in for UnityEngine.RaycastHit (Unity is not served here).
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point { get; set; }

        public float distance { get; set; }
    }
}
