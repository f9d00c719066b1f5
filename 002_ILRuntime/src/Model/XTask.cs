/*
 * Defines awaitable struct tasks, with and without a result, that wrap a completion source.
 * GetAwaiter hands back that source, so the source itself serves as the awaiter.
 * AsyncMethodBuilder lets async methods return these types, built by the named builders.
 */
using System.Runtime.CompilerServices;

namespace Model
{
    [AsyncMethodBuilder(typeof(AsyncXTaskMethodBuilder<>))]
    public readonly struct XTask<T>
    {
        public readonly XTaskCompletionSource<T> Source;

        public XTask(XTaskCompletionSource<T> source)
        {
            this.Source = source;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public XTaskCompletionSource<T> GetAwaiter()
        {
            return this.Source;
        }
    }

    /// <summary>
    /// The task of an async method with no result; awaiting it awaits its completion source.
    /// </summary>
    [AsyncMethodBuilder(typeof(AsyncXTaskMethodBuilder))]
    public readonly struct XTask
    {
        /// <summary>
        /// Wraps the shared completed source, so awaiting this task continues at once.
        /// </summary>
        public static XTask CompletedTask { get; } = new XTask(XTaskCompletionSource.Completed);

        public readonly XTaskCompletionSource Source;

        public XTask(XTaskCompletionSource source)
        {
            this.Source = source;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public XTaskCompletionSource GetAwaiter()
        {
            return this.Source;
        }
    }
}
