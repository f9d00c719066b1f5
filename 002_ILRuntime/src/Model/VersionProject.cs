using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// The resource versions on the server: for each build target, the versions built for each
    /// app version, one of them the default.
    /// </summary>
    public class VersionProject
    {
        public List<PlatformVersion> Platforms = new List<PlatformVersion>();

        /// <summary>
        /// The entry of the build target that has versions for the app version, or null.
        /// </summary>
        public PlatformVersion GetCurrentPlatformVersion(string buildTarget, string appVersion)
        {
            return this.Platforms.Find(p => p.BuildTarget == buildTarget && p.GetVersionsByAppVersion(appVersion) != null);
        }

        public class PlatformVersion
        {
            public string BuildTarget;

            public List<AppVersions> Apps = new List<AppVersions>();

            public AppVersions GetVersionsByAppVersion(string appVersion)
            {
                return this.Apps.Find(a => a.AppVersion == appVersion);
            }
        }

        public class AppVersions
        {
            public string AppVersion;

            public List<Version> Versions = new List<Version>();

            /// <summary>
            /// The default version, or null when none is marked.
            /// </summary>
            public Version GetDefault()
            {
                return this.Versions.Find(v => v.IsDefault);
            }
        }

        public class Version
        {
            /// <summary>
            /// The version's folder on the resource server.
            /// </summary>
            public string Name;

            public bool IsDefault;
        }
    }
}
