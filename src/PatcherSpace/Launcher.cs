using System;
using System.IO;
using System.Threading;
using Downloader;
using System.Security.Cryptography;

namespace PatcherSpace
{
    /// <summary>
    /// Program installer: fetches the new program package (packAddress) into tempDir on a worker
    /// thread, resuming a partial file, and checks its MD5 (uppercase hex). The package is then handed
    /// to the platform installer (Application.OpenURL on the main thread). tempDir/version.txt names
    /// the version the folder holds, so a partial download of the same version is kept and another
    /// version's folder is cleared.
    /// </summary>
    public sealed class Launcher
    {
        public enum ErrorCode : int
        {
            OK, Fail, NoSpace
        }

        private const string VersionFileName = "version.txt";
        private static Launcher m_instance = new Launcher();

        private LauncherConfig m_config;
        private Thread m_thread;
        private volatile ErrorCode m_errCode = ErrorCode.OK;
        private double m_totalProgress = 0.0;
        private long m_totalSize = 0;
        private string m_statusText = string.Empty;

        private Launcher()
        {
        }

        public static Launcher instance()
        {
            return m_instance;
        }

        public void init(LauncherConfig config)
        {
            m_config = config;
            m_totalProgress = 0.0;
            m_totalSize = 0;
            m_statusText = string.Empty;
            m_errCode = ErrorCode.OK;
        }

        /// <summary>
        /// The package file in tempDir: the last segment of the url's path.
        /// </summary>
        private string getPackagePath()
        {
            return Path.Combine(m_config.tempDir, Path.GetFileName(new Uri(m_config.packAddress).AbsolutePath));
        }

        public bool startInstall(Action<Exception> exceptionHandler)
        {
            if (isBusy())
                return false;
            m_errCode = ErrorCode.OK;
            m_thread = new Thread(() =>
            {
                try
                {
                    m_errCode = install();
                }
                catch (Exception e)
                {
                    m_errCode = ErrorCode.Fail;
                    if (exceptionHandler != null)
                        exceptionHandler(e);
                }
            });
            m_thread.Start();
            return true;
        }

        private string text(string key)
        {
            return m_config.stringTable != null ? m_config.stringTable[key] : key;
        }

        private ErrorCode install()
        {
            Directory.CreateDirectory(m_config.tempDir);
            File.WriteAllText(Path.Combine(m_config.tempDir, VersionFileName), m_config.targetVersion.ToString());
            string path = getPackagePath();
            m_statusText = text("downloading new version");
            var downloader = new FileDownloader();
            downloader.ProgressChanged += (object sender, DownloadEventArgs e) =>
            {
                m_totalSize = e.TotalFileSize;
                if (e.TotalFileSize > 0)
                    m_totalProgress = (double)e.CurrentFileSize / e.TotalFileSize;
            };
            try
            {
                if (!File.Exists(path) || FileDownloader.IsFileInProgress(path))
                    downloader.Download(m_config.packAddress, path);
            }
            catch (IOException e)
            {
                // ENOSPC
                if ((e.HResult & 0xFFFF) == 28 || (e.HResult & 0xFFFF) == 0x70)
                {
                    m_statusText = text("no disk space");
                    return ErrorCode.NoSpace;
                }
                throw;
            }
            m_statusText = text("verifying");
            string md5;
            using (var fs = File.OpenRead(path))
            {
                md5 = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", string.Empty);
            }
            if (!string.IsNullOrEmpty(m_config.packMd5) && !string.Equals(md5, m_config.packMd5, StringComparison.OrdinalIgnoreCase))
            {
                File.Delete(path);
                m_statusText = text("update failed");
                return ErrorCode.Fail;
            }
            m_totalProgress = 1.0;
            MainThreadTask.RunUntilFinish(() => UnityEngine.Application.OpenURL(path), null);
            m_statusText = text("waiting for finish install");
            return ErrorCode.OK;
        }

        public bool isBusy()
        {
            var thread = m_thread;
            return thread != null && thread.IsAlive;
        }

        public double getTotalProgress()
        {
            return m_totalProgress;
        }

        public string getStatusText()
        {
            return m_statusText;
        }

        public long getUpdateTotalSize()
        {
            return m_totalSize;
        }

        public ErrorCode getErrorCode()
        {
            return m_errCode;
        }

        /// <summary>
        /// Deletes tempDir unless it holds the download of version.
        /// </summary>
        public void ClearTempDir(int version, string tempDir)
        {
            string versionFile = Path.Combine(tempDir, VersionFileName);
            if (File.Exists(versionFile) && File.ReadAllText(versionFile).Trim() == version.ToString())
                return;
            ClearTempDir(tempDir);
        }

        public void ClearTempDir(string tempDir)
        {
            try
            {
                if (Directory.Exists(tempDir))
                    Directory.Delete(tempDir, true);
            }
            catch (IOException e)
            {
                UnityEngine.Debug.LogException(e);
            }
        }
    }
}
