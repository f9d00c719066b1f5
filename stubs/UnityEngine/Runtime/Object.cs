// Stand-in for UnityEngine.Object (Unity is not served here): Unity's null rules, deferred
// Destroy and Instantiate of a GameObject hierarchy.
using System;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>Set once the engine has destroyed the object; it then compares equal to null.</summary>
        internal bool destroyed;

        internal bool dontDestroyOnLoad;

        public string name { get; set; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null);
            bool yNull = ReferenceEquals(y, null);
            if (xNull || yNull)
            {
                return (xNull || x.destroyed) && (yNull || y.destroyed);
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }

        public override bool Equals(object other)
        {
            return other is Object obj ? this == obj : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Destruction happens at the end of the current frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                EngineLoop.ScheduleDestroy(obj);
            }
        }

        /// <summary>The object is kept when the scene is unloaded.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            target.dontDestroyOnLoad = true;
        }

        /// <summary>Clones a GameObject with its components and children; the clone then wakes.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            if (original is GameObject gameObject)
            {
                GameObject clone = gameObject.Clone();
                clone.Activate();
                return clone as T;
            }
            throw new ArgumentException("Only GameObjects can be instantiated here", nameof(original));
        }
    }
}
