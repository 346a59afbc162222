/*
 * Bridges managed game code to a native patching library. It passes the configuration down, runs
 * the long native operations (resource init, auto update, local and expansion-pack install, full
 * check) one at a time on a worker thread, and registers static callbacks the native side calls
 * for progress, text, disk space, message boxes, file listing, deletion, downloads and host
 * checks. The callbacks are registered once when the singleton is built. setup stores the config
 * before Patcher_init. A start call resets m_errCode and the worker writes the native result into
 * it, while progress and text fields are written by callbacks and read through the getters.
 * Release sets the quit flag, cancels, joins the worker, then releases the native state.
 */
using System.Text;
using System.Runtime.InteropServices;
using System;
using System.IO;
using System.Threading;
using System.Collections;
using System.Diagnostics;
using UnityEngine;
using System.Collections.Generic;
using AOT;
using Downloader;
using System.Security.Cryptography;
using Debug = UnityEngine.Debug;

namespace PatcherSpace {

/// <summary>
/// One process-wide instance; building it registers every callback with the native library, so the
/// first touch of the type does that registration.
/// </summary>
public sealed class Patcher
{
    /// <summary>
    /// Created during type initialization, which runs the private constructor and so
    /// initReversePInvoke before any other member is used.
    /// </summary>
    private static Patcher m_instance = new Patcher();

    /// <summary>
    /// Written only by the native side through the setSilentUpdate callback; public and static so
    /// other code can read it.
    /// </summary>
    public static bool SilentUpdate = false;

    /// <summary>
    /// Returned as a plain int by Patcher_getUpdateStage, so the members must keep their order and
    /// implicit values 0 to 4.
    /// </summary>
    public enum UpdateStage : int {
        None, CheckLocalVersion, CheckServerVersion, Update, Defrag
    }

    /// <summary>
    /// Native operations return this as an int; Restart is also set by expansionPackUpdateProc to
    /// stop installing further packs.
    /// </summary>
    public enum ErrorCode : int {
        OK, Fail, Cancel, Restart
    }

    /// <summary>
    /// Carried inside PatcherConfig as a 4-byte int, so member order fixes the values the native
    /// side sees.
    /// </summary>
    public enum PatchType : int {
        PT_Normal, PT_Exp, PT_Switch
    }

    /// <summary>
    /// Passed by value to Patcher_init, so field order, types and the 4-byte packing must match the
    /// native struct; strings go as UTF-16 pointers and the bool fields use the default 4-byte BOOL
    /// struct marshalling.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PatcherConfig
    {
        public VersionInfo minimumVersion;
        public VersionInfo resBaseVersion;

        /// <summary>
        /// Also the destination directory for copyResBaseFiles, which reads it from m_config after
        /// setup.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string resBasePath;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string resourcePath;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string cachePath;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string stringTableContent;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string packprefix;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string packext;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string project;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string address;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string backup_address;

        [MarshalAs(UnmanagedType.LPWStr)]
        public string backup_ip;  

        [MarshalAs(UnmanagedType.LPWStr)]
        public string newVersionFromDirInfo;

        /// <summary>
        /// Logged as 1 or 0 by setup; marshalled as a 4-byte value because no MarshalAs is given.
        /// </summary>
        public bool isEvaluation;
        public PatchType patchType;
    }

    /// <summary>
    /// Blittable wrapper around one int, so the native side can fill it through an out parameter;
    /// any negative value counts as invalid.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VersionInfo
    {
        public readonly int ver;

        public VersionInfo(int v)
        {
            ver = v;
        }

        public static VersionInfo MakeInvalid()
        {
            return new VersionInfo(-1);
        }

        /// <summary>
        /// Compares raw ints, so an invalid -1 is smaller than every valid version, including 0.
        /// </summary>
        public static bool operator <(VersionInfo left, VersionInfo right)
        {
            return left.ver < right.ver;
        }

        /// <summary>
        /// Zero is a valid version; only negatives are invalid.
        /// </summary>
        public bool IsValid()
        {
            return ver >= 0;
        }

        public static bool operator >(VersionInfo left, VersionInfo right)
        {
            return left.ver > right.ver;
        }

        /// <summary>
        /// Prints the bare number, e.g. 12 gives "12", and "--" for any invalid value such as -1.
        /// </summary>
        public override string ToString()
        {
            if (IsValid())
                return string.Format("{0}", ver);
            else
                return "--";
        }

        /// <summary>
        /// Uses int.TryParse, so "42" gives 42 while null, "" or "abc" give -1; "-5" parses to -5,
        /// which IsValid still rejects.
        /// </summary>
        public static VersionInfo FromString(string verString)
        {
            int result;
            if (int.TryParse(verString, out result))
                return new VersionInfo(result);
            return MakeInvalid();
        }
    }
    
    /// <summary>
    /// The native library keeps the config it receives here; setup calls it after storing the same
    /// config on the managed side.
    /// </summary>
    [DllImport("AzureMobile")]
    private static extern void Patcher_init(PatcherConfig config);

    [DllImport("AzureMobile")]
    private static extern void Patcher_release();

    [DllImport("AzureMobile")]
    private static extern void Patcher_getLocalVersion(out VersionInfo info);

    [DllImport("AzureMobile")]
    private static extern void Patcher_loadLocalVersion(out VersionInfo info);

    [DllImport("AzureMobile")]
    private static extern void Patcher_getServerVersion(out VersionInfo info);

    [DllImport("AzureMobile")]
    private static extern UpdateStage Patcher_getUpdateStage();

    [DllImport("AzureMobile")]
    private static extern ErrorCode Patcher_initresource();

    [DllImport("AzureMobile")]
    private static extern ErrorCode Patcher_autoupdate();

    /// <summary>
    /// Static wrapper target: reads versions for an arbitrary root directory without needing setup
    /// or a worker thread.
    /// </summary>
    [DllImport("AzureMobile")]
    private static extern void Patcher_getCurrentLocalVersion([MarshalAs(UnmanagedType.LPWStr)]string rootDir,
                                                                            out int currentVersion,
                                                                            out int baseVersion);

    [DllImport("AzureMobile")]
    private static extern void Patcher_deleteLocalPackage([MarshalAs(UnmanagedType.LPWStr)]string rootDir);

    /// <summary>
    /// progressBegin and progressEnd are fractions of total progress; startLocalUpdate passes 0 to
    /// 1, expansionPackUpdateProc passes a slice per pack.
    /// </summary>
    [DllImport("AzureMobile")]
    private static extern ErrorCode Patcher_localupdate([MarshalAs(UnmanagedType.LPWStr)]string localPackPath,
                                                        [MarshalAs(UnmanagedType.LPWStr)]string localPackExpansionId,
                                                        double progressBegin, double progressEnd);
    [DllImport("AzureMobile")]
    private static extern ErrorCode Patcher_fullcheck();

    [DllImport("AzureMobile")]
    private static extern void Patcher_cancelOperation();

    [DllImport("AzureMobile")]
    private static extern Int64 Patcher_getUpdateTotalSize();

    /// <summary>
    /// Each Patcher_init_* call hands the native library a function pointer for one managed
    /// callback; initReversePInvoke makes all of them once.
    /// </summary>
    [DllImport("AzureMobile")]
    private static extern void Patcher_init_setTotalProgress(Delegate_setTotalProgress func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_setCurrentProgress(Delegate_setCurrentProgress func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_setStatusText(Delegate_setStatusText func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_setErrorText(Delegate_setErrorText func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_checkDiskFreeSpace(Delegate_checkDiskFreeSpace func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_popMessageBox(Delegate_popMessageBox func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_needConfirmWirelessDownloading(Delegate_needConfirmWirelessDownloading func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_setConfirmWirelessDownloadingResult(Delegate_setConfirmWirelessDownloadingResult func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_clearInstalledExpansionPack(Delegate_clearInstalledExpansionPack func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_copyResBaseFiles(Delegate_copyResBaseFiles func);

    /// <summary>
    /// Lets managed code invoke a native function pointer with its userdata; forEachFile uses it
    /// once per file, passing the path as an ANSI string.
    /// </summary>
    [DllImport("AzureMobile")]
    private static extern void Patcher_forEachFile_callCallback(IntPtr pfunc, IntPtr userdata,
                                                                [MarshalAs(UnmanagedType.LPStr)]string filePath);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_forEachFile(Delegate_forEachFile func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_deleteDirectory(Delegate_deleteDirectory func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_downloadFile(Delegate_downloadFile func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_downloadFileResumable(Delegate_downloadFileResumable func); 

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_dnsGetHostAddress(Delegate_dnsGetHostAddress func);

    [DllImport("AzureMobile")]
    private static extern void Patcher_init_setSilentUpdate(Delegate_setSilentUpdate func);


    /// <summary>
    /// Only the numeric text of the three success values is produced here, via ToString("d"), e.g.
    /// Event_UpdateSucess1 gives "151".
    /// </summary>
    public enum BIEventID : int
    {
        Event_UpdateStart = 150,
        Event_UpdateSucess1 = 151,
        Event_UpdateSucess2 = 152,
        Event_UpdateSucess3 = 153,
        Event_UpdateFail = 154,
        Event_UpdateEnd = 155
    }

    /// <summary>
    /// Same library name the DllImport attributes spell out as literals.
    /// </summary>
    private const string IMPORT_NAME = "AzureMobile";
    /// <summary>
    /// Backing field for quitFlag, created on first use.
    /// </summary>
    private MainThreadTask.Flag m_quitFlag;
    /// <summary>
    /// Kept so copyResBaseFiles can read resBasePath; Release resets it to default.
    /// </summary>
    private PatcherConfig m_config;
    /// <summary>
    /// Source argument for StreamingAssetHelper.CopyAssetDirectoryInThread in copyResBaseFiles.
    /// </summary>
    private string m_resBaseRelativePath;
    /// <summary>
    /// Volatile because the worker thread writes the native result while the caller polls
    /// getErrorCode from another thread.
    /// </summary>
    private volatile ErrorCode m_errCode = ErrorCode.OK;
    /// <summary>
    /// Set by startThread and not cleared in this class, so after the first start call the UI
    /// callbacks go through MainThreadTask.
    /// </summary>
    private bool m_isSubThreadMode = false;

    /// <summary>
    /// Guards m_curThread, which both starters and the exiting worker update, so at most one worker
    /// runs at a time.
    /// </summary>
    private object m_threadLock = new object();
    private Thread m_curThread = null;

    /// <summary>
    /// These four fields are written by native callbacks on whatever thread the native code uses
    /// and read by the getters without a lock.
    /// </summary>
    private double m_totalProgress = 0.0;
    private double m_currentProgress = 0.0;
    private string m_statusText = string.Empty;
    private string m_errorText = string.Empty;

    private Patcher()
    {
        initReversePInvoke();
    }

    public static Patcher instance()
    {
        return m_instance;
    }

    /// <summary>
    /// The quit flag and cancel come first so the worker, possibly inside a callback waiting on
    /// MainThreadTask, can return before Join blocks this thread; native release and config reset
    /// follow only after the worker ends.
    /// </summary>
    public void Release()
    {
        quitFlag.Set();
        Patcher_cancelOperation();

        // Snapshot taken because the worker nulls m_curThread itself when it finishes.
        var thd = m_curThread;
        if (thd != null)
        {
            UnityEngine.Debug.Log("Patcher release start");
            thd.Join();
            UnityEngine.Debug.Log("Patcher release end");
        }
        lock(m_threadLock)
        {
            // Clears the field only if it still holds the joined thread, so a worker started
            // meanwhile is not lost.
            if (thd == m_curThread)
                m_curThread = null;
        }
        Patcher_release();

        m_config = default(PatcherConfig);
    }

    private MainThreadTask.Flag quitFlag
    {
        get
        {
            if (m_quitFlag == null)
            {
                m_quitFlag = new MainThreadTask.Flag();
            }
            return m_quitFlag;
        }
    }

    /// <summary>
    /// Stores config and relative path before Patcher_init so callbacks the native side makes, such
    /// as copyResBaseFiles, already see them.
    /// </summary>
    public void setup(PatcherConfig config, string resBaseRelativePath)
    {
        m_config = config;
        m_resBaseRelativePath = resBaseRelativePath;

        UnityEngine.Debug.LogWarning(string.Format(
            "Patcher_init: minResVer {0}, resBaseVer {1}, " +
            "isEvaluation {2}, resBasePath {3}, resourcePath {4}, cachePath {5}",
            config.minimumVersion.ver, config.resBaseVersion.ver,
            config.isEvaluation ? 1 : 0,
            config.resBasePath, config.resourcePath, config.cachePath));

        Patcher_init(config);
    }

    public VersionInfo getLocalVersion()
    {
        VersionInfo info;
        Patcher_getLocalVersion(out info);
        return info;
    }

    public VersionInfo loadLocalVersion()
    {
        VersionInfo info;
        Patcher_loadLocalVersion(out info);
        return info;
    }

    public VersionInfo getServerVersion()
    {
        VersionInfo info;
        Patcher_getServerVersion(out info);
        return info;
    }

    public UpdateStage getUpdateStage()
    {
        return Patcher_getUpdateStage();
    }

    /// <summary>
    /// Each start call resets this to OK before launching, and the worker writes the native result
    /// before m_curThread is cleared, so once isBusy is false the value is final.
    /// </summary>
    public ErrorCode getErrorCode()
    {
        return m_errCode;
    }

    private bool isSubThreadMode()
    {
        return m_isSubThreadMode;
    }

    /// <summary>
    /// Returns false without running func when a worker is still alive; otherwise starts a new
    /// thread and returns true. Exceptions from func go to exceptionHandler, or are dropped when
    /// none is given.
    /// </summary>
    private bool startThread(ThreadStart func, Action<Exception> exceptionHandler = null)
    {
        // Set even when the call returns false because a worker is busy.
        m_isSubThreadMode = true;
        lock(m_threadLock)
        {
            if (m_curThread == null || !m_curThread.IsAlive)
            {
                m_curThread = new Thread(() => {
                    try
                    {
                        func();
                    }
                    catch (Exception ex)
                    {
                        if (exceptionHandler != null)
                            exceptionHandler(ex);
                    }
                    // The field is cleared after func, under the same lock isBusy uses, so callers
                    // never see the thread as finished before its result is stored.
                    lock(m_threadLock)
                    {
                        m_curThread = null;
                    }
                });
                m_curThread.Start();
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Runs Patcher_initresource on the worker; the result lands in m_errCode.
    /// </summary>
    public bool startInitResource(Action<Exception> exceptionHandler = null)
    {
        m_errCode = ErrorCode.OK;
        return startThread(() => {
            m_errCode = Patcher_initresource();
        }, exceptionHandler);
    }

    public bool startAutoUpdate(Action<Exception> exceptionHandler = null)
    {
        m_errCode = ErrorCode.OK;
        return startThread(() => {
            m_errCode = Patcher_autoupdate();
        }, exceptionHandler);
    }

    /// <summary>
    /// Static and synchronous: runs on the caller's thread without setup or a worker.
    /// </summary>
    public static void getCurrentLocalVersion(string rootDir, out int currentVersion, out int baseVersion)
    {
        Patcher_getCurrentLocalVersion(rootDir, out currentVersion, out baseVersion);
    }

    public static void deleteLocalPackage(string rootDir)
    {
        Patcher_deleteLocalPackage(rootDir);
    }

    /// <summary>
    /// Passes no expansion id and the full 0 to 1 progress range, so this one pack drives the whole
    /// progress bar.
    /// </summary>
    public bool startLocalUpdate(string localPackPath, Action<Exception> exceptionHandler = null)
    {
        m_errCode = ErrorCode.OK;
        return startThread(() => {
            m_errCode = Patcher_localupdate(localPackPath, null, 0.0, 1.0);
        }, exceptionHandler);
    }

    /// <summary>
    /// Installs every downloaded expansion pack on the worker; m_errCode stays OK unless a pack
    /// asks for a restart.
    /// </summary>
    public bool startExpansionPackUpdate(Action<Exception> exceptionHandler = null)
    {
        m_errCode = ErrorCode.OK;
        return startThread(() => {
            expansionPackUpdateProc();
       }, exceptionHandler);
    }

    public IEnumerable installExpansionPackInGame(string packId)
    {
        yield return null;
    }

    /// <summary>
    /// Pairs a pack id with the file path ExpansionPackManager builds for it.
    /// </summary>
    private struct ExpansionPackItem
    {
        public string id;
        public string path;
    }

    /// <summary>
    /// Gathers packs in the Downloaded state, sizes their files, then installs them in list order,
    /// giving each a progress slice proportional to its size. With files of 30 and 70 bytes the
    /// slices are 0.0 to 0.3 and 0.3 to 1.0. Restart stops the loop at once; any other failure
    /// shows a message and moves on.
    /// </summary>
    private void expansionPackUpdateProc()
    {
        List<ExpansionPackItem> packs = new List<ExpansionPackItem>();
        foreach (var info in ExpansionPackManager.Instance.PackInfoList)
        {
            if (ExpansionPackManager.Instance.GetPackStateType(info.id) == ExpansionPackStateType.Downloaded)
            {
                packs.Add(new ExpansionPackItem() {
                    id = info.id,
                    path = ExpansionPackManager.Instance.MakePackFilePath(info.id) });
            }
        }

        // A pack whose file is missing keeps size 0 and gets a zero-width progress slice.
        long[] packFileSizes = new long[packs.Count];
        long globalTotalSize = 0;
        for (int i = 0; i < packs.Count; ++i)
        {
            var filePath = packs[i].path;
            var fileInfo = new FileInfo(filePath);
            if (fileInfo.Exists)
            {
                packFileSizes[i] = fileInfo.Length;
                globalTotalSize += fileInfo.Length;
            }
        }

        long localFinishedSize = 0;
        for (int i = 0; i < packs.Count; ++i)
        {
            var pack = packs[i];
            double progressBegin = (double)localFinishedSize / (double)globalTotalSize;
            double progressEnd = (double)(localFinishedSize + packFileSizes[i]) / (double)globalTotalSize;
            var err = Patcher_localupdate(pack.path, pack.id, progressBegin, progressEnd);
            // On success the manager is told, so the pack's state can leave Downloaded.
            if (err == ErrorCode.OK)
            {
                ExpansionPackManager.Instance.OnInstallSucceeded(pack.id);
            }
            else if (err == ErrorCode.Restart)
            {
                // Stored here because this loop, not a native call, is the worker's body, and the
                // caller reads the result from m_errCode.
                m_errCode = ErrorCode.Restart;
                return;
            }
            else
            {
                ReturnTuple<UpdateMessageBox.MessageBoxResult> result = new ReturnTuple<UpdateMessageBox.MessageBoxResult>();
                ExpansionPackInfo infoForName;
                // The failure message needs the pack's display name, so it is shown only when
                // FindPackInfo finds the pack.
                if (ExpansionPackManager.Instance.FindPackInfo(pack.id, out infoForName))
                {
                    var msg = string.Format(GameUpdateManager.Instance.StringTable["expansion pack {0} installation failed"], infoForName.name);
                    // Run through MainThreadTask.RunUntilFinish with a null quit flag before the
                    // next pack is installed.
                    MainThreadTask.RunUntilFinish(UpdateMessageBox.Pop(msg, UpdateMessageBox.MessageBoxType.OK).GetEnumerator(), null);
                }
            }

            // Advances after every pack except on Restart, so later slices start where this one
            // ended even if it failed.
            localFinishedSize += packFileSizes[i];
        }
    }

    /// <summary>
    /// Runs the native full check on the worker; result in m_errCode.
    /// </summary>
    public bool startFullcheck(Action<Exception> exceptionHandler = null)
    {
        m_errCode = ErrorCode.OK;
        return startThread(() => {
            m_errCode = Patcher_fullcheck();
        }, exceptionHandler);
    }

    public double getTotalProgress()
    {
        return m_totalProgress;
    }

    public double getCurrentProgress()
    {
        return m_currentProgress;
    }

    public string getStatusText()
    {
        return m_statusText;
    }

    public string getErrorText()
    {
        return m_errorText;
    }

    /// <summary>
    /// Locked so the read of m_curThread matches what startThread and the worker write under the
    /// same lock.
    /// </summary>
    public bool isBusy()
    {
        lock(m_threadLock)
        {
            return m_curThread != null && m_curThread.IsAlive;
        }
    }

    /// <summary>
    /// Only asks the native side to stop and does not wait; the worker finishes on its own and
    /// m_errCode then holds whatever the native call returned.
    /// </summary>
    public bool cancel()
    {
        Patcher_cancelOperation();
        return true;
    }

    public Int64 getUpdateTotalSize()
    {
        return Patcher_getUpdateTotalSize();
    }

    /// <summary>
    /// Static and marked MonoPInvokeCallback so ahead-of-time builds can give the native side an
    /// entry point; it reaches state through instance().
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_setTotalProgress))]
    private static void setTotalProgress(double totalProgress)
    {
        instance().m_totalProgress = totalProgress;
    }

    [MonoPInvokeCallback(typeof(Delegate_setCurrentProgress))]
    private static void setCurrentProgress(double currentProgress)
    {
        instance().m_currentProgress = currentProgress;
    }

    [MonoPInvokeCallback(typeof(Delegate_setStatusText))]
    private static void setStatusText(string statusText)
    {
        instance().m_statusText = statusText;
    }

    [MonoPInvokeCallback(typeof(Delegate_setErrorText))]
    private static void setErrorText(string errorText)
    {
        instance().m_errorText = errorText;
    }

    /// <summary>
    /// On a worker the check is handed to MainThreadTask.RunUntilFinish with the quit flag and the
    /// answer comes back through a captured local; before any worker has started it runs directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_checkDiskFreeSpace))]
    private static bool checkDiskFreeSpace(string path, ulong size)
    {
        if (instance().isSubThreadMode())
        {
            bool result = false;
            MainThreadTask.RunUntilFinish(() => {
                result = ECPlatformInfo.checkDiskFreeSpace(path, size);
            }, instance().quitFlag);
            return result;
        }
        else
        {
            return ECPlatformInfo.checkDiskFreeSpace(path, size);
        }
    }

    /// <summary>
    /// Forwards every item yielded by UpdateMessageBox.Pop, which receives the result tuple that
    /// popMessageBox reads afterwards.
    /// </summary>
    private static IEnumerator PopMessageBoxCoroutine(
        string message, UpdateMessageBox.MessageBoxType type,
        ReturnTuple<UpdateMessageBox.MessageBoxResult> result)
    {
        var itor = UpdateMessageBox.Pop(message, type, result).GetEnumerator() as IDisposable as IEnumerator ?? UpdateMessageBox.Pop(message, type, result).GetEnumerator();
        {
            while (itor.MoveNext())
                yield return itor.Current;
        }
    }

    /// <summary>
    /// On a worker the box runs through MainThreadTask and the user's choice is returned from the
    /// tuple. Otherwise the box is only shown and None is returned at once, without waiting for a
    /// choice.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_popMessageBox))]
    private static UpdateMessageBox.MessageBoxResult popMessageBox(string message, UpdateMessageBox.MessageBoxType type)
    {
        if (instance().isSubThreadMode())
        {
            var result = new ReturnTuple<UpdateMessageBox.MessageBoxResult>();
            MainThreadTask.RunUntilFinish(PopMessageBoxCoroutine(message, type, result), instance().quitFlag);
            return result.value_0;
        }
        else
        {
            UpdateMessageBox.Show(message, type);
            return UpdateMessageBox.MessageBoxResult.None;
        }
    }

    /// <summary>
    /// Forwards to GameUpdateManager; the native side gets both the returned flag and canDownload.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_needConfirmWirelessDownloading))]
    private static bool needConfirmWirelessDownloading(out bool canDownload)
    {
        return GameUpdateManager.Instance.NeedConfirmWirelessDownloading(out canDownload);
    }

    [MonoPInvokeCallback(typeof(Delegate_setConfirmWirelessDownloadingResult))]
    private static void setConfirmWirelessDownloadingResult(bool canDownload)
    {
        GameUpdateManager.Instance.SetConfirmWirelessDownloadingResult(canDownload);
    }

    /// <summary>
    /// Lets the native side ask ExpansionPackManager to clear installed packs; its success flag is
    /// returned as a one-byte bool.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_clearInstalledExpansionPack))]
    private static bool clearInstalledExpansionPack()
    {
        return ExpansionPackManager.Instance.ClearInstalledExpansionPack();
    }

    /// <summary>
    /// Copies from m_resBaseRelativePath into m_config.resBasePath, both stored by setup, with a
    /// localized status string for display.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_copyResBaseFiles))]
    private static bool copyResBaseFiles()
    {
        UnityEngine.Debug.Log("start to copyResBaseFiles");
        return StreamingAssetHelper.CopyAssetDirectoryInThread(
            instance().m_resBaseRelativePath,
            instance().m_config.resBasePath,
            GameUpdateManager.Instance.GetString("installing game data"));
    }

    /// <summary>
    /// Lists only files directly in dir, not subdirectories, and calls the native function pointer
    /// once per path with the native userdata. IOException, including a missing directory, ends the
    /// listing silently.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_forEachFile))]
    private static void forEachFile(string dir, IntPtr userdata, IntPtr pfunc)
    {
        try
        {
            string[] fileList = Directory.GetFiles(dir);
            foreach (string f in fileList) Patcher_forEachFile_callCallback(pfunc, userdata, f);
        }
        catch(IOException) { }
    }

    /// <summary>
    /// Deletes recursively; an IOException such as a missing directory is ignored, so deleting an
    /// absent directory does nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_deleteDirectory))]
    private static void deleteDirectory(string dir)
    {
        try
        {
            Directory.Delete(dir, true);
        }
        catch(IOException) { }
    }

    /// <summary>
    /// Native function pointers passed by value in the download callbacks; a zero pointer means
    /// that event is not wanted, so every call site checks it first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    private struct DownloadFileCallback
    {
        /// <summary>
        /// Codes sent through OnRetError: ERR_CREATE_FILE for file or argument failures,
        /// ERR_UNKNOWN for anything else.
        /// </summary>
        public enum Error_code : int
        {
            ERR_CREATE_FILE = 4,
            ERR_UNKNOWN = 7
        }

        public IntPtr OnFileStart;
        public IntPtr OnFileDone;
        public IntPtr OnProgressChange;
        public IntPtr OnRetError;
        public IntPtr OnNetError;

        [DllImport("AzureMobile")]
        internal extern static void Patcher_downloadFile_callOnFileStart(IntPtr pfunc, IntPtr callbackParam, Int64 totalSize);
        [DllImport("AzureMobile")]
        internal extern static void Patcher_downloadFile_callOnFileDone(IntPtr pfunc, IntPtr callbackParam);
        [DllImport("AzureMobile")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool Patcher_downloadFile_callOnProgressChange(IntPtr pfunc, IntPtr callbackParam, Int64 finishedSize);
        [DllImport("AzureMobile")]
        internal extern static void Patcher_downloadFile_callOnRetError(IntPtr pfunc, IntPtr callbackParam, int errorCode); 
        [DllImport("AzureMobile")]
        internal extern static void Patcher_downloadFile_callOnNetError(IntPtr pfunc, IntPtr callbackParam, int errorCode, int internalErrCode);
    }

    /// <summary>
    /// Raised from the stored state after a cancel that was not a timeout, so downloadFile can
    /// return false without calling any error callback.
    /// </summary>
    private class DownloadCancelException : Exception
    {
        public DownloadCancelException() : base() {}
    }

    /// <summary>
    /// WebClient whose requests take a configurable timeout and whose in-flight response can be
    /// closed from another thread.
    /// </summary>
    private class WebClientWithTimeout : System.Net.WebClient
    {
        /// <summary>
        /// Starts at 100000 ms, the same as the standard WebRequest default; downloadFile
        /// overwrites it with the native timeout.
        /// </summary>
        private int m_timeout = 100000;
        private volatile System.Net.WebResponse m_response = null;

        public WebClientWithTimeout() : base() {}

        public int Timeout
        {
            set { m_timeout = value;  }
            get { return m_timeout;   }
        }

        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            System.Net.WebRequest objWebRequest = base.GetWebRequest(uri);
            objWebRequest.Timeout = Timeout;
            return objWebRequest;
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request, IAsyncResult result)
        {
            // Remembered so Abort, called from another thread, can close the live response;
            // volatile for that cross-thread read.
            m_response = base.GetWebResponse(request, result);
            return m_response;
        }

        /// <summary>
        /// CancelAsync alone does not end a read of the body that waits on the server, so the
        /// response is closed too.
        /// </summary>
        public void Abort()
        {
            CancelAsync();
            var response = m_response;
            if (response != null) response.Close();
        }
    }

    /// <summary>
    /// Shared between the blocking loop in downloadFile and the WebClient event handlers, which run
    /// on other threads, so every field is volatile.
    /// </summary>
    private class DownloadFileState {
        public volatile Exception exception = null;
        public volatile bool done = false;
        public volatile bool timedOut = false;
        public volatile bool cancelled = false;
        /// <summary>
        /// Starts at creation, so the stall timer runs even if no progress event ever arrives.
        /// </summary>
        public volatile int lastProgressTick = Environment.TickCount;
    }

    /// <summary>
    /// Blocks the native caller until the async WebClient download ends. It returns true on success
    /// after OnFileDone, and false on native cancel with no callback, on a WebException after
    /// OnNetError, or on any other exception after OnRetError.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_downloadFile))]
    private static bool downloadFile(
        string url,
        string localPath,
        int timeout,
        IntPtr callbackParam,
        DownloadFileCallback callback)
    {
        UnityEngine.Debug.Log("downloadfile url:" + url + "   path:" + localPath);
        var webClient = new WebClientWithTimeout();
        webClient.Timeout = timeout;

        var state = new DownloadFileState();
        bool bHasStart = false;

        // OnFileStart fires once, on the first progress event, with TotalBytesToReceive, which
        // WebClient reports as -1 when the length is unknown.
        webClient.DownloadProgressChanged += (object sender, System.Net.DownloadProgressChangedEventArgs arg) =>
        {
            state.lastProgressTick = Environment.TickCount;
            if (!bHasStart)
            {
                bHasStart = true;
                if (callback.OnFileStart != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnFileStart(
                    callback.OnFileStart, callbackParam, arg.TotalBytesToReceive);
            }

            if (callback.OnProgressChange != IntPtr.Zero)
            {
                var cont = DownloadFileCallback.Patcher_downloadFile_callOnProgressChange(
                    callback.OnProgressChange, callbackParam, arg.BytesReceived);
                // A false return from native progress means abort. Abort makes completion report
                // Cancelled, and the call then returns false.
                if (!cont)
                {
                    state.cancelled = true;
                    webClient.Abort();
                }
            }
        };
        // A cancel becomes a timeout WebException when the stall check caused it, else a
        // DownloadCancelException; done is written last so the polling loop sees the stored
        // exception when it stops.
        webClient.DownloadFileCompleted += (object sender, System.ComponentModel.AsyncCompletedEventArgs arg) =>
        {
            if (arg.Cancelled)
                state.exception = state.timedOut ? (Exception)new System.Net.WebException(
                    "The operation has timed out.", System.Net.WebExceptionStatus.Timeout) : new DownloadCancelException();
            else if (arg.Error != null)
                state.exception = arg.Error;
            else
                if (callback.OnFileDone != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnFileDone(
                    callback.OnFileDone, callbackParam);
            state.done = true;
        };

        try
        {
            webClient.DownloadFileAsync(new Uri(url), localPath);

            // The native caller expects a synchronous result, so this blocks the calling thread
            // and polls the async download's completion flag every 20 ms. The request timeout
            // covers only the wait for the response, not the reads of the body, so a download
            // with no progress for timeout ms is cancelled here and reported as timed out.
            while (!state.done)
            {
                // The tick subtraction stays correct across Environment.TickCount wraparound. With
                // timeout 30000, a last tick of 1000 and a current tick of 31001, the gap is 30001
                // and the download is aborted. Timeout.Infinite (-1) turns the check off.
                if (!state.cancelled && !state.timedOut && timeout != System.Threading.Timeout.Infinite &&
                    Environment.TickCount - state.lastProgressTick > timeout)
                {
                    state.timedOut = true;
                    webClient.Abort();
                }
                System.Threading.Thread.Sleep(20);
            }

            var e = state.exception;
            // Rethrown so the catch blocks below map it to the matching native callback.
            if (e != null) throw e;
            return true;
        }
        catch (DownloadCancelException)
        {
            return false;
        }
        catch (System.Net.WebException ec)
        {
            UnityEngine.Debug.LogWarning("WebException occurs when downloading " + url + ": " + ec);
            // The WebExceptionStatus value goes to native as an int, along with the HTTP status
            // when a response exists, e.g. 404, else 0.
            int status = (int)ec.Status;
            int internalErrCode = 0;
            if (ec.Response != null)
            {
                internalErrCode = (int)((System.Net.HttpWebResponse) ec.Response).StatusCode;
            }
            if (callback.OnNetError != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnNetError
                    (callback.OnNetError, callbackParam, status, internalErrCode);
            return false;
        }
        catch (InvalidOperationException ete)
        {
            UnityEngine.Debug.LogWarning("InvalidOperationException occurs when downloading " + url + ": " + ete);
            if (callback.OnRetError != IntPtr.Zero)
                DownloadFileCallback.Patcher_downloadFile_callOnRetError(
                    callback.OnRetError, callbackParam, (int)DownloadFileCallback.Error_code.ERR_CREATE_FILE);
            return false;
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogWarning("Exception occurs when downloading " + url + ": " + ex);
            if (callback.OnRetError != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnRetError(
                    callback.OnRetError, callbackParam, (int)DownloadFileCallback.Error_code.ERR_UNKNOWN);
            return false;
        }
    }

    /// <summary>
    /// Returns the MD5 as 32 uppercase hex digits, since BitConverter gives "AB-CD-..." and the
    /// dashes are removed. Any IOException, including a missing file, gives an empty string and
    /// size 0. Callers compare with ==, which is case-sensitive, so expected hashes must be
    /// uppercase to match.
    /// </summary>
    private static string CalcFileMd5AndSize(string filePath, out Int64 fileSize)
    {
        try
        {
            MD5 md5 = MD5.Create(); //实例化一个md5对像  
            // ComputeHash - 返回byte数组  
            using (var fs = File.OpenRead(filePath))
            {
                fileSize = fs.Length;
                byte[] md5Val = md5.ComputeHash(fs);
                return BitConverter.ToString(md5Val).Replace("-", String.Empty);
            }
        }
        catch (IOException)
        {
            fileSize = 0;
            return string.Empty;
        }
    }

    private static string CalcFileMd5(string filePath)
    {
        Int64 tmpInt64;
        return CalcFileMd5AndSize(filePath, out tmpInt64);
    }

    /// <summary>
    /// Fail is returned only when the native progress callback asked to stop; every exception
    /// yields Retry.
    /// </summary>
    private enum DownloadFileResumableOnceRet : int
    {
        OK,
        Fail,
        Retry
    }

    /// <summary>
    /// Makes one synchronous FileDownloader attempt with a 10 s timeout, forwarding start, progress
    /// and done events to the native pointers. A native stop request gives Fail even when Download
    /// returns normally.
    /// </summary>
    private static DownloadFileResumableOnceRet downloadFileResumableOnce(
        string url,
        string localPath,
        IntPtr callbackParam,
        DownloadFileCallback callback
        )
    {
        var webClient = new FileDownloader();
        webClient.Timeout = 10000;

        bool bHasStart = false;
        bool bCanceled = false;

        webClient.ProgressChanged += (object sender, DownloadEventArgs arg) =>
        {
            if (!bHasStart)
            {
                bHasStart = true;
                if (callback.OnFileStart != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnFileStart(
                    callback.OnFileStart, callbackParam, (long)arg.TotalFileSize);
            }

            if (callback.OnProgressChange != IntPtr.Zero)
            {
                var cont = DownloadFileCallback.Patcher_downloadFile_callOnProgressChange(
                    callback.OnProgressChange, callbackParam, (long)arg.CurrentFileSize);
                if (!cont)
                {
                    bCanceled = true;
                    webClient.Cancel();
                }
            }
        };
        webClient.DownloadComplete += (object sender, EventArgs arg) =>
        {
            if (callback.OnFileDone != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnFileDone(
                callback.OnFileDone, callbackParam);
        };

        try
        {
            webClient.Download(url, localPath);

            return bCanceled ? DownloadFileResumableOnceRet.Fail : DownloadFileResumableOnceRet.OK;
        }
        catch (System.Net.WebException ec)
        {
            UnityEngine.Debug.LogWarning("WebException occurs when downloading " + url + ": " + ec);
            int status = (int)ec.Status;
            int internalErrCode = 0;
            if (ec.Response != null)
            {
                internalErrCode = (int)((System.Net.HttpWebResponse)ec.Response).StatusCode;
            }
            // When the process has just resumed, the error is not reported to native and the
            // attempt counts only as a retry.
            if (GameUpdateManager.Instance.IsProcessJustResumed())
            {
                UnityEngine.Debug.Log("downloadFileResumable retry because IsProcessJustResumed");
                return DownloadFileResumableOnceRet.Retry;
            }
            if (callback.OnNetError != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnNetError
                    (callback.OnNetError, callbackParam, status, internalErrCode);
            return DownloadFileResumableOnceRet.Retry;
        }
        catch (UnauthorizedAccessException ete)
        {
            UnityEngine.Debug.LogWarning("UnauthorizedAccessException occurs when downloading " + url + ": " + ete);
            if (callback.OnRetError != IntPtr.Zero)
                DownloadFileCallback.Patcher_downloadFile_callOnRetError(
                    callback.OnRetError, callbackParam, (int)DownloadFileCallback.Error_code.ERR_CREATE_FILE);
            return DownloadFileResumableOnceRet.Retry;
        }
        catch (System.ArgumentException ae)
        {
            UnityEngine.Debug.LogWarning("UnauthorizedAccessException occurs when downloading " + url + ": " + ae);
            if (callback.OnRetError != IntPtr.Zero)
                DownloadFileCallback.Patcher_downloadFile_callOnRetError(
                    callback.OnRetError, callbackParam, (int)DownloadFileCallback.Error_code.ERR_CREATE_FILE);
            return DownloadFileResumableOnceRet.Retry;
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogWarning("Exception occurs when downloading " + url + ": " + ex);
            if (callback.OnRetError != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnRetError(
                    callback.OnRetError, callbackParam, (int)DownloadFileCallback.Error_code.ERR_UNKNOWN);
            return DownloadFileResumableOnceRet.Retry;
        }
    }

    /// <summary>
    /// Skips the network when a finished file at localPath already has the expected MD5, reporting
    /// start with its size and then done. A finished file with the wrong hash is deleted. It then
    /// makes at most two attempts and returns true only when the downloaded file's MD5 matches.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_downloadFileResumable))]
    private static bool downloadFileResumable(
        string url,
        string localPath,
        string md5,
        IntPtr callbackParam,
        DownloadFileCallback callback)
    {
        // Files that FileDownloader.IsFileInProgress reports are not hashed or deleted here; they
        // go straight to the download loop.
        if (File.Exists(localPath) && !FileDownloader.IsFileInProgress(localPath))
        {
            Int64 tmpFileSize;
            if (CalcFileMd5AndSize(localPath, out tmpFileSize) == md5)
            {
                string tmpEventID = string.Empty;
                // Tries the primary address, then the backup address, then the backup IP; the IP
                // is skipped when empty because Contains("") is true for every url.
                if (url.Contains(GameUpdateManager.Instance.Address))
                {
                    UnityEngine.Debug.Log("1st update url download success!");
                    tmpEventID = BIEventID.Event_UpdateSucess1.ToString("d");
                }
                else if (url.Contains(GameUpdateManager.Instance.BackupAddress))
                {
                    UnityEngine.Debug.Log("2nd update url download success!");
                    tmpEventID = BIEventID.Event_UpdateSucess2.ToString("d");
                }
                else if (GameUpdateManager.Instance.BackupIP != string.Empty &&
                    url.Contains(GameUpdateManager.Instance.BackupIP))
                {
                    UnityEngine.Debug.Log("3rd update url download success!");
                    tmpEventID = BIEventID.Event_UpdateSucess3.ToString("d");
                }
                // Reports the existing file's size as both total and finished, so the native
                // progress sees a complete file.
                if (callback.OnFileStart != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnFileStart(
                    callback.OnFileStart, callbackParam, tmpFileSize);
                if (callback.OnFileDone != IntPtr.Zero) DownloadFileCallback.Patcher_downloadFile_callOnFileDone(
                    callback.OnFileDone, callbackParam);
                return true;
            }
            else
            {
                File.Delete(localPath);
            }
        }
        // Decremented before each attempt. The first attempt leaves 1, so a Retry continues; the
        // second leaves 0, so the loop ends. That allows at most two attempts.
        int retry = 2;
        bool retAll = false;

        while (true)
        {
            retry--;
            UnityEngine.Debug.Log("download url: " + url + "    retry:" + retry);
            var ret = downloadFileResumableOnce(url, localPath, callbackParam, callback);
            if (ret == DownloadFileResumableOnceRet.OK)
            {
                // A hash mismatch deletes the file and ends the loop without another attempt.
                if (CalcFileMd5(localPath) == md5)
                {
                    string tmpEventID = string.Empty;
                    if (url.Contains(GameUpdateManager.Instance.Address))
                    {
                        UnityEngine.Debug.Log("1st update url download success!");
                        tmpEventID = BIEventID.Event_UpdateSucess1.ToString("d");
                    }
                    else if (url.Contains(GameUpdateManager.Instance.BackupAddress))
                    {
                        UnityEngine.Debug.Log("2nd update url download success!");
                        tmpEventID = BIEventID.Event_UpdateSucess2.ToString("d");
                    }
                    else if (GameUpdateManager.Instance.BackupIP != string.Empty &&
                        url.Contains(GameUpdateManager.Instance.BackupIP))
                    {
                        UnityEngine.Debug.Log("3rd update url download success!");
                        tmpEventID = BIEventID.Event_UpdateSucess3.ToString("d");
                    }
                    retAll = true;
                }
                else
                {
                    File.Delete(localPath);
                    UnityEngine.Debug.Log("MD5 checked failed.");
                    retAll = false;
                }
                break;
            }
            else if (ret == DownloadFileResumableOnceRet.Retry && retry > 0)
            {
                continue;
            }
            else
            {
                break;
            }
        }
        return retAll;
    }

    /// <summary>
    /// addrNone is 0, matching the zeroed Flags entries that mean a lookup is still pending.
    /// </summary>
    private enum Status : int
    {
        addrNone, addrOk, addrErr
    }

    /// <summary>
    /// Resolves the hosts of url1 and url2 in parallel and picks one. It returns 0 as soon as url1
    /// resolves, and 1 when url1 fails and url2 resolves. While url1 is still pending and url2 has
    /// resolved, it waits a further 600 ms before returning 1. It returns -1 when both fail. At the
    /// overall deadline it returns 1 if url2 resolved, else -1.
    /// </summary>
    [MonoPInvokeCallback(typeof(Delegate_dnsGetHostAddress))]
    private static int dnsGetHostAddress(
        string url1,
        string url2,
        int TimeOutMilliSec)
    {
        int[] Flags = new int[2];
        Flags[0] = 0;
        Flags[1] = 0;

        Uri Url1, Url2;
        string[] Hosts = new string[2];
        try
        {
            Url1 = new Uri(url1);
            Hosts[0] = Url1.Host;
        }
        catch (Exception)
        {
            Flags[0] = (int)Status.addrErr;
        }
        try
        {
            Url2 = new Uri(url2);
            Hosts[1] = Url2.Host;
        }
        catch (Exception)
        {
            Flags[1] = (int)Status.addrErr;
        }

        DateTime Now = DateTime.Now;
        // One millisecond is 10000 ticks, so 3000 ms becomes 30,000,000 ticks.
        DateTime EndTime = Now + new TimeSpan(TimeOutMilliSec * 10000L);
        for (int i = 0; i < Hosts.Length; i++)
        {
            if (Flags[i] == (int)Status.addrErr)
            {
                continue;
            }
            try
            {
                System.Net.IPAddress IP;
                // A host that is already an IP literal counts as resolved without any lookup.
                if (System.Net.IPAddress.TryParse(Hosts[i], out IP) == true)
                {
                    Flags[i] = (int)Status.addrOk;
                    continue;
                }
                // Copied because the lambda would otherwise capture the shared loop variable and
                // could read a later index.
                Int32 id = i;
                // The completion callback runs on another thread and reports through VolatileWrite
                // into Flags, which the polling loop reads with VolatileRead.
                System.Net.Dns.BeginGetHostAddresses(Hosts[i], delegate(IAsyncResult ar)
                {
                    Int32 idx = System.Threading.Thread.VolatileRead(ref id);
                    try
                    {
                        System.Net.Dns.EndGetHostAddresses(ar);
                        System.Threading.Thread.VolatileWrite(ref Flags[idx], (int)Status.addrOk);
                        UnityEngine.Debug.LogWarning("BeginGetHostAddresses ok " + id.ToString());
                    }
                    catch (Exception err)
                    {
                        System.Threading.Thread.VolatileWrite(ref Flags[idx], (int)Status.addrErr);
                        UnityEngine.Debug.LogWarning("BeginGetHostAddresses error " + err.ToString());
                    }
                },
                 null
                );
            }
            catch (Exception err)
            {
                System.Threading.Thread.VolatileWrite(ref Flags[i], (int)Status.addrErr);
                UnityEngine.Debug.LogWarning("BeginGetHostAddresses1 error " + err.ToString());
            }
        }

        // Yields once before the first poll, giving started lookups a chance to complete.
        Thread.Sleep(0);
        bool IsPeerOk = false;
        for (; ; )
        {
            int Flag1 = System.Threading.Thread.VolatileRead(ref Flags[0]);
            int Flag2 = System.Threading.Thread.VolatileRead(ref Flags[1]);
            DateTime Now2 = DateTime.Now;
            // The overall deadline wins over the other checks; only a resolved url2 still gives 1
            // at that point.
            if (Now2 > EndTime)
            {
                if (Flag2 == (int)Status.addrOk)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            if (Flag1 == (int)Status.addrOk)
            {
                return 0;
            }
            else if (Flag1 == (int)Status.addrErr)
            {
                if (Flag2 == (int)Status.addrOk)
                {
                    return 1;
                }
                else if (Flag2 == (int)Status.addrErr)
                {
                    return -1;
                }
            }
            else if (Flag2 == (int)Status.addrOk)
            {
                if (IsPeerOk == true)
                {
                    if (Now2 > Now)
                    {
                        return 1;
                    }
                }
                else
                {
                    // Reuses Now as a grace deadline 6,000,000 ticks (600 ms) ahead, giving url1
                    // that long to resolve before url2 is chosen.
                    Now = Now2 + new TimeSpan(6000000);
                    IsPeerOk = true;
                }
            }
            // Polls every 20 ms until one of the returns above fires.
            Thread.Sleep(20);
        }
    }

    [MonoPInvokeCallback(typeof(Delegate_setSilentUpdate))]
    private static void setSilentUpdate(bool silent)
    {
        // Lets the native side switch SilentUpdate; nothing else in this class reads it.
        SilentUpdate = silent;
    }
    #region 仿照mono编程指南的COM互操作指导中的搜集引用
    /// <summary>
    /// Keeps each delegate referenced by the singleton for the process lifetime so the garbage
    /// collector cannot reclaim it while native code holds its function pointer.
    /// </summary>
    private T addRef<T>(T obj)
    {
        m_refHolder.Add(obj);
        return obj;
    }

    private List<object> m_refHolder = new List<object>();
    #endregion

    /// <summary>
    /// Registers every callback once, from the constructor; the native side keeps each pointer
    /// until it is registered again.
    /// </summary>
    private void initReversePInvoke()
    {
        Patcher_init_setTotalProgress(addRef(new Delegate_setTotalProgress(setTotalProgress)));
        Patcher_init_setCurrentProgress(addRef(new Delegate_setCurrentProgress(setCurrentProgress)));
        Patcher_init_setStatusText(addRef(new Delegate_setStatusText(setStatusText)));
        Patcher_init_setErrorText(addRef(new Delegate_setErrorText(setErrorText)));
        Patcher_init_forEachFile(addRef(new Delegate_forEachFile(forEachFile)));
        Patcher_init_deleteDirectory(addRef(new Delegate_deleteDirectory(deleteDirectory)));
        Patcher_init_downloadFile(addRef(new Delegate_downloadFile(downloadFile)));
        Patcher_init_downloadFileResumable(addRef(new Delegate_downloadFileResumable(downloadFileResumable)));
        Patcher_init_dnsGetHostAddress(addRef(new Delegate_dnsGetHostAddress(dnsGetHostAddress)));
        Patcher_init_checkDiskFreeSpace(addRef(new Delegate_checkDiskFreeSpace(checkDiskFreeSpace)));
        Patcher_init_popMessageBox(addRef(new Delegate_popMessageBox(popMessageBox)));
        Patcher_init_needConfirmWirelessDownloading(addRef(new Delegate_needConfirmWirelessDownloading(needConfirmWirelessDownloading)));
        Patcher_init_setConfirmWirelessDownloadingResult(addRef(new Delegate_setConfirmWirelessDownloadingResult(setConfirmWirelessDownloadingResult)));
        Patcher_init_clearInstalledExpansionPack(addRef(new Delegate_clearInstalledExpansionPack(clearInstalledExpansionPack)));
        Patcher_init_copyResBaseFiles(addRef(new Delegate_copyResBaseFiles(copyResBaseFiles)));
        Patcher_init_setSilentUpdate(addRef(new Delegate_setSilentUpdate(setSilentUpdate)));
    }

    /// <summary>
    /// These signatures fix how arguments cross to native code; strings here are ANSI char
    /// pointers, unlike the UTF-16 strings in PatcherConfig.
    /// </summary>
    private delegate void Delegate_setTotalProgress(double totalProgress);

    private delegate void Delegate_setCurrentProgress(double currentProgress);

    private delegate void Delegate_setStatusText([MarshalAs(UnmanagedType.LPStr)]string statusText);

    private delegate void Delegate_setErrorText([MarshalAs(UnmanagedType.LPStr)]string errorText);

    /// <summary>
    /// Return and bool parameters marked I1 travel as single bytes rather than the default 4-byte
    /// BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)]
    private delegate bool Delegate_checkDiskFreeSpace([MarshalAs(UnmanagedType.LPStr)]string path, ulong size);

    private delegate UpdateMessageBox.MessageBoxResult Delegate_popMessageBox
        (
        [MarshalAs(UnmanagedType.LPStr)]string message,
        UpdateMessageBox.MessageBoxType type
        );

    [return: MarshalAs(UnmanagedType.I1)]
    private delegate bool Delegate_needConfirmWirelessDownloading(
        [MarshalAs(UnmanagedType.I1)]out bool canDownload);

    private delegate void Delegate_setConfirmWirelessDownloadingResult(
        [MarshalAs(UnmanagedType.I1)]bool canDownload);

    [return: MarshalAs(UnmanagedType.I1)]
    private delegate bool Delegate_clearInstalledExpansionPack();

    [return: MarshalAs(UnmanagedType.I1)]
    private delegate bool Delegate_copyResBaseFiles();

    /// <summary>
    /// userdata and pfunc stay opaque pointers and are passed straight back through
    /// Patcher_forEachFile_callCallback.
    /// </summary>
    private delegate void Delegate_forEachFile([MarshalAs(UnmanagedType.LPStr)]string dir, IntPtr userdata, IntPtr pfunc);

    private delegate void Delegate_deleteDirectory([MarshalAs(UnmanagedType.LPStr)]string dir);

    /// <summary>
    /// The callback struct arrives by value, so its pointers are copies owned by the native caller.
    /// </summary>
    [return: MarshalAs(UnmanagedType.I1)]
    private delegate bool Delegate_downloadFile
        (
        [MarshalAs(UnmanagedType.LPStr)]string url,
        [MarshalAs(UnmanagedType.LPStr)]string localPath,
        int timeout,
        IntPtr callbackParam,
        DownloadFileCallback callback
        );

    [return: MarshalAs(UnmanagedType.I1)]
    private delegate bool Delegate_downloadFileResumable
        (
        [MarshalAs(UnmanagedType.LPStr)]string url,
        [MarshalAs(UnmanagedType.LPStr)]string localPath,
        [MarshalAs(UnmanagedType.LPStr)]string md5,
        IntPtr callbackParam,
        DownloadFileCallback callback
        );

    /// <summary>
    /// Result codes are 0 for url1, 1 for url2 and -1 for neither, as dnsGetHostAddress returns.
    /// </summary>
    private delegate int Delegate_dnsGetHostAddress
        (
        [MarshalAs(UnmanagedType.LPStr)]string url1,
        [MarshalAs(UnmanagedType.LPStr)]string url2,
        int TimeOutMilliSec
        );

    private delegate void Delegate_setSilentUpdate([MarshalAs(UnmanagedType.I1)]bool silent);
}
}
