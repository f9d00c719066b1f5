/*
 * Runs the startup resource pipeline: it picks the load type, fetches the cloud version list to
 * set the hotfix version, then downloads bundles and loads the manifest. Each stage reports
 * through PreloadBehaviour. A failing stage shows a status with progress -1, logs the error and
 * ends StartAsync without rethrowing, so later stages do not run.
 */
using System;
using UnityEngine;

namespace Model
{
    public class Preload: Entity
    {
        #region 变量

        private VersionProject versionProject;

        #endregion

        /// <summary>
        /// The IsDisposed check makes repeated calls no-ops, so PreloadBehaviour.Dispose runs once
        /// per Preload.
        /// </summary>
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
            // 初始化资源加载方式
            Define.LoadResType = Configuration.AppBuildConfig.DistributionBuild ? 2 : 1;

            try
            {
                // 更新显示状态
                UpdateStatus("验证中...", 0);

                await Validate();
            }
            catch (Exception e)
            {
                UpdateStatus("验证失败", -1);
                Log.Error($"验证资源失败: {e}");

                return;
            }

            // 检查资源
            if (Define.IsAsync)
            {
                try
                {
                    UpdateStatus("下载中...", 0);

                    await Download();
                }
                catch (Exception e)
                {
                    UpdateStatus("下载失败", -1);
                    Log.Error($"下载资源失败: {e}");

                    return;
                }

                try
                {
                    UpdateStatus("初始化...", 0);

                    // 加载资源清单
                    await App.Scene.GetComponent<ResourceComponent>().LoadManifestAsync($"{VersionHelper.GetBuildTarget()}.bytes");
                }
                catch (Exception e)
                {
                    UpdateStatus("初始化失败", -1);
                    Log.Error($"加载Manifest失败: {e}");

                    return;
                }
            }
            else
            {
                UpdateStatus("初始化...", 0);

                await XTask.CompletedTask;
            }
        }

        private async XTask Validate()
        {
            try
            {
                // 加载最新云端资源版本信息
                var httpResponse =
                        await HttpComponent.Instance.DownloadAsync(
                            VersionHelper.GetVersionProjectFullUrl(Define.LoadResType == 2));
                versionProject = httpResponse.DataAsText.FromJson<VersionProject>();

                // The lookup narrows by build target and app version, then takes the default
                // entry. A null result stops validation with an exception.
                VersionProject.Version version = versionProject
                        .GetCurrentPlatformVersion(VersionHelper.GetBuildTarget(),
                        Configuration.AppBuildConfig.AppVersion).GetVersionsByAppVersion(Configuration.AppBuildConfig.AppVersion).GetDefault();
                if (version == null)
                {
                    throw new Exception("云端版本号为空，是否还未切换版本");
                }

                Configuration.HotfixVersion = version;
            }
            catch (Exception e)
            {
                // HTTP failures are only logged here, so StartAsync goes on to the download stage
                // with Configuration.HotfixVersion left unset by this call.
                if (e is HttpException httpException)
                {
                    Log.Error(httpException.ErrorMessage);
                }
                else
                {
                    throw e;
                }
            }
        }

        private async XTask Download()
        {
            // The using block disposes the downloader once StartAsync finishes or throws.
            AssetBundleDownloaderComponent downloader = App.Scene.AddComponent<AssetBundleDownloaderComponent>();

            using (downloader)
            {
                await downloader.StartAsync();
            }
        }
    }
}
