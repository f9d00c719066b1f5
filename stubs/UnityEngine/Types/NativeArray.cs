// Stand-in for Unity.Collections.NativeArray<T> (Unity is not served here).
using System;

namespace Unity.Collections
{
    /// <summary>
    /// Backed by a managed array. Like the engine's type it is a struct whose copies share one
    /// buffer, so a write through any copy is seen by all of them. Dispose releases the buffer
    /// of the copy it is called on; that copy then throws <see cref="ObjectDisposedException"/>
    /// on element access.
    /// </summary>
    public struct NativeArray<T> : IDisposable where T : struct
    {
        private T[] items;

        public NativeArray(int length, Allocator allocator)
        {
            if (length < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(length), length, "Length must be zero or more.");
            }

            CheckAllocator(allocator);
            items = new T[length];
        }

        /// <summary>Copies the elements of <paramref name="array"/> into a new buffer.</summary>
        public NativeArray(T[] array, Allocator allocator)
        {
            ArgumentNullException.ThrowIfNull(array);

            CheckAllocator(allocator);
            items = (T[])array.Clone();
        }

        /// <summary>Zero for a disposed or default-constructed array.</summary>
        public int Length
        {
            get { return items == null ? 0 : items.Length; }
        }

        public T this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        private T[] Items
        {
            get
            {
                if (items == null)
                {
                    throw new ObjectDisposedException(nameof(NativeArray<T>), "The array has been disposed or was never allocated.");
                }

                return items;
            }
        }

        public void Dispose()
        {
            items = null;
        }

        private static void CheckAllocator(Allocator allocator)
        {
            if (!Enum.IsDefined(allocator))
            {
                throw new ArgumentException($"Unknown allocator {(int)allocator}.", nameof(allocator));
            }
        }
    }
}
