// Stand-in for UnityEngine.Sprite (Unity is not served here).
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
