// Stand-in for UnityEngine.Texture (Unity is not served here).
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
