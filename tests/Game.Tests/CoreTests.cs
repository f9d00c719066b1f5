/*
 * Runs entity components, async XTask code and JSON mapping end to end. The Probe systems append a
 * tag to Probe.Calls each time the event system runs them, so one list shows the order of awake,
 * start, update, late update and destroy for a component added to App.Scene. A download test polls
 * UnityWebRequestDownload by calling EventSystem.Update until its task completes. The async
 * helpers show that results and exceptions reach the awaiter when the source completes, and the
 * JSON tests check how JsonInit writes longs and engine structs.
 */
using System;
using System.Collections.Generic;
using LitJson;
using Model;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Its Calls list holds one tag per system run, in the order the event system ran them.
    /// </summary>
    public class Probe : Entity
    {
        public readonly List<string> Calls = new List<string>();
    }

    /// <summary>
    /// Each system names Probe through Type() or its generic argument, which ties its Run to Probe
    /// instances.
    /// </summary>
    public class ProbeAwakeSystem : IAwakeSystem, IAwake
    {
        public Type Type() => typeof(Probe);

        public void Run(object o) => ((Probe)o).Calls.Add("awake");
    }

    public class ProbeStartSystem : IStartSystem
    {
        public Type Type() => typeof(Probe);

        public void Run(object o) => ((Probe)o).Calls.Add("start");
    }

    public class ProbeUpdateSystem : UpdateSystem<Probe>
    {
        public override void Update(Probe self) => self.Calls.Add("update");
    }

    public class ProbeLateUpdateSystem : ILateUpdateSystem
    {
        public Type Type() => typeof(Probe);

        public void Run(object o) => ((Probe)o).Calls.Add("late");
    }

    public class ProbeDestroySystem : IDestroySystem
    {
        public Type Type() => typeof(Probe);

        public void Run(object o) => ((Probe)o).Calls.Add("destroy");
    }

    public class CoreTests
    {
        /// <summary>
        /// Both assemblies are added so the event system also finds the Probe systems declared in
        /// this test assembly.
        /// </summary>
        public CoreTests()
        {
            EventSystem.Instance.Add(typeof(Init).Assembly);
            EventSystem.Instance.Add(typeof(CoreTests).Assembly);
            JsonInit.Init();
        }

        [Fact]
        public void SceneComponentsRunTheirSystemsFromAddToDispose()
        {
            Probe probe = App.Scene.AddComponent<Probe>();
            // Awake runs during AddComponent itself, before any update.
            Assert.Equal(new[] { "awake" }, probe.Calls);
            Assert.Same(probe, App.Scene.GetComponent<Probe>());

            EventSystem.Instance.Update();
            EventSystem.Instance.LateUpdate();
            EventSystem.Instance.Update();
            // Start runs once, before the first update; the second Update adds only another
            // "update".
            Assert.Equal(new[] { "awake", "start", "update", "late", "update" }, probe.Calls);

            // The component is removed from the scene before it is disposed; "destroy" is recorded
            // once both this and the next Update have run.
            App.Scene.RemoveComponent<Probe>();
            probe.Dispose();
            EventSystem.Instance.Update();
            Assert.Equal(new[] { "awake", "start", "update", "late", "update", "destroy" }, probe.Calls);
            Assert.True(probe.IsDisposed);
            Assert.Null(App.Scene.GetComponent<Probe>());
        }

        [Fact]
        public void DisposingAnEntityDisposesItsComponents()
        {
            Scene owner = App.Scene.AddComponent<Scene>();
            Probe probe = owner.AddComponent<Probe>();
            owner.Dispose();
            // No Update ran, so only awake and destroy appear; disposing the owner also disposed
            // its Probe and took the owner out of App.Scene.
            Assert.Equal(new[] { "awake", "destroy" }, probe.Calls);
            Assert.Null(App.Scene.GetComponent<Scene>());
        }

        [Fact]
        public void UnityWebRequestDownloadIsFollowedByItsUpdateSystem()
        {
            // The server knows only "a"; asking for "b" gives the 404 checked below.
            using (FileServer server = new FileServer(new Dictionary<string, byte[]> { ["a"] = new byte[] { 1, 2, 3 } }))
            {
                UnityWebRequestDownload download = App.Scene.AddComponent<UnityWebRequestDownload>();
                List<float> progress = new List<float>();
                XTaskCompletionSource<byte[]> result = download.DownloadAsync(server.Url + "a", progress.Add).GetAwaiter();
                // The download advances only while Update is called, so each poll runs one Update
                // and then reads IsCompleted.
                Assert.True(EngineLoopUntil(() => { EventSystem.Instance.Update(); return result.IsCompleted; }));
                Assert.Equal(new byte[] { 1, 2, 3 }, result.GetResult());
                // The last progress report is 1f once all bytes have arrived.
                Assert.Equal(1f, progress[progress.Count - 1]);

                XTaskCompletionSource<byte[]> missing = download.DownloadAsync(server.Url + "b", progress.Add).GetAwaiter();
                Assert.True(EngineLoopUntil(() => { EventSystem.Instance.Update(); return missing.IsCompleted; }));
                // The failed download completes the source with an exception that GetResult
                // rethrows.
                Assert.Contains("404", Assert.Throws<Exception>(() => missing.GetResult()).Message);
                download.Dispose();
                Assert.Null(App.Scene.GetComponent<UnityWebRequestDownload>());
            }
        }

        private static bool EngineLoopUntil(Func<bool> condition)
        {
            // Returns whether the condition became true within the limit given to RunUntil.
            return EngineLoop.RunUntil(condition, 10);
        }

        private static async XTask<int> AddOne(XTaskCompletionSource<int> source)
        {
            return await source.Task + 1;
        }

        private static async XTask Collect(XTaskCompletionSource<int> source, List<int> results)
        {
            // Awaiting an already completed task first makes the later await happen after the
            // method has started running.
            await XTask.CompletedTask;
            results.Add(await AddOne(source));
        }

        private static async XTask Fail()
        {
            await XTask.CompletedTask;
            throw new InvalidOperationException("faulted");
        }

        private static async XTask<string> CatchFailure()
        {
            try
            {
                await Fail();
                return "no exception";
            }
            catch (InvalidOperationException e)
            {
                return e.Message;
            }
        }

        [Fact]
        public void AsyncResultsReachTheAwaiterWhenTheSourceCompletes()
        {
            XTaskCompletionSource<int> source = new XTaskCompletionSource<int>();
            List<int> results = new List<int>();
            XTaskCompletionSource done = Collect(source, results).GetAwaiter();
            Assert.False(done.IsCompleted);
            // Setting 41 runs the continuation at once, so 42 is in results and done is complete
            // before SetResult returns.
            source.SetResult(41);
            Assert.Equal(new[] { 42 }, results);
            Assert.True(done.IsCompleted);
            // A source completes only once; a second SetResult throws.
            Assert.Throws<InvalidOperationException>(() => source.SetResult(1));
        }

        [Fact]
        public void FaultedXTaskRethrowsAtTheAwait()
        {
            // The exception thrown after the await in Fail reaches the try block in CatchFailure,
            // which returns its message.
            Assert.Equal("faulted", CatchFailure().GetAwaiter().GetResult());
            XTaskCompletionSource<int> pending = new XTaskCompletionSource<int>();
            // GetResult on a source that has not completed throws instead of blocking.
            Assert.Throws<InvalidOperationException>(() => pending.GetResult());
        }

        public class Record
        {
            public long Id;
            public float Ratio;
            public string Name;
        }

        [Fact]
        public void FromJsonFillsLongAndFloatFields()
        {
            Record record = "{\"Id\": 5, \"Ratio\": 0.25, \"Name\": \"a\"}".FromJson<Record>();
            Assert.Equal(5L, record.Id);
            Assert.Equal(0.25f, record.Ratio);
            Assert.Equal("a", record.Name);
        }

        [Fact]
        public void JsonInitWritesLongsAsIntegersAndEngineStructsAsTheirFields()
        {
            // 9007199254740993 is 2^53 + 1, which a double cannot hold, so the exact digits show
            // the long was written as an integer.
            Assert.Contains("\"Id\":9007199254740993,", JsonMapper.ToJson(new Record { Id = 9007199254740993L }));
            JsonData vector = JsonMapper.ToObject(JsonMapper.ToJson(new Vector3(1, 2.5f, 3)));
            // Vector3 is written as its x, y and z fields in that order.
            Assert.Equal(new[] { "x", "y", "z" }, vector.Keys);
            Assert.Equal(2.5, (double)vector["y"]);
            Assert.Equal(new[] { "x", "y", "width", "height" }, JsonMapper.ToObject(JsonMapper.ToJson(new Rect(1, 2, 3, 4))).Keys);
            JsonData color = JsonMapper.ToObject(JsonMapper.ToJson(new Color(1, 0.5f, 0, 1)));
            Assert.Equal(new[] { "r", "g", "b", "a" }, color.Keys);
            Assert.Equal(0.5, (double)color["g"]);
        }
    }
}
