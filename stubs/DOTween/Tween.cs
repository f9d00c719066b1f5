// Stand-in for DOTween's Tween (DOTween is not served here).
namespace DG.Tweening
{
    /// <summary>
    /// Base of every tween: holds the settings applied through TweenSettingsExtensions.
    /// </summary>
    public abstract class Tween
    {
        public TweenCallback onUpdate;
        public TweenCallback onComplete;
        public Ease easeType;

        /// <summary>
        /// Length of one play-through in seconds. A Sequence grows it to cover every inserted tween.
        /// </summary>
        public float duration;
    }
}
