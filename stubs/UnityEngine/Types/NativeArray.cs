// Stand-in for Unity.Collections.NativeArray<T> (Unity is not served here).
using System;

namespace Unity.Collections
{
    public enum Allocator
    {
        Temp,
        TempJob,
        Persistent,
    }

    /// <summary>
    /// Backed by a managed array; like the engine's type it is a struct whose copies share one
    /// buffer.
    /// </summary>
    public struct NativeArray<T> : IDisposable where T : struct
    {
        private T[] items;

        public NativeArray(int length, Allocator allocator)
        {
            items = new T[length];
        }

        public NativeArray(T[] array, Allocator allocator)
        {
            items = (T[])array.Clone();
        }

        public int Length => items?.Length ?? 0;

        public T this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        public void Dispose()
        {
            items = null;
        }
    }
}
