/*
 * Loads the AppBuildConfig text asset from Resources and converts its text with FromJson on every
 * call, with nothing cached.
 */
using UnityEngine;

namespace Model
{
    public static class AppBuildConfigHelper
    {
        public static AppBuildConfig GetConfig()
        {
            return Resources.Load<TextAsset>("AppBuildConfig").text.FromJson<AppBuildConfig>();
        }
    }
}
