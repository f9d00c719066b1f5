/*
 * Lets async methods return XTask and XTask<T>. Create makes a completion source, Start runs the
 * state machine's first step at once, and each await gives the awaiter a MoveNext to call when it
 * finishes. The method's result or exception goes to that source, and Task wraps it. The generic
 * and non-generic builders differ only in the kind of source they complete.
 */
using System;
using System.Runtime.CompilerServices;

namespace Model
{
    /// <summary>
    /// Builds the XTask&lt;T&gt; of an async method. Unless the state machine has handed over its
    /// boxed self, each await boxes it as it stands, so the continuation resumes its current state.
    /// </summary>
    public struct AsyncXTaskMethodBuilder<T>
    {
        /// <summary>
        /// This is a class reference, so every copy of this struct made when the state machine is
        /// copied still completes the same source.
        /// </summary>
        private XTaskCompletionSource<T> tcs;

        private IAsyncStateMachine boxed;

        public static AsyncXTaskMethodBuilder<T> Create()
        {
            return new AsyncXTaskMethodBuilder<T> { tcs = new XTaskCompletionSource<T>() };
        }

        public XTask<T> Task => this.tcs.Task;

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine
        {
            // Runs synchronously up to the first await whose awaiter is not yet complete, or to
            // the end of the method. An exception thrown inside is caught by the state machine and
            // reaches SetException.
            stateMachine.MoveNext();
        }

        public void SetStateMachine(IAsyncStateMachine stateMachine)
        {
            this.boxed = stateMachine;
        }

        public void SetResult(T result)
        {
            this.tcs.SetResult(result);
        }

        public void SetException(Exception exception)
        {
            this.tcs.SetException(exception);
        }

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
                where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            // When boxed is null, converting the ref state machine to IAsyncStateMachine boxes a
            // copy taken now, after the state for this await has been stored. Its MoveNext
            // therefore resumes at the right point. XTaskCompletionSource awaiters treat
            // OnCompleted and UnsafeOnCompleted alike.
            awaiter.OnCompleted((this.boxed ?? stateMachine).MoveNext);
        }

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
                where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            awaiter.UnsafeOnCompleted((this.boxed ?? stateMachine).MoveNext);
        }
    }

    /// <summary>
    /// Builds the XTask of an async method with no result.
    /// </summary>
    public struct AsyncXTaskMethodBuilder
    {
        private XTaskCompletionSource tcs;

        private IAsyncStateMachine boxed;

        public static AsyncXTaskMethodBuilder Create()
        {
            return new AsyncXTaskMethodBuilder { tcs = new XTaskCompletionSource() };
        }

        public XTask Task => this.tcs.Task;

        public void Start<TStateMachine>(ref TStateMachine stateMachine) where TStateMachine : IAsyncStateMachine
        {
            stateMachine.MoveNext();
        }

        public void SetStateMachine(IAsyncStateMachine stateMachine)
        {
            this.boxed = stateMachine;
        }

        public void SetResult()
        {
            this.tcs.SetResult();
        }

        public void SetException(Exception exception)
        {
            this.tcs.SetException(exception);
        }

        public void AwaitOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
                where TAwaiter : INotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            awaiter.OnCompleted((this.boxed ?? stateMachine).MoveNext);
        }

        public void AwaitUnsafeOnCompleted<TAwaiter, TStateMachine>(ref TAwaiter awaiter, ref TStateMachine stateMachine)
                where TAwaiter : ICriticalNotifyCompletion where TStateMachine : IAsyncStateMachine
        {
            awaiter.UnsafeOnCompleted((this.boxed ?? stateMachine).MoveNext);
        }
    }
}
