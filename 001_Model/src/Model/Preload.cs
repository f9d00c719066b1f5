namespace Model
{
    public class Preload : Entity
    {
        private VersionProject versionProject;

        public override void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            base.Dispose();

            PreloadBehaviour.Dispose();
        }

        private void UpdateStatus(string key, int progress)
        {
            PreloadBehaviour.Instance.UpdateStatus(key, progress);
        }

        public async XTask StartAsync()
        {
            // Distribution builds use load type 2 and all others use 1. Validate later treats 2 as
            // the switch for which version URL to fetch.
            Define.LoadResType = Configuration.AppBuildConfig.DistributionBuild ? 2 : 1;
            // When not async, the version check, download and manifest load are all skipped, and
            // only the initial status is shown.
            if (!Define.IsAsync)
            {
                UpdateStatus("初始化...", 0);

                await XTask.CompletedTask;

                return;
            }

            // Each stage has its own try block, so a failure shows that stage's error text with -1
            // and stops the later stages.
            try
            {
                UpdateStatus("验证中...", 0);

                await Validate();
            }
            catch (System.Exception e)
            {
                UpdateStatus("验证失败", -1);

                Log.Error($"验证资源失败: {e}");
                return;
            }


            try
            {
                UpdateStatus("下载中...", 0);

                await Download();
            }
            catch (System.Exception e)
            {
                UpdateStatus("下载失败", -1);

                Log.Error($"下载资源失败: {e}");
                return;
            }

            try
            {

                UpdateStatus("初始化...", 0);

                // The manifest file name is the build target plus ".bytes", so it only loads after
                // the download stage has finished.
                await App.Scene.GetComponent<ResourceComponent>().LoadManifestAsync($"{VersionHelper.GetBuildTarget()}.bytes");
            }
            catch (System.Exception e)
            {
                UpdateStatus("初始化失败", -1);

                Log.Error($"加载Manifest失败: {e}");
            }
        }

        private async XTask Validate()
        {
            try
            {
                var response = await HttpComponent.Instance.DownloadoAsync(VersionHelper.GetVersionProjectFullUrl(Define.LoadResType == 2));

                versionProject = response.DataAsText.FromJson<VersionProject>();
#pragma warning disable CS8073
                // GetDefault is called twice. If either lookup call can return null, the chain
                // throws before this check is reached.
                if ((versionProject.GetCurrentPlatformVersion(VersionHelper.GetBuildTarget(), Configuration.AppBuildConfig.AppVersion).
                     GetVersionsByAppVersion(Configuration.AppBuildConfig.AppVersion).GetDefault()) != null)
#pragma warning restore CS8073
                {
                    Configuration.HotfixVersion = versionProject.GetCurrentPlatformVersion(VersionHelper.GetBuildTarget(), Configuration.AppBuildConfig.AppVersion).
                    GetVersionsByAppVersion(Configuration.AppBuildConfig.AppVersion).GetDefault();
                }
                else
                {
                    throw new System.Exception($"云端版本号为空，是否还未切换版本");
                }
            }
            catch (System.Exception e)
            {
                // HTTP errors are only logged and swallowed, so the download stage still runs with
                // HotfixVersion unset. Any other error, including the empty-version one, is
                // rethrown.
                if (e is HttpException httpException)
                {
                    Log.Error(httpException.ErrorMessage);
                    return;
                }

                throw;
            }
        }

        private async XTask Download()
        {
            // The using block disposes the downloader once StartAsync finishes, even when it
            // throws.
            using (var downloader = App.Scene.AddComponent<AssetBundleDownloaderComponent>())
            {
                await downloader.StartAsync();
            }
        }
    }
}
