// Stand-in for DOTween's TweenSettingsExtensions (DOTween is not served here).
namespace DG.Tweening
{
    /// <summary>
    /// Chainable setters for tween settings. Each returns the tween it was called on; a null
    /// tween is passed back unchanged.
    /// </summary>
    public static class TweenSettingsExtensions
    {
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null)
            {
                t.onUpdate = action;
            }
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null)
            {
                t.easeType = ease;
            }
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null)
            {
                t.onComplete = action;
            }
            return t;
        }

        /// <summary>
        /// Adds t to the sequence starting at atPosition seconds; the sequence's duration grows to
        /// cover it. A null tween, or the sequence itself, is not added.
        /// </summary>
        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            if (s != null && t != null && !ReferenceEquals(s, t))
            {
                s.InsertAt(atPosition, t);
            }
            return s;
        }
    }
}
