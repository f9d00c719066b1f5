// Stand-in for Unity's player loop (Unity is not served here). Each frame: Start for new
// behaviours, Update, posted continuations, coroutines, LateUpdate, end-of-frame coroutines,
// then deferred destruction with OnDestroy (a closed panel is printed, as Text and Slider print
// their values); game time then advances by one fixed step, which is
// also waited out in real time so that network transfers keep pace with game time.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

        private static readonly List<Object> toDestroy = new List<Object>();

        private static readonly MainThreadContext context = new MainThreadContext();

        /// <summary>Runs the methods of an assembly marked to run at the given load stage.</summary>
        public static void RunInitializeOnLoadMethods(Assembly assembly, RuntimeInitializeLoadType loadType)
        {
            foreach (MethodInfo method in assembly.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
            {
                RuntimeInitializeOnLoadMethodAttribute attribute = method.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>();
                if (attribute != null && attribute.loadType == loadType)
                {
                    method.Invoke(null, null);
                }
            }
        }

        /// <summary>Where Resources looks for its "Resources" folder.</summary>
        public static string DataPath { get; set; } = AppContext.BaseDirectory;

        public static string PersistentDataPath
        {
            set => Application.persistentDataPath = value;
        }

        public static void RunFrame()
        {
            SynchronizationContext.SetSynchronizationContext(context);
            foreach (MonoBehaviour behaviour in Live().Where(b => !b.started).ToList())
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in Live().Where(b => b.started).ToList())
            {
                Call(behaviour, "Update");
            }
            context.Pump();
            foreach (MonoBehaviour behaviour in Live().ToList())
            {
                foreach (Coroutine coroutine in behaviour.coroutines.ToList())
                {
                    coroutine.Step();
                }
            }
            foreach (MonoBehaviour behaviour in Live().Where(b => b.started).ToList())
            {
                Call(behaviour, "LateUpdate");
            }
            foreach (MonoBehaviour behaviour in Live().ToList())
            {
                foreach (Coroutine coroutine in behaviour.coroutines.Where(c => c.WaitsForEndOfFrame).ToList())
                {
                    coroutine.Step(true);
                }
            }
            DestroyScheduled();
            Time.frameCount++;
            Time.time += Time.deltaTime;
            Thread.Sleep(TimeSpan.FromSeconds(Time.deltaTime));
        }

        /// <summary>Runs frames until the condition holds or the game time span is over.</summary>
        public static bool RunUntil(Func<bool> condition, float seconds)
        {
            float end = Time.time + seconds;
            while (!condition())
            {
                if (Time.time >= end)
                {
                    return false;
                }
                RunFrame();
            }
            return true;
        }

        public static void RunFor(float seconds)
        {
            RunUntil(() => false, seconds);
        }

        /// <summary>Unloads the scene: destroys at once every object not kept by DontDestroyOnLoad.</summary>
        public static void Clear()
        {
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !Kept(b.gameObject)).ToList())
            {
                Object.Destroy(behaviour.gameObject);
            }
            DestroyScheduled();
        }

        private static bool Kept(GameObject gameObject)
        {
            Transform root = gameObject.transform;
            while (root.parent != null)
            {
                root = root.parent;
            }
            return root.gameObject.dontDestroyOnLoad;
        }

        internal static void Wake(Component component)
        {
            // Awake and OnEnable always run together, even for a disabled behaviour. Unity calls
            // Awake on a disabled behaviour but calls OnEnable only when it is enabled.
            if (component is MonoBehaviour behaviour && !behaviour.awoken)
            {
                behaviour.awoken = true;
                behaviours.Add(behaviour);
                Call(behaviour, "Awake");
                Call(behaviour, "OnEnable");
            }
        }

        internal static void ScheduleDestroy(Object obj)
        {
            if (!toDestroy.Contains(obj))
            {
                toDestroy.Add(obj);
            }
        }

        private static IEnumerable<MonoBehaviour> Live()
        {
            return behaviours.Where(b => !b.destroyed && b.enabled);
        }

        private static void DestroyScheduled()
        {
            while (toDestroy.Count > 0)
            {
                Object obj = toDestroy[0];
                toDestroy.RemoveAt(0);
                if (obj.destroyed)
                {
                    continue;
                }
                if (obj is GameObject gameObject)
                {
                    if (gameObject.Hierarchy().Any(g => g.components.Any(c => c is UI.Text || c is UI.Slider)))
                    {
                        Console.WriteLine($"[{gameObject.name}] closed");
                    }
                    gameObject.transform.SetParent(null);
                    foreach (GameObject member in gameObject.Hierarchy().ToList())
                    {
                        foreach (Component component in member.components.ToList())
                        {
                            DestroyComponent(component);
                        }
                        member.destroyed = true;
                    }
                }
                else if (obj is Component component)
                {
                    DestroyComponent(component);
                    component.gameObject.components.Remove(component);
                }
                else
                {
                    obj.destroyed = true;
                }
            }
        }

        private static void DestroyComponent(Component component)
        {
            component.destroyed = true;
            if (component is MonoBehaviour behaviour && behaviours.Remove(behaviour))
            {
                behaviour.StopAllCoroutines();
                // Only OnDestroy runs here. Unity first calls OnDisable on a behaviour that is
                // enabled when it is destroyed.
                Call(behaviour, "OnDestroy");
            }
        }

        /// <summary>An exception in a message is logged, and the frame goes on.</summary>
        private static void Call(MonoBehaviour behaviour, string message)
        {
            for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                // Only parameterless methods are found, and their return value is dropped. So a
                // Start or other message written as an IEnumerator never runs its body, whereas
                // Unity starts it as a coroutine.
                MethodInfo method = type.GetMethod(message, Methods | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(behaviour, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException);
                    }
                    return;
                }
            }
        }

        /// <summary>Runs continuations posted from other threads on the loop's thread, once a frame.</summary>
        private sealed class MainThreadContext : SynchronizationContext
        {
            private readonly ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>> posted = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
            }

            public void Pump()
            {
                int count = posted.Count;
                while (count-- > 0 && posted.TryDequeue(out KeyValuePair<SendOrPostCallback, object> item))
                {
                    try
                    {
                        item.Key(item.Value);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
            }
        }
    }
}
