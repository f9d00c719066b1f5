using System;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
    /// <summary>
    /// An object that holds components, one of each type. An added component runs its awake
    /// systems and takes part in the update systems until it is disposed; disposing runs its
    /// destroy systems once and removes it from its parent.
    /// </summary>
    public class Entity: IDisposable
    {
        private readonly Dictionary<Type, Entity> components = new Dictionary<Type, Entity>();

        public Entity Parent { get; private set; }

        public bool IsDisposed { get; private set; }

        public T AddComponent<T>() where T : Entity, new()
        {
            T component = new T { Parent = this };
            this.components.Add(typeof(T), component);
            EventSystem.Instance.Awake(component);
            return component;
        }

        public T GetComponent<T>() where T : Entity
        {
            return this.components.TryGetValue(typeof(T), out Entity component) ? (T)component : null;
        }

        public void RemoveComponent<T>() where T : Entity
        {
            this.GetComponent<T>()?.Dispose();
        }

        public virtual void Dispose()
        {
            if (this.IsDisposed)
            {
                return;
            }
            this.IsDisposed = true;
            foreach (Entity component in this.components.Values.ToList())
            {
                component.Dispose();
            }
            EventSystem.Instance.Destroy(this);
            if (this.Parent != null && this.Parent.components.TryGetValue(this.GetType(), out Entity self) && self == this)
            {
                this.Parent.components.Remove(this.GetType());
            }
        }
    }
}
