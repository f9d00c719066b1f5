using UnityEngine;

namespace Model
{
    public static class VersionHelper
    {
        /// <summary>
        /// The name of the build target that the resources were built for.
        /// </summary>
        public static string GetBuildTarget()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    return "Android";
                case RuntimePlatform.IPhonePlayer:
                    return "iOS";
                case RuntimePlatform.OSXPlayer:
                    return "StandaloneOSX";
                case RuntimePlatform.WindowsPlayer:
                    return "StandaloneWindows64";
                default:
                    return "StandaloneLinux64";
            }
        }

        /// <summary>
        /// The resource server's folder: the remote one, or the local one.
        /// </summary>
        public static string GetResourceUrl(bool remote)
        {
            return remote ? Configuration.AppBuildConfig.RemoteResourceUrl : Configuration.AppBuildConfig.LocalResourceUrl;
        }

        public static string GetVersionProjectFullUrl(bool remote)
        {
            return $"{GetResourceUrl(remote)}VersionProject.json";
        }
    }
}
