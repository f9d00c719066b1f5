namespace Model
{
    public static class Configuration
    {
        public static AppBuildConfig AppBuildConfig;

        /// <summary>
        /// The resource version that the version check chose.
        /// </summary>
        public static VersionProject.Version HotfixVersion;
    }
}
