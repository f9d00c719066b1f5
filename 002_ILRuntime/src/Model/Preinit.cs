/*
 * Prepares the app before anything else runs: JSON conversions first, then the build config, a
 * screen that never dims, and logging switched by that config.
 */
using UnityEngine;

namespace Model
{
    public static class Preinit
    {
        // Json序列化方式等需要优先初始化
        public static void Init()
        {       
            JsonInit.Init();
            
            AppBuildConfig config = AppBuildConfigHelper.GetConfig();
            Configuration.AppBuildConfig = config;
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            if (config.LogEnabled)
            {
                Debug.unityLogger.logEnabled = true;
                // The Debugger prefab from Resources survives scene loads.
                GameObject.DontDestroyOnLoad(GameObject.Instantiate((GameObject)Resources.Load("Debugger")));
            }
            else
            {
                Debug.unityLogger.logEnabled = false;
            }
        }
    }
}
