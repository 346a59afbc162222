// Stand-in for UnityEngine (engine not rebuilt): Debug (prints to the console and raises Application's log events) and LogType.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public sealed class Debug
    {
        public static bool isDebugBuild { get; set; } = true;

        static string Text(object message) { return message == null ? "Null" : message.ToString(); }

        public static void Log(object message) { Application.Emit(Text(message), LogType.Log); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogWarning(object message) { Application.Emit(Text(message), LogType.Warning); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { Application.Emit(Text(message), LogType.Error); }
        public static void LogException(Exception exception)
        {
            Application.Emit(exception == null ? "Null" : exception.GetType().FullName + ": " + exception.Message, LogType.Exception, exception == null ? "" : exception.StackTrace ?? "");
        }

        public static void Break() { }
    }
}
