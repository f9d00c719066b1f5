// Stand-in for Unity.Jobs.JobHandle (Unity is not served here): the stand-in runs jobs at once,
// so every handle is complete.
namespace Unity.Jobs
{
    public struct JobHandle
    {
        public bool IsCompleted => true;

        public void Complete()
        {
        }
    }
}
