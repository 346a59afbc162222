// Stand-in for the Bugly crash-reporting SDK (not in the repository): nothing is reported; the log callback is hooked to the engine's log messages.
using UnityEngine;

public static class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);

    public static string AppId { get; private set; }
    public static bool DebugMode { get; private set; }
    public static bool ExceptionHandlerEnabled { get; private set; }

    public static void ConfigDebugMode(bool enable)
    {
        DebugMode = enable;
    }

    public static void InitWithAppId(string appId)
    {
        AppId = appId;
    }

    public static void EnableExceptionHandler()
    {
        ExceptionHandlerEnabled = true;
    }

    /// <summary>
    /// The SDK passes every engine log message on to the handler.
    /// </summary>
    public static void RegisterLogCallback(LogCallbackDelegate handler)
    {
        if (handler != null)
        {
            Application.logMessageReceived += new Application.LogCallback(handler);
        }
    }
}
