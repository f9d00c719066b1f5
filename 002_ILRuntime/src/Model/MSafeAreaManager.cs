/*
 * Caches the last Screen.safeArea it has seen, and refits every registered target when Update
 * finds that value has changed. Fitting sets only anchors, so each target's offsets are left as
 * they are. The newest instance is published as Instance until it is disposed.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Model
{
    /// <summary>
    /// Fits each target's RectTransform to the screen's safe area, when the target is added and
    /// again whenever the safe area changes.
    /// </summary>
    public class MSafeAreaManager: Entity
    {
        public static MSafeAreaManager Instance { get; private set; }

        private readonly List<GameObject> targets = new List<GameObject>();

        private Rect safeArea = Screen.safeArea;

        public MSafeAreaManager()
        {
            Instance = this;
        }

        public void AddTarget(GameObject target)
        {
            this.targets.Add(target);
            // A target added twice is stored twice, and RemoveTarget removes only one of those
            // entries.
            Fit(target);
        }

        public void RemoveTarget(GameObject target)
        {
            this.targets.Remove(target);
        }

        public void Update()
        {
            // Rect comparison is exact, so only a change since the last call refits anything.
            if (Screen.safeArea == this.safeArea)
            {
                return;
            }
            this.safeArea = Screen.safeArea;
            this.targets.ForEach(Fit);
        }

        private static void Fit(GameObject target)
        {
            RectTransform rect = target.GetComponent<RectTransform>();
            Rect area = Screen.safeArea;
            // Anchors are the safe area as fractions of the screen, and the target must have a
            // RectTransform. On a 1080x2400 screen with a safe area starting at y 100 with height
            // 2200, anchorMin is (0, 0.0417) and anchorMax is (1, 0.9583).
            rect.anchorMin = new Vector2(area.x / Screen.width, area.y / Screen.height);
            rect.anchorMax = new Vector2((area.x + area.width) / Screen.width, (area.y + area.height) / Screen.height);
        }

        public override void Dispose()
        {
            if (this.IsDisposed)
            {
                return;
            }
            base.Dispose();
            Instance = null;
        }
    }
}
