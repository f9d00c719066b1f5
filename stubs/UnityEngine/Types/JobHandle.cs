// Stand-in for Unity.Jobs.JobHandle (Unity is not served here).
using System.Threading.Tasks;

namespace Unity.Jobs
{
    /// <summary>
    /// Tracks one scheduled piece of work. A default handle stands for no outstanding work and
    /// is complete, as in Unity; jobs that this stand-in runs at once return such a handle.
    /// </summary>
    public struct JobHandle
    {
        private readonly Task work;

        internal JobHandle(Task work)
        {
            this.work = work;
        }

        public bool IsCompleted
        {
            get { return work == null || work.IsCompleted; }
        }

        /// <summary>Blocks until the work has finished; rethrows what the work threw.</summary>
        public void Complete()
        {
            work?.GetAwaiter().GetResult();
        }
    }
}
