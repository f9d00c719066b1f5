/*
 * States an awaiter can report: still pending, succeeded, or faulted.
 */
namespace Model
{
    public enum AwaiterStatus
    {
        Pending,
        Succeeded,
        Faulted
    }
}
