using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Model
{
    /// <summary>
    /// 仅用于 Loading
    /// </summary>
    public class PreloadBehaviour : MonoBehaviour
    {
        private static PreloadBehaviour instance;

        public Text ProgressText;
        public Slider Progress;

        private string key;

        public static void Init()
        {
            PreloadBehaviour.instance = Instantiate(Resources.Load("Preload") as GameObject).GetComponent<PreloadBehaviour>();
        }

        public static void Dispose()
        {
            // The Unity null check also covers an instance whose object is already destroyed.
            if (PreloadBehaviour.instance)
            {
                PreloadBehaviour.instance.StartCoroutine(PreloadBehaviour.instance.DisposeAsync());
            }
        }

        private IEnumerator DisposeAsync()
        {
            // The panel stays up for one second so the last status can still be read.
            yield return new WaitForSeconds(1f);

            Destroy(PreloadBehaviour.instance.gameObject);
            PreloadBehaviour.instance = null;
        }

        public void UpdateStatus(string k, int t)
        {
            // -1 marks a failure, and its text is always written, even when the same key was shown
            // before.
            if (t == -1)
            {
                this.ProgressText.text = k;
            }
            else if (this.key != k)
            {
                this.key = k;
                this.ProgressText.text = this.key;
            }
        }

        public void UpdateProgress(float rate)
        {
            if (rate < 0)
            {
                rate = 0;
            }

            if (rate > 1)
            {
                rate = 1;
            }

            this.Progress.value = rate;
            // The text uses the last key, e.g. rate 0.456 shows as "key 45%".
            this.ProgressText.text = string.Format("{0} {1}%", this.key, (int)(rate * 100));
        }

        public static PreloadBehaviour Instance
        {
            get
            {
                return instance;
            }
        }
    }
}
