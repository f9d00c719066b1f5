namespace Model
{
    /// <summary>
    /// The build's settings, read from the AppBuildConfig text asset.
    /// </summary>
    public class AppBuildConfig
    {
        /// <summary>
        /// A distribution build loads resources from the remote address, others from the local one.
        /// </summary>
        public bool DistributionBuild;

        public string AppVersion;

        public bool LogEnabled;

        /// <summary>
        /// Addresses of the resource server's folder, which holds VersionProject.json and one
        /// folder per version.
        /// </summary>
        public string RemoteResourceUrl;

        public string LocalResourceUrl;
    }
}
