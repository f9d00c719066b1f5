// Stand-in for DOTween's VectorOptions (DOTween is not served here).
namespace DG.Tweening.Plugins.Options
{
    public struct VectorOptions
    {
    }
}
