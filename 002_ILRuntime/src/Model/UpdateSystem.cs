using System;

namespace Model
{
    /// <summary>
    /// Base of an update system for components of type T.
    /// </summary>
    public abstract class UpdateSystem<T>: IUpdateSystem
    {
        public Type Type()
        {
            return typeof(T);
        }

        public void Run(object o)
        {
            this.Update((T)o);
        }

        public abstract void Update(T self);
    }
}
