// Stand-in for UnityEngine.Application and RuntimePlatform (Unity is not served here). The
// persistent data folder is set by whoever plays Unity's part.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public static class Application
    {
        /// <summary>
        /// Defaults to a folder in the system temp directory, unlike Unity, which uses a
        /// per-application user data folder.
        /// </summary>
        private static string persistentData = Path.Combine(Path.GetTempPath(), "player-data");

        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(persistentData);
                return persistentData;
            }
            internal set
            {
                persistentData = value;
            }
        }

        public static RuntimePlatform platform =>
            OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer :
            OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer :
            OperatingSystem.IsAndroid() ? RuntimePlatform.Android :
            OperatingSystem.IsIOS() ? RuntimePlatform.IPhonePlayer : RuntimePlatform.LinuxPlayer;
    }
}
