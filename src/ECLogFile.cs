/*
 * Keeps one persistent component that owns a plain-text game log in a "logs" folder under
 * EntryPoint's assets path. On Awake it copies the previous session's log into a backup folder,
 * deletes the old log and error flag, creates an empty log, writes device info, and then registers
 * LogCallback with ECUnityHelper. Each write opens the file for append, prefixes a timestamp and
 * closes it again. Error and exception entries also create an empty "has-error" flag file.
 */
using UnityEngine;
using System;
using System.IO;

public class ECLogFile: MonoBehaviour {
    
    private static ECLogFile m_instance;

    /// <summary>
    /// Reuses a component already in the scene if one exists and only otherwise creates a new
    /// GameObject; adding the component runs Awake, which sets up the file paths.
    /// </summary>
    public static ECLogFile Instance {
        get {
            if (m_instance == null) {
                m_instance = FindObjectOfType(typeof(ECLogFile)) as ECLogFile;
            }
            if (m_instance == null) {
                m_instance = new GameObject("ECLogFile").AddComponent<ECLogFile>();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// Forces the instance, and therefore the log file, to be created; it throws only if Instance
    /// still comes back null.
    /// </summary>
    public static void Touch () {
        if (Instance == null) {
            throw new Exception("failed to initialize");
        }
    }

    /// <summary>
    /// These static paths are assigned only in Awake, so WriteLog depends on Awake having already
    /// run.
    /// </summary>
    private static string LogDir;
    private static string FilePath;
    private static string ErrorFlagFile;
    private void Awake() {
        DontDestroyOnLoad(gameObject);

        // EntryPoint.Instance must already exist when this component wakes.
        LogDir = Path.Combine(EntryPoint.Instance.AssetsPath, "logs");
        FilePath = Path.Combine(LogDir, "gamelog.txt");
        ErrorFlagFile = Path.Combine(LogDir, "has-error");

        // The backup must run before the deletes below; otherwise the previous session's log would
        // be gone before it was copied.
        BackupAndStartSubmit();

        if (File.Exists(ErrorFlagFile)) {
            File.Delete(ErrorFlagFile);
        }
        if (File.Exists(FilePath)) {
            File.Delete(FilePath);
        }

        // The stream is disposed at once so that later File.AppendText calls can open the file.
        using (File.Create(FilePath)) {
            Debug.Log("# GameLog path: " + FilePath);
        }

        Log(ECGameUtility.GenerateDeviceInfo(), "systeminfo");

        // 注册Log事件，以将UnityEngine.Debug.Log和Console.WriteLine的内容都写到文件里
        ECUnityHelper.RegisterLogCallback(LogCallback);
    }

    private void BackupAndStartSubmit() {
        string backupDir = Path.Combine(LogDir, "backup");
        // IOException is swallowed, which covers the first run when there is no previous
        // gamelog.txt to copy.
        try {
            Directory.CreateDirectory(backupDir);

            string backupFile = Path.Combine(backupDir, "gamelog.txt");
            File.Copy(FilePath, backupFile, true);
        } catch (IOException) {
        }
    }

    private void Start() {
        
    }

    public void Log(string message, string type) {
        string logString;
        if (string.IsNullOrEmpty(type)) {
            logString = message;
        }
        else {
            logString = string.Format("[{0}] {1}", type, message);
        }

        WriteLog(logString);
    }

    private static void WriteLog(string message) {
        using (StreamWriter writer = File.AppendText(FilePath)) {
            // {0:G} formats the local time as a short date plus long time in the current culture.
            string log = string.Format("{0:G}: {1}", DateTime.Now, message);
            writer.WriteLine(log);
        }
    }

    // 从Unity的信息获得确定类型
    private void LogCallback(string condition, string stackTrace, LogType type) {
        // Unity messages are dropped while EntryPoint is missing or its WriteLogFile flag is off.
        if (!EntryPoint.Instance) {
            return;
        }

        // 授权完成之前还未打开Log文件落地，不记录错误
        if (!EntryPoint.Instance.WriteLogFile) {
            return;
        }

        // PreprocessLog may rewrite condition, stack trace and type, so the filtering below sees
        // the adjusted values.
        ECUnityHelper.PreprocessLog(ref condition, ref stackTrace, ref type);

        // Lines starting with [info] are written regardless of the configured log level.
        if (type == LogType.Log && condition.StartsWith("[info]", StringComparison.Ordinal)) {
            // [info]开始为TDDebug.LogInfo，是给渠道SDK上报用的标记，写进gamelog方便技术排查
            LogFileReport(condition, stackTrace, type);
        }
        else if (ECLogLevelExtension.IsIncluded(EntryPoint.Instance.WriteLogLevel, type)) {
            LogFileReport(condition, stackTrace, type);
        }
    }

    private void LogFileReport(string condition, string stackTrace, LogType type) {
        switch (type) {
            case LogType.Log:
                WriteLog(string.Format("{0}", condition));
                break;

            case LogType.Warning:
                WriteLog(string.Format("[warning] {0}", condition));
                break;

            case LogType.Exception:
                WriteLog(string.Format("[exception] {0}:\n{1}", condition, stackTrace));
                break;

            case LogType.Error:
                WriteLog(string.Format("[error] {0}:\n{1}", condition, stackTrace));
                break;

            default:
                WriteLog(string.Format("[unknownerror] {0}", condition));
                break;
        }

        // The flag is created or truncated on every error or exception, and Awake deletes it again
        // on the next start.
        if (type == LogType.Error || type == LogType.Exception) {
            using (File.Create(ErrorFlagFile)) {
            }
        }
    }
}
