// Stand-in for DOTween's Sequence (DOTween is not served here).
using System.Collections.Generic;

namespace DG.Tweening
{
    /// <summary>
    /// A tween made of other tweens, each placed at a time position within it.
    /// </summary>
    public sealed class Sequence : Tween
    {
        private readonly List<KeyValuePair<float, Tween>> insertedTweens = new List<KeyValuePair<float, Tween>>();

        /// <summary>
        /// Places the tween at the given time position and grows the duration so it ends no
        /// earlier than the tween does.
        /// </summary>
        internal void InsertAt(float atPosition, Tween tween)
        {
            insertedTweens.Add(new KeyValuePair<float, Tween>(atPosition, tween));
            float end = atPosition + tween.duration;
            if (end > duration)
            {
                duration = end;
            }
        }
    }
}
