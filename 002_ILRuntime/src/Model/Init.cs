using UnityEngine;

namespace Model
{
    /// <summary>
    /// The start component: it sets the game up, runs the loading flow, and pumps the component
    /// systems every frame.
    /// </summary>
    public class Init: MonoBehaviour
    {
        private async void Start()
        {
            Preinit.Init();
            EventSystem.Instance.Add(typeof(Init).Assembly);
            App.Scene.AddComponent<HttpComponent>();
            App.Scene.AddComponent<ResourceComponent>();

            PreloadBehaviour.Init();
            Preload preload = new Preload();
            await preload.StartAsync();
            preload.Dispose();
        }

        private void Update()
        {
            EventSystem.Instance.Update();
        }

        private void LateUpdate()
        {
            EventSystem.Instance.LateUpdate();
        }
    }
}
