// Stand-in for UnityEngine.Time (Unity is not served here): game time advances by a fixed step
// each frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; } = 0.02f;

        public static int frameCount { get; internal set; }
    }
}
