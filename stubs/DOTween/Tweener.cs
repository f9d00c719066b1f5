// Stand-in for DOTween's Tweener (DOTween is not served here).
namespace DG.Tweening
{
    /// <summary>
    /// A tween that animates one value, as opposed to a Sequence of tweens.
    /// </summary>
    public abstract class Tweener : Tween
    {
    }
}
