/*
 * Holds one operation's outcome and the continuations waiting on it. Awaiters register through
 * OnCompleted or UnsafeOnCompleted, and the first SetResult or SetException records the outcome
 * and runs them all synchronously on the calling thread. Each read of Task hands out a fresh XTask
 * wrapper around the same source. The non-generic source passes everything to a bool source whose
 * value is ignored. Completed is a shared source that is already finished.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Model
{
    /// <summary>
    /// Completes an XTask&lt;T&gt; once, with a result or an exception, and is its awaiter: the
    /// continuation runs on the thread that completes it.
    /// </summary>
    public class XTaskCompletionSource<T>: ICriticalNotifyCompletion
    {
        private AwaiterStatus state;

        private T value;

        private ExceptionDispatchInfo exception;

        private Action callback;

        public XTask<T> Task => new XTask<T>(this);

        public bool IsCompleted => this.state != AwaiterStatus.Pending;

        /// <summary>The result; a faulted source rethrows its exception with its first stack.</summary>
        public T GetResult()
        {
            switch (this.state)
            {
                case AwaiterStatus.Succeeded:
                    return this.value;
                case AwaiterStatus.Faulted:
                    // Throw always throws, so the return below is never reached.
                    this.exception.Throw();
                    return default;
                default:
                    throw new InvalidOperationException("XTask is not completed");
            }
        }

        public void SetResult(T result)
        {
            // Complete runs first so that a second completion throws before overwriting the value.
            // The value is set before Continue so that resumed code can read it.
            this.Complete(AwaiterStatus.Succeeded);
            this.value = result;
            this.Continue();
        }

        public void SetException(Exception e)
        {
            this.Complete(AwaiterStatus.Faulted);
            this.exception = ExceptionDispatchInfo.Capture(e);
            this.Continue();
        }

        public void OnCompleted(Action continuation)
        {
            this.UnsafeOnCompleted(continuation);
        }

        public void UnsafeOnCompleted(Action continuation)
        {
            if (this.IsCompleted)
            {
                // If the source is already complete, the continuation runs at once, inside this
                // call.
                continuation();
                return;
            }
            // Delegate combination keeps every waiter, and they resume in the order they
            // registered.
            this.callback += continuation;
        }

        private void Complete(AwaiterStatus status)
        {
            if (this.state != AwaiterStatus.Pending)
            {
                throw new InvalidOperationException("XTask is already completed");
            }
            this.state = status;
        }

        private void Continue()
        {
            // The callbacks are detached before they run, so the source drops its references to
            // the waiters.
            Action continuation = this.callback;
            this.callback = null;
            continuation?.Invoke();
        }
    }

    /// <summary>
    /// Completes an XTask once, with success or an exception, and is its awaiter.
    /// </summary>
    public class XTaskCompletionSource: ICriticalNotifyCompletion
    {
        internal static readonly XTaskCompletionSource Completed = CreateCompleted();

        /// <summary>
        /// The bool only marks success and is never read.
        /// </summary>
        private readonly XTaskCompletionSource<bool> source = new XTaskCompletionSource<bool>();

        public XTask Task => new XTask(this);

        public bool IsCompleted => this.source.IsCompleted;

        public void GetResult()
        {
            this.source.GetResult();
        }

        public void SetResult()
        {
            this.source.SetResult(true);
        }

        public void SetException(Exception e)
        {
            this.source.SetException(e);
        }

        public void OnCompleted(Action continuation)
        {
            this.source.OnCompleted(continuation);
        }

        public void UnsafeOnCompleted(Action continuation)
        {
            this.source.UnsafeOnCompleted(continuation);
        }

        private static XTaskCompletionSource CreateCompleted()
        {
            XTaskCompletionSource completed = new XTaskCompletionSource();
            completed.SetResult();
            return completed;
        }
    }
}
