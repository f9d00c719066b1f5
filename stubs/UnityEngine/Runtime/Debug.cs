// Stand-in for UnityEngine.Debug (Unity is not served here): messages go to the console while
// the logger is enabled.
using System;

namespace UnityEngine
{
    public class Logger
    {
        public bool logEnabled { get; set; } = true;
    }

    public static class Debug
    {
        public static Logger unityLogger { get; } = new Logger();

        public static void Log(object message)
        {
            Write("Log", message);
        }

        public static void LogWarning(object message)
        {
            Write("Warning", message);
        }

        public static void LogError(object message)
        {
            Write("Error", message);
        }

        public static void LogException(Exception exception)
        {
            Write("Exception", exception);
        }

        private static void Write(string type, object message)
        {
            if (unityLogger.logEnabled)
            {
                // Messages go to standard output, unlike Unity, which writes them to its console
                // and player log.
                Console.WriteLine($"{type}: {message}");
            }
        }
    }
}
