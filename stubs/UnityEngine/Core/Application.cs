// Stand-in for UnityEngine (engine not rebuilt): Application (paths and platform settable by the host, OpenURL recorded and printed), RuntimePlatform, NetworkReachability, SystemLanguage.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        OSXWebPlayer = 3,
        OSXDashboardPlayer = 4,
        WindowsWebPlayer = 5,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        PS3 = 9,
        XBOX360 = 10,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16,
        WebGLPlayer = 17,
        WSAPlayerX86 = 18,
        WSAPlayerX64 = 19,
        WSAPlayerARM = 20,
        PS4 = 25,
        XboxOne = 27,
        tvOS = 31,
        Switch = 32
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic = 19, Indonesian, Italian, Japanese,
        Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak,
        Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional,
        Unknown, Hugarian = 18
    }

    public sealed class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;

        internal static void Emit(string condition, LogType type, string stackTrace = "")
        {
            string prefix = type == LogType.Log ? "" : "[" + type + "] ";
            Console.WriteLine(prefix + condition);
            if (s_InCallback) return;   // a handler that logs would call itself forever
            s_InCallback = true;
            try { Raise(condition, stackTrace, type); }
            finally { s_InCallback = false; }
        }

        [ThreadStatic] static bool s_InCallback;

        static void Raise(string condition, string stackTrace, LogType type)
        {
            // As in Unity, the non-threaded handlers hear only what the main thread logs.
            bool main = EngineLoop.MainThread == null || EngineLoop.MainThread == System.Threading.Thread.CurrentThread;
            LogCallback h = main ? logMessageReceived : null;
            if (h != null) h(condition, stackTrace, type);
            h = logMessageReceivedThreaded;
            if (h != null) h(condition, stackTrace, type);
        }

        static string BaseDir { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }
        static string s_DataPath, s_PersistentDataPath, s_StreamingAssetsPath, s_TemporaryCachePath;

        // Host/test setters: Unity's paths are read-only; here the host points them where it wants.
        public static string dataPath { get { return s_DataPath ?? BaseDir + "/Data"; } set { s_DataPath = value; } }
        public static string persistentDataPath { get { return s_PersistentDataPath ?? BaseDir + "/persistent"; } set { s_PersistentDataPath = value; } }
        public static string streamingAssetsPath { get { return s_StreamingAssetsPath ?? dataPath + "/StreamingAssets"; } set { s_StreamingAssetsPath = value; } }
        public static string temporaryCachePath { get { return s_TemporaryCachePath ?? BaseDir + "/cache"; } set { s_TemporaryCachePath = value; } }

        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool isEditor { get; set; }
        public static bool isPlaying { get; set; } = true;
        public static bool isWebPlayer { get { return false; } }
        public static bool isLoadingLevel { get { return false; } }
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.BelowNormal;
        public static string unityVersion { get { return "5.6.0f3"; } }
        public static string absoluteURL { get { return ""; } }
        public static string srcValue { get { return ""; } }
        public static bool genuine { get { return true; } }
        public static bool genuineCheckAvailable { get { return false; } }
        public static bool webSecurityEnabled { get { return false; } }
        public static int streamedBytes { get { return 0; } }
        public static int levelCount { get { return 1; } }
        public static int loadedLevel { get; private set; }
        public static string loadedLevelName { get; private set; } = "";

        /// <summary>URLs passed to OpenURL, in order (nothing is opened; each is printed).</summary>
        public static readonly List<string> OpenedURLs = new List<string>();

        public static void OpenURL(string url) { OpenedURLs.Add(url); Console.WriteLine("Application.OpenURL: " + url); }
        public static void Quit() { EngineLoop.QuitRequested = true; }
        public static void CancelQuit() { EngineLoop.QuitRequested = false; }
        public static bool HasProLicense() { return false; }
        public static bool HasUserAuthorization(UserAuthorization mode) { return false; }
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode) { return null; }
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        public static float GetStreamProgressForLevel(string levelName) { return 1f; }
        public static void CaptureScreenshot(string filename) { }
        public static void LoadLevel(string name) { loadedLevelName = name; }
        public static void LoadLevelAdditive(string name) { }
        public static AsyncOperation LoadLevelAsync(string name) { loadedLevelName = name; return null; }
        public static AsyncOperation LoadLevelAdditiveAsync(string name) { return null; }

        internal static void Reset()
        {
            OpenedURLs.Clear();
        }
    }
}
