using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace AssetUtility
{
    /// <summary>
    /// Reads resource files (header + bundle data, see ECAssetBundleHeader) and creates their
    /// asset bundles from memory. Async loads read the file on a worker thread unless syncIO is
    /// set, and create the bundle at once when createImmediate is set or the data is at most
    /// CreateImmidiateThreshold bytes, otherwise through the engine's async creation. The callback
    /// always runs on the main thread; on a read or create failure its bundle is null.
    /// </summary>
    public static class ResourceLoader
    {
        public static int CreateImmidiateThreshold = 100 * 1024;

        /// <summary>
        /// Microseconds of queued loading work run per frame (0 or less: no limit).
        /// </summary>
        public static int LoadTimeLimit = 0;

        private static TaskQueue s_taskQueue;

        public static TaskQueue GetTaskQueue()
        {
            if (s_taskQueue == null)
            {
                s_taskQueue = new TaskQueue("ResourceLoader");
            }
            return s_taskQueue;
        }

        public static void LoadAssetBundleImmediate(string path, Action<AssetBundle, ECAssetBundleHeader, BundleFileInfo> onFinish)
        {
            byte[] data = ReadFile(path);
            BundleFileInfo info = new BundleFileInfo();
            if (data == null)
            {
                Debug.LogWarning("ResourceLoader: failed to read " + path);
                onFinish(null, null, info);
                return;
            }
            info.fileLength = data.Length;
            int headerLength;
            ECAssetBundleHeader header = ECAssetBundleHeader.Read(data, out headerLength);
            AssetBundle bundle = CreateImmediate(path, data, headerLength);
            onFinish(bundle, header, info);
        }

        public static void AsyncLoadAssetBundle(string path, bool syncIO, bool createImmediate, Action<AssetBundle, ECAssetBundleHeader, BundleFileInfo> onFinish)
        {
            GetTaskQueue().StartCoroutine(AsyncLoadAssetBundleCoroutine(path, syncIO, createImmediate, onFinish));
        }

        private static IEnumerator AsyncLoadAssetBundleCoroutine(string path, bool syncIO, bool createImmediate, Action<AssetBundle, ECAssetBundleHeader, BundleFileInfo> onFinish)
        {
            byte[] data;
            if (syncIO)
            {
                data = ReadFile(path);
            }
            else
            {
                Task<byte[]> read = Task.Run(() =>
                {
                    // Low priority reads yield the processor to the game's own threads.
                    Thread.CurrentThread.Priority = FileLoader.LowPriority ? System.Threading.ThreadPriority.BelowNormal : System.Threading.ThreadPriority.Normal;
                    return ReadFile(path);
                });
                while (!read.IsCompleted)
                {
                    yield return null;
                }
                data = read.Result;
            }

            BundleFileInfo info = new BundleFileInfo();
            if (data == null)
            {
                Debug.LogWarning("ResourceLoader: failed to read " + path);
                onFinish(null, null, info);
                yield break;
            }
            info.fileLength = data.Length;
            int headerLength;
            ECAssetBundleHeader header = ECAssetBundleHeader.Read(data, out headerLength);

            AssetBundle bundle;
            if (createImmediate || data.Length - headerLength <= CreateImmidiateThreshold)
            {
                bundle = CreateImmediate(path, data, headerLength);
            }
            else
            {
                AssetBundleCreateRequest request = AssetBundle.LoadFromMemoryAsync(Body(data, headerLength));
                while (!request.isDone)
                {
                    yield return null;
                }
                bundle = request.assetBundle;
                if (bundle == null)
                {
                    Debug.LogWarning("ResourceLoader: failed to create asset bundle: " + path);
                }
            }
            onFinish(bundle, header, info);
        }

        private static AssetBundle CreateImmediate(string path, byte[] data, int headerLength)
        {
            ResourceManager.LogCreateFromMemoryImmediateBegin();
            AssetBundle bundle = AssetBundle.LoadFromMemory(Body(data, headerLength));
            ResourceManager.LogCreateFromMemoryImmediateEnd(path);
            if (bundle == null)
            {
                Debug.LogWarning("ResourceLoader: failed to create asset bundle: " + path);
            }
            return bundle;
        }

        private static byte[] Body(byte[] data, int headerLength)
        {
            if (headerLength == 0)
            {
                return data;
            }
            byte[] body = new byte[data.Length - headerLength];
            Buffer.BlockCopy(data, headerLength, body, 0, body.Length);
            return body;
        }

        /// <summary>
        /// Null when the file cannot be read or is empty (a missing file reads as empty). Runs on
        /// worker threads too, so it does not log.
        /// </summary>
        private static byte[] ReadFile(string path)
        {
            try
            {
                using (AFileStream stream = FileLoader.LoadFile(path))
                {
                    byte[] data = new byte[stream.Length];
                    int read = 0;
                    while (read < data.Length)
                    {
                        int n = stream.Read(data, read, data.Length - read);
                        if (n <= 0)
                        {
                            break;
                        }
                        read += n;
                    }
                    return data.Length > 0 ? data : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
