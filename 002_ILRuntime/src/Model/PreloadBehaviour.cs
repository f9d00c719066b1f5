/*
 * Drives a single preload screen spawned from the Resources prefab "Preload" and held in a static
 * field. Init creates it, the status and progress calls update its text and slider, and Dispose
 * removes it after a one-second delay. While it is alive, it registers its Area with
 * MSafeAreaManager on the scene.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Model
{
    public class PreloadBehaviour : MonoBehaviour
    {
        //静态实例
        private static PreloadBehaviour instance;
        //预加载对象
        public GameObject Area;
        public Text ProgressText;//进度提示文本
        public Slider Progress;//进度条
        public static void Init()
        {
            // Awake runs inside Instantiate, so App.Scene must exist before Init; instance is
            // assigned only after the prefab has been created.
            instance = GameObject.Instantiate(Resources.Load("Preload") as GameObject).GetComponent<PreloadBehaviour>();
        }
        
        public static void Dispose()
        {
            // Does nothing when no screen exists, for example before Init or after disposal.
            if (instance)
            {
                instance.StartCoroutine(instance.DisposeAsync());
            }
        }

        string key;

        void OnDestroy()
        {
            MSafeAreaManager.Instance.RemoveTarget(Area);
            App.Scene.RemoveComponent<MSafeAreaManager>();
        }
            
        void Awake()
        {
            App.Scene.AddComponent<MSafeAreaManager>();
             
            MSafeAreaManager.Instance.AddTarget(Area);
        }

        private System.Collections.IEnumerator DisposeAsync()
        {
            yield return new WaitForSeconds(1.0f);
            // After this, Instance returns null and Dispose does nothing until Init runs again.
            GameObject.Destroy(instance.gameObject);
            instance = null;
        }

        public void UpdateStatus(string key, int progress)
        {
            // A progress of -1 shows key without storing it; later progress text keeps the old key.
            if (progress == -1)
            {
                ProgressText.text = key;
                return;
            }
            if (this.key != key)
            {
                this.key = key;
                ProgressText.text =key;
            }
        }

        public void UpdateProgress(float rate)
        {
            // Clamps to 0..1 and truncates the percent: 0.456 shows key + " 45%", and 1.3 shows
            // key + " 100%".
            if (rate < 0) rate = 0;
            if (rate > 1) rate = 1;
            Progress.value = rate;
            ProgressText.text = key + " " + (int)(rate * 100) + "%";
        }

        
        public static PreloadBehaviour Instance => instance;
    }
}
