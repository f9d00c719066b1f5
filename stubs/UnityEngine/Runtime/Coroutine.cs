// Stand-in for Unity's coroutines and yield instructions (Unity is not served here). A yielded
// IEnumerator runs nested; null waits a frame, WaitForSeconds game time, WaitForEndOfFrame the
// end of the frame, and a Coroutine its end. An exception is logged and ends the coroutine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        private readonly MonoBehaviour owner;

        private readonly Stack<IEnumerator> routines = new Stack<IEnumerator>();

        private object waitingFor;

        private float resumeTime;

        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            routines.Push(routine);
        }

        internal bool WaitsForEndOfFrame => !done && waitingFor is WaitForEndOfFrame;

        /// <summary>Resumes the routine if what it waits for is over, up to its next yield.</summary>
        internal void Step(bool endOfFrame = false)
        {
            if (done || waitingFor is WaitForEndOfFrame != endOfFrame
                || waitingFor is WaitForSeconds && Time.time < resumeTime
                || waitingFor is Coroutine other && !other.done)
            {
                return;
            }
            waitingFor = null;
            while (true)
            {
                IEnumerator routine = routines.Peek();
                bool moved;
                try
                {
                    moved = routine.MoveNext();
                }
                catch (Exception e)
                {
                    Finish();
                    Debug.LogException(e);
                    return;
                }
                if (!moved)
                {
                    routines.Pop();
                    if (routines.Count == 0)
                    {
                        Finish();
                        return;
                    }
                    continue;
                }
                switch (routine.Current)
                {
                    case IEnumerator nested:
                        routines.Push(nested);
                        continue;
                    case WaitForSeconds wait:
                        resumeTime = Time.time + wait.seconds;
                        break;
                }
                waitingFor = routine.Current;
                return;
            }
        }

        private void Finish()
        {
            done = true;
            owner.coroutines.Remove(this);
        }
    }
}
