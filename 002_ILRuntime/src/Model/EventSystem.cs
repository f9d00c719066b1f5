/*
 * Keeps a registry of system objects, keyed by lifecycle kind and component type and filled by
 * scanning assemblies, plus a list of live components. Awake enlists a component and Destroy drops
 * it. On each call, Update and LateUpdate walk that list, and start runs once per component before
 * its first update. Lookups use the component's exact runtime type, so a system registered for a
 * base type never runs for derived ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Model
{
    /// <summary>
    /// Finds the system classes of the assemblies added to it and runs each one for the live
    /// components of its Type(): awake when a component is added, start once before its first
    /// update, update and late update each frame, destroy when it is disposed.
    /// </summary>
    public sealed class EventSystem
    {
        public static EventSystem Instance { get; } = new EventSystem();

        private readonly HashSet<Assembly> assemblies = new HashSet<Assembly>();

        /// <summary>
        /// The key is (system interface, component type), and one system object may appear under
        /// several keys.
        /// </summary>
        private readonly Dictionary<(Type, Type), List<object>> systems = new Dictionary<(Type, Type), List<object>>();

        private readonly List<Entity> components = new List<Entity>();

        /// <summary>
        /// Holds the components whose start systems have run; LateUpdate visits only these.
        /// </summary>
        private readonly HashSet<Entity> started = new HashSet<Entity>();

        public void Add(Assembly assembly)
        {
            // An assembly added twice is scanned only once, so its systems are never registered
            // twice.
            if (!this.assemblies.Add(assembly))
            {
                return;
            }
            foreach (Type type in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters))
            {
                object system = null;
                foreach (Type kind in new[] { typeof(IAwakeSystem), typeof(IStartSystem), typeof(IUpdateSystem), typeof(ILateUpdateSystem), typeof(IDestroySystem) })
                {
                    if (kind.IsAssignableFrom(type))
                    {
                        // Makes one instance per class, shared by every kind it implements. The
                        // class needs a parameterless constructor.
                        system = system ?? Activator.CreateInstance(type);
                        // The component type comes from calling the kind interface's Type method
                        // on that instance.
                        Type componentType = (Type)kind.GetMethod("Type").Invoke(system, null);
                        this.Systems(kind, componentType).Add(system);
                    }
                }
            }
        }

        public void Awake(Entity component)
        {
            this.components.Add(component);
            foreach (object system in this.Systems(typeof(IAwakeSystem), component.GetType()))
            {
                (system as IAwake)?.Run(component);
            }
        }

        public void Update()
        {
            // Walks a snapshot, so systems may add or destroy components while it runs. A
            // component added now waits for the next Update, and one disposed before it is reached
            // is skipped.
            foreach (Entity component in this.components.ToList())
            {
                if (component.IsDisposed)
                {
                    continue;
                }
                // HashSet.Add returns true only the first time, so start runs once, just before
                // that component's first update.
                if (this.started.Add(component))
                {
                    foreach (IStartSystem system in this.Systems(typeof(IStartSystem), component.GetType()))
                    {
                        system.Run(component);
                    }
                }
                foreach (IUpdateSystem system in this.Systems(typeof(IUpdateSystem), component.GetType()))
                {
                    system.Run(component);
                }
            }
        }

        public void LateUpdate()
        {
            foreach (Entity component in this.components.Where(c => this.started.Contains(c)).ToList())
            {
                foreach (ILateUpdateSystem system in this.Systems(typeof(ILateUpdateSystem), component.GetType()))
                {
                    system.Run(component);
                }
            }
        }

        public void Destroy(Entity component)
        {
            this.components.Remove(component);
            // Removing the component from started as well keeps the set from holding destroyed
            // components.
            this.started.Remove(component);
            foreach (IDestroySystem system in this.Systems(typeof(IDestroySystem), component.GetType()))
            {
                system.Run(component);
            }
        }

        private List<object> Systems(Type kind, Type componentType)
        {
            // Looking up a kind with no systems still stores an empty list, one for each kind and
            // type pair seen.
            if (!this.systems.TryGetValue((kind, componentType), out List<object> list))
            {
                list = new List<object>();
                this.systems[(kind, componentType)] = list;
            }
            return list;
        }
    }
}
