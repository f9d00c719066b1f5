// Stand-in for DOTween's TweenerCore (DOTween is not served here).
namespace DG.Tweening.Core
{
    /// <summary>
    /// A tweener from a start value of type T1 to an end value of type T2, with plugin options.
    /// </summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        public T1 startValue;
        public T2 endValue;
        public TPlugOptions plugOptions;
    }
}
