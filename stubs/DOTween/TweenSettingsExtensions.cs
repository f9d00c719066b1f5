// Stand-in for DOTween's TweenSettingsExtensions (DOTween is not served here).
namespace DG.Tweening
{
    /// <summary>
    /// Chainable setters for tween settings. Each returns the tween it was called on.
    /// </summary>
    public static class TweenSettingsExtensions
    {
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.easeType = ease;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        /// <summary>
        /// Adds t to the sequence starting at atPosition seconds; the sequence's duration grows to
        /// cover it.
        /// </summary>
        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            s.InsertAt(atPosition, t);
            return s;
        }
    }
}
