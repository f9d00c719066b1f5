using System.Runtime.CompilerServices;

namespace Model
{
    /// <summary>
    /// Awaiting an XTask awaits its completion source directly, so the source type must provide the
    /// awaiter members the compiler looks for.
    /// </summary>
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
}
