/*
 * Runs the program update check at startup as a chain of Unity coroutines that callers drive with
 * foreach and whose outcomes come back through ReturnTuple objects. GetDirInfoCoroutine reads the
 * dir_server config and queries LANRAREL.DirClient, first by host name and then, after a timeout,
 * by a fallback IP. UpdateCoroutine must run after it, because it parses the version XML held by
 * that client into a VersionParam and into settings on GameUpdateManager and EntryPoint. When the
 * server version is newer, UpdateProgram dispatches on the update method, and InstallCoroutine
 * drives PatcherSpace.Launcher while reporting progress on the UIPanelUpdate.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.Collections;

public static class ProgramUpdate
{
    //add DirServer
    private static string m_dir_server = string.Empty;
    /// <summary>
    /// Port paired with m_dir_server. GetDirInfoCoroutine assigns both before its empty-address
    /// check, so they also hold an empty address or a zero port when that check ends the query
    /// early.
    /// </summary>
    private static int m_port;
    /// <summary>
    /// Set true by UpdateCoroutine when the version XML has evaluation="true", or when its
    /// evaluation_version equals the local description name. No code here sets it back to false.
    /// </summary>
    private static bool m_isEvaluation = false;
    /// <summary>
    /// Set from the evaluation_update attribute. Together with m_isEvaluation it decides whether
    /// UpdateCoroutine returns Skip instead of comparing versions.
    /// </summary>
    private static bool m_EvaluationUpdate = false;
    public static string Dirserver
    {
        get
        {
            return m_dir_server;
        }
    }

    public static int DirPort
    {
        get
        {
            return m_port;
        }
    }

    /// <summary>
    /// Returns false until UpdateCoroutine has parsed the version XML and set the flag.
    /// </summary>
    public static bool IsEvaluation()
    {
        return m_isEvaluation;
    }

    /// <summary>
    /// Started by GetDirInfoCoroutine on EntryPoint's coroutine runner with the configured host
    /// name and port. As shown, it yields one frame and ends.
    /// </summary>
    public static IEnumerator GetDirInfoLoopCoroutine(string address,int port)
    {
        yield return null;
    }

    /// <summary>
    /// Returns IEnumerable so callers can forward each yielded item with foreach, as
    /// UpdateCoroutine does. The outcome goes into result.value_0 rather than being returned.
    /// </summary>
    public static IEnumerable GetDirInfoCoroutine(UIPanelUpdate updatePanel, ReturnTuple<ProgramsUpdateRetcode> result)
    {
        // Starts as NotSuccess, so a caller sees that value if iteration stops early or an
        // exception escapes before a Success assignment.
        result.value_0 = ProgramsUpdateRetcode.NotSuccess;
        var stringTable = GameUpdateManager.Instance.StringTable;
        // Hides both version text groups and clears the progress bar and labels, so values left
        // from an earlier run do not show during the directory query.
        updatePanel.sub_programTextGroup.SetActive(false);
        updatePanel.sub_resourceTextGroup.SetActive(false);
        updatePanel.sub_progress.value = 0f;
        updatePanel.sub_progressText.text = string.Empty;
        updatePanel.sub_programLocalVersion.text = string.Empty;
        updatePanel.sub_programNewestVersion.text = string.Empty;
        updatePanel.sub_statusText.text = string.Empty;
        var dir_server = PlatformConfig.GetConfig("dir_server");
        string dir_server_address = dir_server.Attributes["address"].ToString();

        //addIP
        string dir_server_address_ip = string.Empty;
        // addressip is optional. When it is absent the string stays empty, and the IP fallback
        // below is skipped.
        var addIP = dir_server.Attributes["addressip"];
        if (addIP != null) dir_server_address_ip = addIP.ToString();

        // Convert.ToInt32 throws FormatException on a non-numeric port. A port of 0 is accepted
        // here and handled by the check below.
        int dir_server_port = Convert.ToInt32(dir_server.Attributes["port"].ToString());
        Debug.LogWarning(string.Format("# DirInfo: address[{0}], address_ip[{1}], port[{2}]", dir_server_address, dir_server_address_ip, dir_server_port));
        m_dir_server = dir_server_address;
        m_port = dir_server_port;

        // A missing address or a zero port counts as Success without any request to the directory
        // client.
        if (string.IsNullOrEmpty(dir_server_address) || dir_server_port == 0)
        {
            result.value_0 = ProgramsUpdateRetcode.Success;
            yield break;
        }

        updatePanel.sub_statusText.text = stringTable["checking for update"];

        // Records whether the host-name attempt ran out of time. It is the only trigger for the IP
        // attempt.
        bool bTimeout = false;
        {
            //get desr info with dns
            var dirSession = LANRAREL.DirClient.RequestInfo(dir_server_address, dir_server_port);
            var startWaitTime = Time.realtimeSinceStartup;
            // The timeout is measured with realtimeSinceStartup, so Time.timeScale does not affect
            // it. At 7.5 seconds per attempt, the whole query takes at most about 15 seconds when
            // the IP fallback also runs.
            var timeOut = 7.5f;
            while (!LANRAREL.DirClient.GetInstance().HasGotInfo())
            {
                if ((Time.realtimeSinceStartup - startWaitTime) > timeOut)
                {
                    LANRAREL.DirClient.AbortRequest(dirSession);
                    Debug.LogWarning("get dir info time out with dns");
                    bTimeout = true;
                    break;
                }
                yield return null;
            }
        }

        // Runs only after a host-name timeout and with an addressip configured. A second timeout
        // is logged, but result still becomes Success below.
        if(bTimeout && dir_server_address_ip != string.Empty)
        {
            //get desr info with ip
            var dirSession = LANRAREL.DirClient.RequestInfo(dir_server_address_ip, dir_server_port);
            var startWaitTime = Time.realtimeSinceStartup;
            var timeOut = 7.5f;
            while (!LANRAREL.DirClient.GetInstance().HasGotInfo())
            {
                if ((Time.realtimeSinceStartup - startWaitTime) > timeOut)
                {
                    LANRAREL.DirClient.AbortRequest(dirSession);
                    Debug.LogWarning("get dir info time out with ip");
                    break;
                }
                yield return null;
            }
        }

        // Started on EntryPoint's MonoBehaviour, because a static class cannot run coroutines. It
        // runs independently of this iteration.
        EntryPoint.Instance.StartCoroutine(GetDirInfoLoopCoroutine(dir_server_address, dir_server_port));

        // Success here means the query finished or timed out, not that info arrived.
        // UpdateCoroutine therefore checks HasGotInfo separately.
        result.value_0 = ProgramsUpdateRetcode.Success;
    }

    /// <summary>
    /// Filled from the maintenance node of the version XML. status is true only when the attribute
    /// is exactly the string "true".
    /// </summary>
    public struct MaintenanceInfo
    {
        public bool status;
        public string reason;
    };
    /// <summary>
    /// Resets result to NotSuccess and clears maintenanceInfo on entry, then fills both as parsing
    /// and user choices proceed. It reads the version string held by LANRAREL.DirClient.
    /// </summary>
    public static IEnumerable UpdateCoroutine(UIPanelUpdate updatePanel, ReturnTuple<ProgramsUpdateRetcode> result, ReturnTuple<MaintenanceInfo> maintenanceInfo)
    {
        result.value_0 = ProgramsUpdateRetcode.NotSuccess;
        maintenanceInfo.value_0.status = false;
        maintenanceInfo.value_0.reason = string.Empty;
        var stringTable = GameUpdateManager.Instance.StringTable;

        updatePanel.sub_programTextGroup.SetActive(true);
        updatePanel.sub_resourceTextGroup.SetActive(false);
        updatePanel.sub_progress.value = 0f;
        updatePanel.sub_progressText.text = string.Empty;
        updatePanel.sub_programLocalVersion.text = string.Empty;
        updatePanel.sub_programNewestVersion.text = string.Empty;
        updatePanel.sub_statusText.text = string.Empty;

        // Reads config/local_version.xml. Its number is compared with the server's newest and
        // compatible versions, and its description name is matched against evaluation_version.
        ProgramVersionInfo localVersionInfo = GetProgramCurrentVersionInfo();
        updatePanel.sub_programLocalVersion.text = localVersionInfo.descriptionName;
        Debug.LogWarning(string.Format("local version: {0}", localVersionInfo.version));

        updatePanel.sub_statusText.text = stringTable["checking for update"];

        string newestVersionInfo = null;
        if (LANRAREL.DirClient.GetInstance().HasGotInfo())
        {
            newestVersionInfo = LANRAREL.DirClient.GetInstance().GetVersion();
        }
        else
        {
            // Keeps prompting until a version string arrives, with no limit on passes. Each pass
            // shows a confirm box and reruns GetDirInfoCoroutine. It reads the version only if
            // that rerun returned Success and the client now has info.
            while (newestVersionInfo == null)
            {
                // 获取版本信息失败
                var msgBoxRet = new ReturnTuple<UpdateMessageBox.MessageBoxResult>();
                foreach (var item in UpdateMessageBox.Pop(stringTable["failed to check for update. click confirm to retry"], UpdateMessageBox.MessageBoxType.OK, msgBoxRet))
                    yield return item;
                var getDirInfoResult = new ReturnTuple<ProgramsUpdateRetcode>();
                foreach (var item in GetDirInfoCoroutine(updatePanel, getDirInfoResult))
                    yield return item;
                if (getDirInfoResult.value_0 == ProgramsUpdateRetcode.Success && LANRAREL.DirClient.GetInstance().HasGotInfo())
                {
                    newestVersionInfo = LANRAREL.DirClient.GetInstance().GetVersion();
                }
            }
        }

        Exception error = null;
        var versionParam = new VersionParam();
        // Parsing stops at the first missing element or bad number. The caught types cover
        // malformed XML, missing nodes or attributes read with ToString, and non-numeric or
        // out-of-range integers.
        try
        {
            var securityNode = SecurityXml.FromString(newestVersionInfo);
            var verNode = securityNode;
            versionParam.newestVersion = Convert.ToInt32(verNode.Attributes["value"].ToString());
            // TryParse leaves compatibleVersion at 0 for a non-numeric value, and then no local
            // version is forced to update. The attribute itself must still exist, or ToString
            // throws.
            int.TryParse(verNode.Attributes["compatible_version"].ToString(), out versionParam.compatibleVersion);

            // Either rule sets the flag: an explicit evaluation="true", or, below, an
            // evaluation_version equal to the local description name, e.g. both "1.2.0".
            if ((verNode.Attributes["evaluation"] != null) && (verNode.Attributes["evaluation"].ToString() == "true"))
            {
                m_isEvaluation = true;
            }

            if (verNode.Attributes["evaluation_version"] != null)
            {
                GameUpdateManager.Instance.EvaluationVersion = verNode.Attributes["evaluation_version"].ToString();
                if (GameUpdateManager.Instance.EvaluationVersion == localVersionInfo.descriptionName)
                {
                    m_isEvaluation = true;
                }
            }
            // Read once into evUpNode so the log line below can show NULL when the attribute is
            // absent.
            var evUpNode = verNode.Attributes["evaluation_update"];
            if ((evUpNode != null) && (evUpNode.ToString() == "true"))
            {
                m_EvaluationUpdate = true;
            }
            Debug.LogWarning(string.Format("m_isEvaluation {0}, m_EvaluationUpdate: {1}, evUpNode.ToString() [{2}]", m_isEvaluation, m_EvaluationUpdate, evUpNode != null ? evUpNode.ToString() : "NULL"));
            
            // Kept as text here. It is parsed into a patcher version only after the evaluation
            // skip check.
            versionParam.minimumResourceVersion = verNode.Attributes["minimum_resource_version"].ToString();
            if (verNode.Attributes["log_level"] != null)
            {
                // A log_level outside 0..5 is ignored. A non-numeric value throws FormatException
                // and aborts parsing.
                int logLevel = Convert.ToInt32(verNode.Attributes["log_level"].ToString());
                if (logLevel >= 0 && logLevel <= 5)
                {
                    EntryPoint.Instance.WriteLogLevel = (ECLogLevel)(Convert.ToInt32(verNode.Attributes["log_level"].ToString()));
                }
            }
            if ((verNode.Attributes["ios_official"] != null) && (verNode.Attributes["ios_official"].ToString() == "true"))
            {
                EntryPoint.Instance.isiOSOfficial = true;
            }
            // The update node is optional. Without it, updateMethod stays null, and UpdateProgram
            // throws for it as an unsupported method.
            var updateNode = verNode.SearchForChildByTag("update");
            if (updateNode != null)
            {
                //有update结点的优先使用update节点
                if (updateNode.Attributes != null && updateNode.Attributes.Contains("method"))
                {
                    versionParam.updateMethod = updateNode.Attributes["method"].ToString();
                    string url = string.Empty;
                    if (updateNode.Attributes.Contains("url"))
                    {
                        url = updateNode.Attributes["url"].ToString();
                    }
                    versionParam.updateUrl = url;
                    if (updateNode.Attributes.Contains("md5"))
                    {
                        versionParam.updateMd5 = updateNode.Attributes["md5"].ToString();
                    }
                }
                //如果有匹配的update结点,则优先使用update子结点, 其他结点的method和url不再替换
                if (updateNode.Children != null && updateNode.Children.Count > 0)
                {
                    ArrayList childrenNode = updateNode.Children;
                    foreach (SecurityElement child in childrenNode)
                    {
                        // The first child whose channel_id equals EntryPoint's channel ID
                        // overrides the node-level method and url. url becomes empty when the
                        // child lacks it, while md5 keeps the node-level value unless the child
                        // has one. If no child matches, the node-level values stand.
                        if (child.Attributes.Contains("channel_id") && child.Attributes["channel_id"].ToString() == EntryPoint.Instance.GetChannelID())
                        {
                            versionParam.updateMethod = child.Attributes["method"].ToString();
                            string url = string.Empty;
                            if (child.Attributes.Contains("url"))
                            {
                                url = child.Attributes["url"].ToString();
                            }
                            versionParam.updateUrl = url;
                            if (child.Attributes.Contains("md5"))
                            {
                                versionParam.updateMd5 = child.Attributes["md5"].ToString();
                            }

                            break;
                        }
                    }
                }
            }
            // The description, maintenance and resource_update nodes are required.
            // SearchForChildByTag returns null for a missing tag, and the following access throws
            // NullReferenceException.
            versionParam.newestVersionShowName = verNode.SearchForChildByTag("description").Attributes["name"].ToString();
            versionParam.newestVersionContent = verNode.SearchForChildByTag("description").Attributes["content"].ToString();

            maintenanceInfo.value_0.status = verNode.SearchForChildByTag("maintenance").Attributes["status"].ToString() == "true";
            maintenanceInfo.value_0.reason = verNode.SearchForChildByTag("maintenance").Attributes["reason"].ToString();

            var resourceUpdateNode = verNode.SearchForChildByTag("resource_update");
            // These four attributes are required and stored on GameUpdateManager for the later
            // resource update. backup_address, backup_ip and announcement_address are optional and
            // leave any earlier value untouched when absent.
            GameUpdateManager.Instance.PackPrefix = resourceUpdateNode.Attributes["packprefix"].ToString();
            GameUpdateManager.Instance.Packext = resourceUpdateNode.Attributes["packext"].ToString();
            GameUpdateManager.Instance.Project = resourceUpdateNode.Attributes["project"].ToString();
            GameUpdateManager.Instance.Address = resourceUpdateNode.Attributes["address"].ToString();
            var backupAddress = resourceUpdateNode.Attributes["backup_address"];
            if (backupAddress != null)
            {
                GameUpdateManager.Instance.BackupAddress = backupAddress.ToString();
            }
            var backupIP = resourceUpdateNode.Attributes["backup_ip"];
            if (backupIP != null)
            {
                GameUpdateManager.Instance.BackupIP = backupIP.ToString();
            }

            var annonuceaddress = resourceUpdateNode.Attributes["announcement_address"];
            if (annonuceaddress != null)
            {
                GameUpdateManager.Instance.AnnouncementAddress = annonuceaddress.ToString();
            }
        }
        catch (XmlSyntaxException e)
        {
            error = e;
        }
        catch (NullReferenceException e)
        {
            error = e;
        }
        catch (FormatException e)
        {
            error = e;
        }
        catch (OverflowException e)
        {
            error = e;
        }

        // A parse error shows a message box with no buttons and then waits float.MaxValue seconds.
        // This coroutine never resumes, so startup halts on that message.
        if (error != null)
        {
            Debug.LogWarning("version.xml has format error");
            Debug.LogException(error);
            foreach (var item in UpdateMessageBox.Pop(stringTable["update server has error"], UpdateMessageBox.MessageBoxType.None))
                yield return item;
            yield return new WaitForSeconds(float.MaxValue);
        }

        // An evaluation build skips the version comparison unless the server also sets
        // evaluation_update. result becomes Skip, and no temp directory is cleared.
        if (m_isEvaluation && !m_EvaluationUpdate)
        {
            Debug.LogWarning(string.Format("m_isEvaluation && !m_EvaluationUpdate: Skip Update!!"));
            result.value_0 = ProgramsUpdateRetcode.Skip;
            yield break;
        }

        // Parsed only now, so the evaluation skip above never touches MinimumResourceVersion.
        GameUpdateManager.Instance.MinimumResourceVersion = PatcherSpace.Patcher.VersionInfo.FromString(versionParam.minimumResourceVersion);
        updatePanel.sub_programNewestVersion.text = versionParam.newestVersionShowName;
        // Only a strictly higher server number starts an update. Equal numbers, e.g. local 105 and
        // newest 105, go to the else branch, which only clears the temp directory.
        if (versionParam.newestVersion > localVersionInfo.version)
        {
            // 删除这个版本对应的临时目录，下载这个版本的补丁文件，然后立即覆盖
            PatcherSpace.Launcher.instance().ClearTempDir(versionParam.newestVersion, makeLauncherTempDir());
            Debug.LogWarning(string.Format("has new version: {0}", versionParam.newestVersion));

            // Repeats while the user declines a required update. If compatible_version is higher
            // than the local version, e.g. compatible 104 against local 103, declining shows "must
            // update" and asks again. Otherwise declining returns Success and keeps the current
            // program.
            while(true)
            {
                var chooseWhetherUpdateResult = new ReturnTuple<bool>();
                var title = string.Format(stringTable["newest version is {0}"], versionParam.newestVersionShowName);
                foreach (var item in UpdateChooseBox.ChooseWhetherUpdate(title, versionParam.newestVersionContent, chooseWhetherUpdateResult))
                    yield return item;
                if (chooseWhetherUpdateResult.value_0)
                    break;

                if (versionParam.compatibleVersion > localVersionInfo.version)
                {
                    var msgBoxRet = new ReturnTuple<UpdateMessageBox.MessageBoxResult>();
                    foreach (var item in UpdateMessageBox.Pop(stringTable["must update"], UpdateMessageBox.MessageBoxType.OK, msgBoxRet))
                        yield return item;
                }
                else
                {
                    result.value_0 = ProgramsUpdateRetcode.Success;
                    yield break;
                }
            }

            // UpdateProgram resets result first. A Fail result, such as InstallCoroutine sets on
            // an unsupported platform, ends here in a blocking message with an endless wait.
            foreach (var item in UpdateProgram(versionParam, updatePanel, result))
                yield return item;
            if (result.value_0 == ProgramsUpdateRetcode.Fail)
            {
                Debug.LogWarning("UpdateCoroutine failed");
                foreach (var item in UpdateMessageBox.Pop(stringTable["update failed"], UpdateMessageBox.MessageBoxType.None))
                    yield return item;
                yield return new WaitForSeconds(float.MaxValue);
            }
        } else
        {
            // 如果没有新版本，也要清除最新的临时目录
            PatcherSpace.Launcher.instance().ClearTempDir(makeLauncherTempDir());
        }
    }

    /// <summary>
    /// Used for both ClearTempDir calls and as launcherConfig.tempDir, so clearing and installing
    /// use the same path under AssetsPath.
    /// </summary>
    private static string makeLauncherTempDir()
    {
        // 服务端每个版本的补丁文件如果是相同的，不应该重复下载，所以这里使用一个不带版本号的名字，临时目录会被复用
        return Path.Combine(EntryPoint.Instance.AssetsPath, "temp/launcher");
    }

    /// <summary>
    /// Reads only the numeric value of config/local_version.xml. GetProgramCurrentVersionInfo reads
    /// the same file together with its description.
    /// </summary>
    public static int GetProgramCurrentVersion()
    {
        var verNode = SecurityXml.FromString(StreamingAssetHelper.ReadFileText(Path.Combine("config", "local_version.xml")));
        return Convert.ToInt32(verNode.Attributes["value"].ToString());
    }

    /// <summary>
    /// Every attribute access is unchecked, so this throws if the file lacks value, or lacks a
    /// description node with name and content.
    /// </summary>
    public static ProgramVersionInfo GetProgramCurrentVersionInfo()
    {
        var verNode = SecurityXml.FromString(StreamingAssetHelper.ReadFileText(Path.Combine("config", "local_version.xml")));
        var ret = new ProgramVersionInfo(
            Convert.ToInt32(verNode.Attributes["value"].ToString()),
            verNode.SearchForChildByTag("description").Attributes["name"].ToString(),
            verNode.SearchForChildByTag("description").Attributes["content"].ToString()
        );

        return ret;
    }

    /// <summary>
    /// Selects the fetch method from the program_get_version config. Only get_by_url is handled,
    /// and any other method throws. value_0 starts false, and the download result is written into
    /// the same result.
    /// </summary>
    private static IEnumerable GetProgramNewestVersionInfo(ReturnTuple<bool, string> result)
    {
        result.value_0 = false;
        var node = PlatformConfig.GetConfig("program_get_version");
        string method = node.Attributes["method"].ToString();
        if (method == "get_by_url")
        {
            foreach (var item in GetProgramVersionByUrl(node.Attributes["url"].ToString(), result))
                yield return item;
        }
        else
        {
            throw new Exception("unsupported program_get_version method: " + method);
        }
    }

    /// <summary>
    /// WebClient exposes no timeout of its own, so each request it creates gets Timeout in
    /// milliseconds, 100000 unless changed.
    /// </summary>
    class WebClientWithTimeout : WebClient
    {
        private int m_timeout = 100000;
        public WebClientWithTimeout() : base() { }

        public int Timeout
        {
            get
            {
                return m_timeout;
            }
            set
            {
                m_timeout = value;
            }
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);
            request.Timeout = Timeout;
            return request;
        }
    }

    /// <summary>
    /// Shared between the DownloadDataCompleted callback and the polling coroutine. done is
    /// volatile because the callback may run on another thread, and it is written last, so the
    /// other fields are set before polling sees it.
    /// </summary>
    class DownloadState
    {
        public Exception exception;
        public bool cancel;
        public volatile bool done;
        public byte[] result;
    }

    /// <summary>
    /// Polls once per frame until done. Only when the download was neither cancelled nor failed
    /// does it set value_0 true and decode the bytes as UTF-8. On failure it only logs, leaving
    /// result as the caller set it.
    /// </summary>
    private static IEnumerable GetProgramVersionByUrl(string url, ReturnTuple<bool, string> result)
    {
        var webClient = new WebClientWithTimeout();
        // Each request may take up to 35 seconds.
        webClient.Timeout = 35000;

        var downloadState = new DownloadState();
        webClient.DownloadDataCompleted += delegate(object sender, DownloadDataCompletedEventArgs arg)
            {
                if (arg.Cancelled)
                {
                    downloadState.cancel = true;
                }
                else if (arg.Error != null)
                {
                    downloadState.exception = arg.Error;
                }
                else
                {
                    downloadState.result = arg.Result;
                }
                downloadState.done = true;
            };

        webClient.DownloadDataAsync(new Uri(PatcherSpace.Utility.AddRandomParamToUrl(url)));

        while (!downloadState.done)
        {
            yield return null;
        }

        if (!downloadState.cancel && downloadState.exception == null)
        {
            result.value_0 = true;
            result.value_1 = Encoding.UTF8.GetString(downloadState.result);
        }
        else
        {
            Debug.LogWarning("Failed to download version file: " + url);
            if (downloadState.exception != null)
            {
                Debug.LogWarning(downloadState.exception.ToString());
            }
        }
    }

    /// <summary>
    /// Carries values parsed from the version XML into UpdateProgram and InstallCoroutine.
    /// updateMethod selects the branch, and updateUrl also serves as the message text for the msg
    /// method.
    /// </summary>
    public class VersionParam
    {
        public int newestVersion;
        public string newestVersionShowName;
        public string newestVersionContent;
        public int compatibleVersion;
        public string minimumResourceVersion;
        public string updateMethod;
        public string updateUrl;
        public string updateMd5;
    }

    /// <summary>
    /// Success also covers declining an optional update and a skipped directory query. Skip marks
    /// an evaluation build without evaluation_update.
    /// </summary>
    public enum ProgramsUpdateRetcode
    {
        NotSuccess, // 未执行
        Success,
        Skip,
        Fail
    }

    /// <summary>
    /// The open_url and msg branches end behind a message box with a float.MaxValue wait, so
    /// control never returns from them. open_url first hands updateUrl to the system through
    /// Application.OpenURL.
    /// </summary>
    private static IEnumerable UpdateProgram(VersionParam versionParam, UIPanelUpdate updatePanel, ReturnTuple<ProgramsUpdateRetcode> result)
    {
        result.value_0 = ProgramsUpdateRetcode.NotSuccess;
        string method = versionParam.updateMethod;
        if (method == "install")
        {
            foreach (var item in InstallCoroutine(versionParam, updatePanel, result))
                yield return item;
        }
        else if (method == "open_url")
        {
            OpenUrl(versionParam.updateUrl);
            var stringTable = GameUpdateManager.Instance.StringTable;
            foreach (var item in UpdateMessageBox.Pop(stringTable["waiting for finish update"], UpdateMessageBox.MessageBoxType.None))
                yield return item;
            yield return new WaitForSeconds(float.MaxValue);
        }
        else if (method == "yyb")
        {
            foreach (var item in ProgramUpdateYYB.UpdateCoroutine(versionParam, updatePanel, result))
                yield return item;
        }
        else if (method == "pop_yyb")
        {
            foreach (var item in ProgramUpdateYYB.PopYYBCoroutine(versionParam, updatePanel, result))
                yield return item;
        }
        else if (method == "msg")
        {
            foreach (var item in UpdateMessageBox.Pop(versionParam.updateUrl, UpdateMessageBox.MessageBoxType.None))
                yield return item;
            yield return new WaitForSeconds(float.MaxValue);
        }
        else
        {
            throw new Exception("unsupported program_update method: " + method);
        }
    }

    private static void OpenUrl(string url)
    {
        Application.OpenURL(url);
    }

    /// <summary>
    /// Divides by 1024 until the value is below 1024 or the last suffix is reached, then prints one
    /// decimal. For example, 1536 gives 1.5 KB, 5368709120 gives 5.0 GB, and 2 TB stays in GB as
    /// 2048.0 GB.
    /// </summary>
    private static string FormatFileSize(long size)
    {
        string[] suffix = {"B", "KB", "MB", "GB"};
        double dblBytes = size;
        int i = 0;
        for (i = 0; dblBytes >= 1024 && i+1 < suffix.Length; i++, dblBytes /= 1024)
            ;
        return String.Format("{0:0.0} {1}", dblBytes, suffix[i]);
    }

    /// <summary>
    /// Only the Windows player, the Windows editor and Android run the launcher. Any other platform
    /// shows a manual-update notice and sets Fail.
    /// </summary>
    private static  IEnumerable InstallCoroutine(VersionParam versionParam, UIPanelUpdate updatePanel, ReturnTuple<ProgramsUpdateRetcode> result)
    {
        result.value_0 = ProgramsUpdateRetcode.NotSuccess;
        var stringTable = GameUpdateManager.Instance.StringTable;
        if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor)
        {
            yield return null;

            PatcherSpace.LauncherConfig launcherConfig;
            launcherConfig.resourcePath = EntryPointParam.AssetsPath;
            launcherConfig.stringTable = stringTable;
            launcherConfig.targetVersion = versionParam.newestVersion;
            launcherConfig.packAddress = versionParam.updateUrl;
            launcherConfig.packMd5 = versionParam.updateMd5;
            launcherConfig.tempDir = makeLauncherTempDir();

            // The launcher is a shared instance, configured by init before startInstall. Errors
            // passed to the callback are only logged, and the outcome is read afterwards through
            // getErrorCode.
            var launcher = PatcherSpace.Launcher.instance();
            launcher.init(launcherConfig);
            launcher.startInstall(delegate(Exception e) { Debug.LogException(e); });

            //休眠一下，确保后台线程正常结束了
            int toFinish = 2;
            // Each frame in which isBusy reports false lowers toFinish, so the loop exits after
            // two such frames, not necessarily consecutive. Progress and status still refresh
            // every frame.
            while(toFinish > 0)
            {
                if (!launcher.isBusy())
                {
                    toFinish--;
                }
                updatePanel.sub_progress.value = (float)launcher.getTotalProgress();
                updatePanel.sub_statusText.text = launcher.getStatusText();

                long totalUpdateSize = launcher.getUpdateTotalSize();
                if (totalUpdateSize > 0)
                {
                    // Downloaded bytes are estimated as total size times progress. For example,
                    // 200 MB total at progress 0.25 shows 50.0 MB/200.0 MB.
                    updatePanel.sub_progressText.text = FormatFileSize((long)(totalUpdateSize * launcher.getTotalProgress())) + "/" + FormatFileSize(totalUpdateSize);
                }
                else
                {
                    updatePanel.sub_progressText.text = string.Empty;
                }

                yield return null;
            }

            var errorCode = launcher.getErrorCode();
            // Success is set before errorCode is inspected. OK on the Windows player exits the
            // game. OK on the editor or Android, and the Fail and NoSpace codes, stop on a message
            // box with an endless wait. Any other code falls through with Success.
            result.value_0 = ProgramsUpdateRetcode.Success;
            if (errorCode == PatcherSpace.Launcher.ErrorCode.OK)
            {
                if (Application.platform == RuntimePlatform.WindowsPlayer)
                {
                    EntryPoint.ExitGame();
                }
                else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.Android)
                {
                    foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("waiting for finish install"), UpdateMessageBox.MessageBoxType.None))
                        yield return item;
                    yield return new WaitForSeconds(float.MaxValue);
                }
            }
            else if (errorCode == PatcherSpace.Launcher.ErrorCode.Fail)
            {
                foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("update failed"), UpdateMessageBox.MessageBoxType.None))
                    yield return item;
                yield return new WaitForSeconds(float.MaxValue);
            }
            else if (errorCode == PatcherSpace.Launcher.ErrorCode.NoSpace)
            {
                foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("no disk space"), UpdateMessageBox.MessageBoxType.None))
                    yield return item;
                yield return new WaitForSeconds(float.MaxValue);
            }
        }
        else
        {
            updatePanel.sub_statusText.text = stringTable["auto update not supported"];
            foreach (var item in UpdateMessageBox.Pop(stringTable["auto update not supported, please update manually"], UpdateMessageBox.MessageBoxType.OK))
                yield return item;
            result.value_0 = ProgramsUpdateRetcode.Fail;
            yield break;
        }
    }
}
