/*
 * Runs Unity coroutines so that an exception thrown while stepping them goes to a callback instead
 * of escaping. It also keeps one scene-wide runner with cached yield instructions.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Model
{
    public sealed class CoroutineRunner: MonoBehaviour
    {
        public static CoroutineRunner Instance { get; private set; }

        /// <summary>
        /// These yield instructions are shared, so waiting coroutines reuse one object instead of
        /// creating a new one on each yield.
        /// </summary>
        public static WaitForEndOfFrame EndOfFrame = new WaitForEndOfFrame();
        public static WaitForSeconds Second1 = new WaitForSeconds(1);

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            StopAllCoroutines();
            Instance = null;
        }
    }

    public static class CoroutineEx
    {
        public static Coroutine StartCoroutineEx(this MonoBehaviour self, IEnumerator enumerator, Action<Exception> ex)
        {
            return self.StartCoroutine(WithEx(enumerator, ex));
        }

        /// <summary>
        /// MoveNext sits inside the try while the yield stays outside it, because C# allows no
        /// yield return inside a try block that has a catch. After an exception the callback runs
        /// once, or nothing runs if it is null, and iteration ends.
        /// </summary>
        private static IEnumerator WithEx(IEnumerator enumerator, Action<Exception> ex)
        {
            while (true)
            {
                try
                {
                    if (!enumerator.MoveNext())
                    {
                        yield break;
                    }
                }
                catch (Exception e)
                {
                    ex?.Invoke(e);
                    yield break;
                }

                yield return enumerator.Current;
            }
        }
    }
}
