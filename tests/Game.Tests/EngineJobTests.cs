/*
 * Drives engine-side helpers through EngineLoop, which runs frames, coroutines and deferred
 * destroys. The coroutine tests start enumerators on a CoroutineRunner with StartCoroutineEx and
 * check which steps ran and whether the exception handler was called. The listener tests check
 * that each Get returns one shared component per GameObject, that it forwards only the events with
 * a handler set, and that Remove destroys it at the next frame. The last two tests run static
 * methods by name, directly and from this assembly loaded into an ILRuntime domain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Model;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace Game.Tests
{
    /// <summary>Static methods that the static-method wrappers run.</summary>
    public static class ScriptMethods
    {
        /// <summary>
        /// Static and shared by every test, so tests clear it before use.
        /// </summary>
        public static readonly List<string> Calls = new List<string>();

        public static void None() => Calls.Add("none");

        public static void One(object a) => Calls.Add($"one {a}");

        public static void Two(object a, object b) => Calls.Add($"two {a} {b}");

        /// <summary>Records into the given list, which a copy of this assembly shares with the test.</summary>
        public static void Collect(object sink, object a, object b) => ((List<object>)sink).AddRange(new[] { a, b });
    }

    /// <summary>
    /// xUnit calls Dispose after each test, so EngineLoop.Clear drops any objects and coroutines a
    /// test left behind.
    /// </summary>
    public sealed class EngineJobTests : IDisposable
    {
        public void Dispose()
        {
            EngineLoop.Clear();
        }

        /// <summary>
        /// Step 1 runs as soon as the coroutine starts, step 2 one frame later, step 3 after the
        /// 0.1-second wait, and then it throws.
        /// </summary>
        private static IEnumerator ThrowOnThirdStep(List<int> steps)
        {
            steps.Add(1);
            yield return null;
            steps.Add(2);
            yield return new WaitForSeconds(0.1f);
            steps.Add(3);
            throw new InvalidOperationException("third");
        }

        /// <summary>
        /// The inner enumerator is yielded, so it throws inside the engine; step 4 is never
        /// reached.
        /// </summary>
        private static IEnumerator Nested(List<int> steps)
        {
            yield return ThrowOnThirdStep(steps);
            steps.Add(4);
        }

        [Fact]
        public void CoroutineExceptionGoesToTheHandlerAndEndsIt()
        {
            CoroutineRunner runner = new GameObject("runner").AddComponent<CoroutineRunner>();
            List<int> steps = new List<int>();
            List<Exception> caught = new List<Exception>();
            runner.StartCoroutineEx(ThrowOnThirdStep(steps), caught.Add);
            // Only step 1 has run, since the first yield happens before any frame.
            Assert.Equal(new[] { 1 }, steps);
            // Half a second is longer than the 0.1-second wait, so the coroutine reaches its
            // throw.
            EngineLoop.RunFor(0.5f);
            Assert.Equal(new[] { 1, 2, 3 }, steps);
            Assert.Equal("third", Assert.Single(caught).Message);
        }

        [Fact]
        public void CoroutineWithoutHandlerJustEnds()
        {
            CoroutineRunner runner = new GameObject("runner").AddComponent<CoroutineRunner>();
            List<int> steps = new List<int>();
            // A null handler is allowed; the exception ends the coroutine without failing the
            // test.
            runner.StartCoroutineEx(ThrowOnThirdStep(steps), null);
            EngineLoop.RunFor(0.5f);
            Assert.Equal(new[] { 1, 2, 3 }, steps);
        }

        [Fact]
        public void NestedEnumeratorIsRunByTheEngineNotTheHandler()
        {
            CoroutineRunner runner = new GameObject("runner").AddComponent<CoroutineRunner>();
            List<int> steps = new List<int>();
            List<Exception> caught = new List<Exception>();
            runner.StartCoroutineEx(Nested(steps), caught.Add);
            EngineLoop.RunFor(0.5f);
            Assert.Equal(new[] { 1, 2, 3 }, steps);
            // The exception from the nested enumerator does not reach the handler, though steps
            // stop at 3 in the same way.
            Assert.Empty(caught);
        }

        [Fact]
        public void CoroutineRunnerInstanceIsTheLastWokenUntilDestroyed()
        {
            CoroutineRunner first = new GameObject("first").AddComponent<CoroutineRunner>();
            CoroutineRunner second = new GameObject("second").AddComponent<CoroutineRunner>();
            // Instance is the runner woken last.
            Assert.Same(second, CoroutineRunner.Instance);
            List<int> steps = new List<int>();
            // The destroy is requested right after starting, yet step 2 still runs; the 0.1-second
            // wait never finishes, so step 3 is never added.
            second.StartCoroutineEx(ThrowOnThirdStep(steps), null);
            UnityEngine.Object.Destroy(second.gameObject);
            EngineLoop.RunFor(0.5f);
            // Instance becomes null rather than falling back to the first runner.
            Assert.Null(CoroutineRunner.Instance);
            Assert.Equal(new[] { 1, 2 }, steps);
            // Unity's bool conversion on an object is true only while it is not destroyed, so the
            // first runner survives.
            Assert.True(first);
        }

        [Fact]
        public void EventTriggerListenerIsSharedAndForwardsEvents()
        {
            GameObject button = new GameObject("button");
            EventTriggerListener listener = EventTriggerListener.Get(button);
            Assert.Same(listener, EventTriggerListener.Get(button));
            PointerEventData pointer = new PointerEventData(null);
            List<object> events = new List<object>();
            listener.onDown = data => events.Add(data);
            listener.onDrag = data => events.Add(data);
            listener.onClick = () => events.Add("click");
            listener.onUpdateSelect = () => events.Add("selected");
            // Up, end drag and select have no handler set here and record nothing; down, drag,
            // click and update-selected each record one entry.
            listener.OnPointerDown(pointer);
            listener.OnDrag(pointer);
            listener.OnPointerClick(pointer);
            listener.OnUpdateSelected(new BaseEventData(null));
            listener.OnPointerUp(pointer);
            listener.OnEndDrag(pointer);
            listener.OnSelect(new BaseEventData(null));
            Assert.Equal(new object[] { pointer, pointer, "click", "selected" }, events);

            EventTriggerListener.Remove(button);
            // Remove only schedules the destroy; the listener stays on the object until the next
            // frame runs.
            Assert.Same(listener, button.GetComponent<EventTriggerListener>());
            EngineLoop.RunFrame();
            Assert.Null(button.GetComponent<EventTriggerListener>());
            // The == null check uses Unity's equality, which is true for a destroyed object even
            // though the reference remains.
            Assert.True(listener == null);
        }

        [Fact]
        public void EnterExitAndSelectUpdateListenersForwardEvents()
        {
            GameObject item = new GameObject("item");
            List<string> events = new List<string>();
            EnterExitTriggerListener hover = EnterExitTriggerListener.Get(item);
            Assert.Same(hover, EnterExitTriggerListener.Get(item));
            hover.onEnter = () => events.Add("enter");
            hover.OnPointerEnter(new PointerEventData(null));
            // The exit handler is not set, so only "enter" is recorded.
            hover.OnPointerExit(new PointerEventData(null));
            SelectUpdateTriggerListener select = SelectUpdateTriggerListener.Get(item);
            Assert.Same(select, SelectUpdateTriggerListener.Get(item));
            select.onUpdateSelect = () => events.Add("update");
            select.OnSelect(new BaseEventData(null));
            select.OnUpdateSelected(new BaseEventData(null));
            Assert.Equal(new[] { "enter", "update" }, events);

            EnterExitTriggerListener.Remove(item);
            SelectUpdateTriggerListener.Remove(item);
            EngineLoop.RunFrame();
            Assert.Null(item.GetComponent<EnterExitTriggerListener>());
            Assert.Null(item.GetComponent<SelectUpdateTriggerListener>());
        }

        [Fact]
        public void InspectorCloseDestroysItsGameObjectWithEverySibling()
        {
            GameObject panel = new GameObject("panel");
            Inspector inspector = panel.AddComponent<Inspector>();
            CoroutineRunner sibling = panel.AddComponent<CoroutineRunner>();
            // Close destroys the whole GameObject, but only once the next frame has run.
            inspector.Close();
            Assert.True(panel);
            EngineLoop.RunFrame();
            Assert.True(panel == null);
            Assert.True(inspector == null);
            Assert.True(sibling == null);
            // The sibling runner was destroyed with the object, which clears
            // CoroutineRunner.Instance.
            Assert.Null(CoroutineRunner.Instance);
        }

        [Fact]
        public void MonoStaticMethodRunsWithZeroToThreeArguments()
        {
            ScriptMethods.Calls.Clear();
            // The method is found by name on the type and run with as many arguments as it takes,
            // from none up to three.
            new MonoStaticMethod(typeof(ScriptMethods), "None").Run();
            new MonoStaticMethod(typeof(ScriptMethods), "One").Run(1);
            new MonoStaticMethod(typeof(ScriptMethods), "Two").Run("a", 2);
            Assert.Equal(new[] { "none", "one 1", "two a 2" }, ScriptMethods.Calls);
            List<object> sink = new List<object>();
            new MonoStaticMethod(typeof(ScriptMethods), "Collect").Run(sink, "b", 3);
            // The list passed to Collect is the same one the test reads.
            Assert.Equal(new object[] { "b", 3 }, sink);
        }

        [Fact]
        public void ILStaticMethodRunsAMethodOfALoadedScriptAssembly()
        {
            AppDomain app = new AppDomain();
            using (FileStream dll = File.OpenRead(typeof(ScriptMethods).Assembly.Location))
            {
                app.LoadAssembly(dll);
            }
            List<object> sink = new List<object>();
            // The last constructor argument is the parameter count, 3 for Collect; the host list
            // passes through the interpreter, so the script call fills it.
            new ILStaticMethod(app, typeof(ScriptMethods).FullName, "Collect", 3).Run(sink, "c", 4);
            Assert.Equal(new object[] { "c", 4 }, sink);

            ScriptMethods.Calls.Clear();
            new ILStaticMethod(app, typeof(ScriptMethods).FullName, "None", 0).Run();
            // The interpreted None writes to the script's own static Calls list, so the host list
            // stays empty.
            Assert.Empty(ScriptMethods.Calls);
            // Two arguments given to a method declared with one parameter end in an
            // IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => new ILStaticMethod(app, typeof(ScriptMethods).FullName, "One", 1).Run("a", "b"));
        }
    }
}
