// Stand-in for UnityEngine.MonoBehaviour (Unity is not served here): script components whose
// Awake, Start, Update, LateUpdate and OnDestroy the engine loop calls, and their coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal bool awoken;

        internal bool started;

        /// <summary>Runs the routine up to its first yield now, and the rest in later frames.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine coroutine in coroutines)
            {
                coroutine.done = true;
            }
            coroutines.Clear();
        }
    }
}
