// Stand-in for DOTween's TweenCallback (DOTween is not served here).
namespace DG.Tweening
{
    public delegate void TweenCallback();
}
