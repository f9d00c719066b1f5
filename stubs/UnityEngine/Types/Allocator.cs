// Stand-in for Unity.Collections.Allocator (Unity is not served here).
namespace Unity.Collections
{
    public enum Allocator
    {
        Temp,
        TempJob,
        Persistent,
    }
}
