// Stand-in for Unity.Jobs.JobHandle (Unity is not served here): the stand-in runs jobs at once,
// so a handle has nothing to wait for.
namespace Unity.Jobs
{
    public struct JobHandle
    {
    }
}
