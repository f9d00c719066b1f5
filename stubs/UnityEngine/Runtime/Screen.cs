// Stand-in for UnityEngine.Screen and SleepTimeout (Unity is not served here): a full-screen
// display whose safe area is the whole screen.
namespace UnityEngine
{
    public static class SleepTimeout
    {
        public const int NeverSleep = -1;

        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static int width { get; private set; } = 1920;

        public static int height { get; private set; } = 1080;

        public static Rect safeArea => new Rect(0, 0, width, height);

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }
}
