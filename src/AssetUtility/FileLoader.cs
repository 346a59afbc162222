using System.Text;
using UnityEngine;

namespace AssetUtility
{
    /// <summary>
    /// Opens resource files through the package layers (AFileStream). With the log on, every open
    /// is recorded with its frame and time.
    /// </summary>
    public static class FileLoader
    {
        private static bool s_bEnableLog = false;

        /// <summary>
        /// Background file reads run at a lower thread priority.
        /// </summary>
        public static bool LowPriority = false;
        private static StringBuilder s_logs = new StringBuilder();

        /// <summary>
        /// A file that no layer holds reads as empty.
        /// </summary>
        public static AFileStream LoadFile(string path)
        {
            float beginTime = Time.realtimeSinceStartup;
            AFileStream stream = new AFileStream(path);
            if (s_bEnableLog)
            {
                lock (s_logs)
                {
                    s_logs.AppendLine(string.Format("F{0}: LoadFile: {1} ({2} bytes) @ {3} ms", Time.frameCount, path, stream.Length, (Time.realtimeSinceStartup - beginTime) * 1000));
                }
            }
            return stream;
        }

        /// <summary>
        /// Turning the log on clears it.
        /// </summary>
        public static void EnableLog(bool bEnable)
        {
            lock (s_logs)
            {
                if (bEnable && !s_bEnableLog)
                {
                    s_logs.Length = 0;
                }
                s_bEnableLog = bEnable;
            }
        }

        public static string GetLog()
        {
            lock (s_logs)
            {
                return s_logs.ToString();
            }
        }
    }
}
