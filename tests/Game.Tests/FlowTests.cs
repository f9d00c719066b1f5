/*
 * Drives the game's start-up flow end to end inside the player's frame loop. Each test builds a
 * temp folder with copied prefabs and its own AppBuildConfig.json, serves a version project, a
 * file list and bundle bytes from a FileServer, then adds Init and runs frames until the loading
 * panel logs that it closed. Results are read from console output captured in a StringWriter, from
 * files written under the data folder, and from statics such as Configuration.HotfixVersion.
 * EngineLoop, App.Scene, Console and those statics are process-wide, so parallel runs are disabled
 * and Dispose resets them between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Model;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>Records that the test's Debugger prefab was instantiated.</summary>
    public class DebuggerProbe : MonoBehaviour
    {
        /// <summary>
        /// Static, so it carries over between tests; tests compare it before and after an action
        /// rather than against a fixed number.
        /// </summary>
        public static int Woken;

        private void Awake()
        {
            Woken++;
        }
    }

    /// <summary>
    /// Runs the start component in the player's frames against a loopback server, with the
    /// game's prefabs and a config of the test's own.
    /// </summary>
    public sealed class FlowTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own empty temp folder.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        private readonly StringWriter output = new StringWriter();

        /// <summary>
        /// Kept so Dispose can restore the real console after the constructor redirects it.
        /// </summary>
        private readonly TextWriter console = Console.Out;

        /// <summary>
        /// Built by Version and Files, and changed by tests before they start a FileServer, which
        /// then serves this same dictionary.
        /// </summary>
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        private readonly string manifest = VersionHelper.GetBuildTarget() + ".bytes";

        public FlowTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "Resources"));
            foreach (string prefab in new[] { "Preload.prefab", "Debugger.prefab" })
            {
                // Only the two prefabs are copied; AppBuildConfig.json exists only once a test
                // calls Config.
                File.Copy(Path.Combine(AppContext.BaseDirectory, "Resources", prefab), Path.Combine(folder, "Resources", prefab));
            }
            EngineLoop.DataPath = folder;
            EngineLoop.PersistentDataPath = Path.Combine(folder, "data");
            // HotfixVersion is static and a previous test may have set it; several tests assert
            // that it stays null on failure.
            Configuration.HotfixVersion = null;
            // Game logs and the panel's status lines land in output, which Run and the assertions
            // parse.
            Console.SetOut(output);

            // Default setup: 1.0.1 is the default version and 1.0.0 is not, and 1.0.1 holds
            // ui.bytes, config.bytes and a manifest saying ui.bytes depends on config.bytes.
            Version("1.0.1", true);
            Version("1.0.0", false);
            Files(("ui.bytes", "ui"), ("config.bytes", "config"), (manifest, "{ \"ui.bytes\": [\"config.bytes\"], \"config.bytes\": [] }"));
        }

        public void Dispose()
        {
            // Removes what a run created, so the next test's Init starts without leftover engine
            // objects or scene components.
            EngineLoop.Clear();
            App.Scene.RemoveComponent<HttpComponent>();
            App.Scene.RemoveComponent<ResourceComponent>();
            Console.SetOut(console);
        }

        private void Version(string name, bool isDefault, string buildTarget = null)
        {
            // Reads back the JSON from an earlier call so versions accumulate; tests remove the
            // key first to start a new project.
            VersionProject project = files.ContainsKey("VersionProject.json") ? Encoding.UTF8.GetString(files["VersionProject.json"]).FromJson<VersionProject>() : new VersionProject();
            // Only the first call creates the platform and its single app "2.0", matching
            // AppVersion in Config. Later calls only append a version, so buildTarget matters only
            // on the first call.
            if (project.Platforms.Count == 0)
            {
                project.Platforms.Add(new VersionProject.PlatformVersion { BuildTarget = buildTarget ?? VersionHelper.GetBuildTarget() });
                project.Platforms[0].Apps.Add(new VersionProject.AppVersions { AppVersion = "2.0" });
            }
            project.Platforms[0].Apps[0].Versions.Add(new VersionProject.Version { Name = name, IsDefault = isDefault });
            files["VersionProject.json"] = Encoding.UTF8.GetBytes(LitJson.JsonMapper.ToJson(project));
        }

        private void Files(params (string Name, string Text)[] content)
        {
            AssetBundleDownloaderComponent.FileList list = new AssetBundleDownloaderComponent.FileList();
            foreach ((string name, string text) in content)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                // Every file is served under the 1.0.1 folder, whichever version is the default.
                files["1.0.1/" + name] = bytes;
                // Size and an uppercase hex MD5 of the exact bytes are listed. A local file with
                // the same content therefore matches and is not fetched again.
                list.Files.Add(new AssetBundleDownloaderComponent.FileList.FileInfo { Name = name, Size = bytes.Length, MD5 = Convert.ToHexString(MD5.HashData(bytes)) });
            }
            // A second call replaces FileList.json, but the bytes added by earlier calls remain on
            // the server.
            files["1.0.1/FileList.json"] = Encoding.UTF8.GetBytes(LitJson.JsonMapper.ToJson(list));
        }

        /// <summary>
        /// Remote defaults to loopback port 1, an address that is never a running server.
        /// </summary>
        private void Config(string local, string remote = "http://127.0.0.1:1/", bool distribution = false, bool log = true)
        {
            File.WriteAllText(Path.Combine(folder, "Resources", "AppBuildConfig.json"), LitJson.JsonMapper.ToJson(new AppBuildConfig
            {
                DistributionBuild = distribution, AppVersion = "2.0", LogEnabled = log, LocalResourceUrl = local, RemoteResourceUrl = remote,
            }));
        }

        /// <summary>Starts the game and runs frames until the loading panel has closed.</summary>
        private string[] Run()
        {
            new GameObject("Init").AddComponent<Init>();
            // RunUntil returns false if the closed line never appears within its limit of 20; the
            // captured output then becomes the failure message.
            Assert.True(EngineLoop.RunUntil(() => output.ToString().Contains("[Preload] closed"), 20), output.ToString());
            // Empty lines and trailing carriage returns are dropped, so lines compare the same
            // whatever line endings the writer uses.
            return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToArray();
        }

        private string[] Statuses(string[] lines)
        {
            // Keeps only status lines. "[ProgressText] " is 15 characters long, and lines ending
            // in % are progress updates such as "… 45%", which are dropped.
            return lines.Where(l => l.StartsWith("[ProgressText] ") && !l.EndsWith("%")).Select(l => l.Substring(15)).ToArray();
        }

        [Fact]
        public void StartDownloadsTheDefaultVersionAndClosesThePanelASecondAfterDispose()
        {
            using (FileServer server = new FileServer(files))
            {
                Config(server.Url);
                new GameObject("Init").AddComponent<Init>();
                // Waits only until the manifest has loaded, not until the panel closes, so the
                // closing delay can be timed from here.
                Assert.True(EngineLoop.RunUntil(() => App.Scene.GetComponent<ResourceComponent>()?.Manifest != null, 20), output.ToString());
                float disposed = Time.time;
                Assert.NotNull(PreloadBehaviour.Instance);
                Assert.True(EngineLoop.RunUntil(() => PreloadBehaviour.Instance == null, 2));
                // Time.time is the engine clock, so this range checks the one-second delay to
                // within 50 ms.
                Assert.InRange(Time.time - disposed, 0.95f, 1.05f);

                string[] lines = output.ToString().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                Assert.Equal(new[] { "验证中...", "下载中...", "初始化..." }, Statuses(lines));
                // The 100% update must come after the download status and before the next status.
                int downloading = Array.IndexOf(lines, "[ProgressText] 下载中...");
                Assert.Contains(lines.Skip(downloading), l => l == "[ProgressText] 下载中... 100%");
                Assert.True(Array.IndexOf(lines, "[ProgressText] 下载中... 100%") < Array.IndexOf(lines, "[ProgressText] 初始化..."));
                Assert.Equal("1.0.1", Configuration.HotfixVersion.Name);
                Assert.Equal("ui", File.ReadAllText(Path.Combine(folder, "data", "ui.bytes")));
                Assert.Equal("config", File.ReadAllText(Path.Combine(folder, "data", "config.bytes")));
                // The manifest entry shows that the dependency JSON served by Files was parsed.
                Assert.Equal(new[] { "config.bytes" }, App.Scene.GetComponent<ResourceComponent>().Manifest["ui.bytes"]);
            }
        }

        [Fact]
        public void FilesAlreadyCurrentAreNotDownloadedAgain()
        {
            // The local ui.bytes matches the served bytes and MD5 but config.bytes does not, so
            // only config.bytes should be requested.
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            File.WriteAllText(Path.Combine(folder, "data", "ui.bytes"), "ui");
            File.WriteAllText(Path.Combine(folder, "data", "config.bytes"), "stale");
            using (FileServer server = new FileServer(files))
            {
                Config(server.Url);
                Assert.Equal("初始化...", Statuses(Run()).Last());
                Assert.DoesNotContain("1.0.1/ui.bytes", server.Requests);
                Assert.Contains("1.0.1/config.bytes", server.Requests);
                Assert.Equal("config", File.ReadAllText(Path.Combine(folder, "data", "config.bytes")));
            }
        }

        [Fact]
        public void NoDefaultVersionFailsValidationAndDownloadsNothing()
        {
            // Rebuilding the project without the constructor's versions leaves 1.0.1 as the only
            // version, and it is not the default.
            files.Remove("VersionProject.json");
            Version("1.0.1", false);
            using (FileServer server = new FileServer(files))
            {
                Config(server.Url);
                Assert.Equal(new[] { "验证中...", "验证失败" }, Statuses(Run()));
                // Validation stops after the version project, so no file list or bundle is ever
                // requested.
                Assert.Equal(new[] { "VersionProject.json" }, server.Requests);
                Assert.Null(Configuration.HotfixVersion);
            }
        }

        [Fact]
        public void AnotherBuildTargetHasNoVersionForThisOne()
        {
            files.Remove("VersionProject.json");
            // The only platform carries another build target, so nothing matches the running one.
            Version("1.0.1", true, "Android-of-another-device");
            using (FileServer server = new FileServer(files))
            {
                Config(server.Url);
                Assert.Equal("验证失败", Statuses(Run()).Last());
            }
        }

        [Fact]
        public void UnreachableServerIsLoggedAndTheDownloadFails()
        {
            // Nothing listens on a port that was just freed, so the very first request, for
            // VersionProject.json, fails and its error is logged.
            Config($"http://127.0.0.1:{FileServer.FreePort()}/");
            string[] lines = Run();
            Assert.Equal(new[] { "验证中...", "下载中...", "下载失败" }, Statuses(lines));
            Assert.Contains(lines, l => l.StartsWith("Error: ") && l.Contains("VersionProject.json"));
            Assert.Null(Configuration.HotfixVersion);
        }

        [Fact]
        public void MissingFileOnTheServerFailsTheDownload()
        {
            // The file list still names config.bytes, so its request gets a 404.
            files.Remove("1.0.1/config.bytes");
            using (FileServer server = new FileServer(files))
            {
                Config(server.Url);
                Assert.Equal("下载失败", Statuses(Run()).Last());
            }
        }

        [Fact]
        public void MissingManifestFailsInitialisation()
        {
            // Replaces the file list with one naming only ui.bytes, so the manifest is never
            // downloaded.
            Files(("ui.bytes", "ui"));
            using (FileServer server = new FileServer(files))
            {
                Config(server.Url);
                Assert.Equal(new[] { "验证中...", "下载中...", "初始化...", "初始化失败" }, Statuses(Run()));
            }
        }

        [Fact]
        public void DistributionBuildUsesTheRemoteAddress()
        {
            using (FileServer server = new FileServer(files))
            {
                // The local address is an unused port and the remote one is the server, so the run
                // only succeeds if the remote address is used.
                Config($"http://127.0.0.1:{FileServer.FreePort()}/", server.Url, true);
                Assert.Equal("初始化...", Statuses(Run()).Last());
                Assert.Equal(2, Define.LoadResType);
            }
        }

        [Fact]
        public void LogEnabledInstantiatesTheDebuggerAndTurnsTheLoggerOn()
        {
            // Replaces the copied Debugger prefab with one whose only component is DebuggerProbe,
            // so its instantiation shows up in Woken.
            File.WriteAllText(Path.Combine(folder, "Resources", "Debugger.prefab"), "{ \"name\": \"Debugger\", \"components\": [ { \"type\": \"Game.Tests.DebuggerProbe\" } ] }");
            Config("http://127.0.0.1:1/", log: false);
            int woken = DebuggerProbe.Woken;
            // With logging off, Preinit.Init must leave the logger disabled and create no
            // debugger.
            Preinit.Init();
            Assert.False(Debug.unityLogger.logEnabled);
            Assert.Equal(woken, DebuggerProbe.Woken);

            Config("http://127.0.0.1:1/", log: true);
            // Turning logging on must create exactly one debugger.
            Preinit.Init();
            Assert.True(Debug.unityLogger.logEnabled);
            Assert.Equal(woken + 1, DebuggerProbe.Woken);
            Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        }

        [Fact]
        public void LoadingPanelKeepsItsKeyOnFailureAndClampsProgress()
        {
            // Creates the panel without running the flow, so no server or config is needed.
            PreloadBehaviour.Init();
            PreloadBehaviour panel = PreloadBehaviour.Instance;
            panel.UpdateStatus("下载中...", 0);
            // A status with -1 replaces the text but keeps the previous status as the prefix for
            // later progress updates.
            panel.UpdateStatus("下载失败", -1);
            Assert.Equal("下载失败", panel.ProgressText.text);
            panel.UpdateProgress(0.456f);
            // 0.456 is shown as 45%, not rounded to 46%, while the slider keeps the raw value.
            Assert.Equal("下载中... 45%", panel.ProgressText.text);
            Assert.Equal(0.456f, panel.Progress.value);
            // Values outside 0 to 1 are clamped: 1.5 shows 100%, and -0.5 shows 0% with the slider
            // at 0.
            panel.UpdateProgress(1.5f);
            Assert.Equal("下载中... 100%", panel.ProgressText.text);
            panel.UpdateProgress(-0.5f);
            Assert.Equal("下载中... 0%", panel.ProgressText.text);
            Assert.Equal(0f, panel.Progress.value);
        }

        [Fact]
        public void PanelAreaIsFittedToTheSafeAreaUntilThePanelCloses()
        {
            PreloadBehaviour.Init();
            RectTransform area = PreloadBehaviour.Instance.Area.GetComponent<RectTransform>();
            Assert.Equal(new Vector2(0, 0), area.anchorMin);
            Assert.Equal(new Vector2(1, 1), area.anchorMax);

            UnityEngine.Object.Destroy(PreloadBehaviour.Instance.gameObject);
            // Destroy takes effect only at the end of a frame, so one frame is run before checking
            // that the safe-area manager went away with the panel.
            EngineLoop.RunFrame();
            Assert.Null(MSafeAreaManager.Instance);
            Assert.Null(App.Scene.GetComponent<MSafeAreaManager>());
        }
    }
}
