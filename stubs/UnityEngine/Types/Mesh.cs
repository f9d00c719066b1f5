// Stand-in for UnityEngine.Mesh (Unity is not served here).
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
