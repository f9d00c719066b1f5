// Stand-in for DOTween's NoOptions (DOTween is not served here).
namespace DG.Tweening.Plugins.Options
{
    public struct NoOptions
    {
    }
}
