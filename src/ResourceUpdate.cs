/// <summary>
/// Runs the startup resource patch and tracks whether the selected server is a preview ("exp")
/// server. UpdateCoroutine loads the saved server choice from an XML file under UserData and checks
/// it against the server list from DirClient. It then points the Patcher singleton at either the
/// main asset folder or the exp subfolder and runs its stages through RunPatcherStage, which
/// mirrors progress into the update panel and halts on hard errors behind an endless wait. When a
/// preview server is selected but the local exp assets do not line up with the main assets, the exp
/// folder is deleted and rebuilt by a switch patch followed by an exp patch. Tick rotates the
/// background images while the update timer is active.
/// </summary>
public static class ResourceUpdate
{
    /// <summary>
    /// Subfolder of AssetsPath that holds preview-server assets and their cache.
    /// </summary>
    private const string AssetsSubPathExp = "assets_exp";


    /// <summary>
    /// Divides by 1024 until the value is below 1024 or the GB suffix is reached, then prints one
    /// decimal place. Example: 1572864 becomes 1536 and then 1.5, giving "1.5 MB". Values at GB
    /// scale are never divided further, and negative sizes stay in B.
    /// </summary>
    private static System.String FormatFileSize(System.Int64 size)
    {
        string[] suffixes = { "B", "KB", "MB", "GB" };
        double counts = size;
        int suffixIndex = 0;
        while (counts >= 1024 && suffixIndex + 1 < suffixes.Length)
        {
            ++suffixIndex;
            counts = counts / 1024;
        }
        return System.String.Format("{0:0.0} {1}", counts, suffixes[suffixIndex]);
    }

    /// <summary>
    /// When maintenance is on, the update panel is hidden, the maintenance dialog is opened with
    /// the reason, and the coroutine waits float.MaxValue seconds, so the caller never continues.
    /// Otherwise the enumeration ends at once.
    /// </summary>
    public static System.Collections.IEnumerable ShowMaintenanceInfo(UIPanelUpdate updatePanel, ProgramUpdate.MaintenanceInfo maintenanceInfo)
    {
        if (maintenanceInfo.status)
        {
            updatePanel.gameObject.SetActive(false);
            UIPanelMaintenanceInfo maintenancePanel = ECUpdateUIManagerInstance.Value.CreateDialog("ui/prefab/panel_maintenanceinfo").AddComponent<UIPanelMaintenanceInfo>();
            UpdateMsgBoxSleepControl.AddSleepControl(maintenancePanel.gameObject, 30, 30000);
            maintenancePanel.reason_text.text = maintenanceInfo.reason;
            yield return new UnityEngine.WaitForSeconds(float.MaxValue);		
        }
        yield break;
    }

    /// <summary>
    /// Seconds between background changes in Tick.
    /// </summary>
    public static float m_UpdatePicInterval = 3f;
    /// <summary>
    /// Acts as both timer and switch: a negative value stops Tick's rotation, and zero or more
    /// counts seconds since the last change. OnBeforeUpdate turns it on and OnEndUpdate turns it
    /// off.
    /// </summary>
    public static float m_fLastUpdatePicTime = -1f;
    static string[] BG_NAME = { "Widget/Bg_Sprite", "Widget/Bg_Sprite2", "Widget/Bg_Sprite3", "Widget/Bg_Sprite4", "Widget/Bg_Sprite5" };
    public static void OnBeforeUpdate()
    {
        m_fLastUpdatePicTime = 0.0f;
    }
    public static void OnEndUpdate()
    {
        m_fLastUpdatePicTime = -1.0f;
    }
    /// <summary>
    /// Adds deltaTime while the timer is on. With the default interval of 3, frames of 1.2 seconds
    /// each reach 3.6 on the third frame, which resets the timer to 0 and swaps the picture; the
    /// extra 0.6 is dropped.
    /// </summary>
    public static void Tick(float deltaTime)
    {
        if (m_fLastUpdatePicTime >= 0.0f)
        {
            m_fLastUpdatePicTime += deltaTime;
            if (m_fLastUpdatePicTime >= m_UpdatePicInterval)
            {
                m_fLastUpdatePicTime = 0.0f;
                {
                    UnityEngine.GameObject bgUI = EntryPoint.Instance.GetUpdateBGDialog();
                    if(bgUI != null)
                    {
                        // Random.Range with int bounds excludes the upper bound, so the index is 0
                        // to 4; the same picture can be picked twice in a row.
                        int randomIndex = UnityEngine.Random.Range(0, BG_NAME.GetLength(0));
                        string currentBG = BG_NAME[randomIndex];
                        UnityEngine.Transform transform = bgUI.transform.Find(currentBG);
                        // The other pictures are hidden only when the chosen one exists; if it is
                        // missing, the current picture stays as it is.
                        if (transform != null)
                        {
                            transform.gameObject.SetActive(true);

                            for (int i = 0; i < BG_NAME.GetLength(0); ++i)
                            {
                                if (i == randomIndex)
                                {
                                    continue;
                                }

                                string otherBG = BG_NAME[i];
                                UnityEngine.Transform otherBGTransform = bgUI.transform.Find(otherBG);
                                if (otherBGTransform != null)
                                {
                                    otherBGTransform.gameObject.SetActive(false);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// The last chosen server and whether it is a preview server, kept in memory and mirrored to
    /// preview_server_info.xml.
    /// </summary>
    private static string mCurrentServerAddress = System.String.Empty;
    private static string mCurrentServerPort = System.String.Empty;
    private static bool mCurrentServerExp = false;
    public static bool IsCurrentServerExp()
    {
        return mCurrentServerExp;
    }
    /// <summary>
    /// Null arguments are stored as empty strings, and the file is rewritten straight away.
    /// </summary>
    public static void SaveCurrentServerInfo(string address, string port, bool exp)
    {
        mCurrentServerAddress = address ?? System.String.Empty;
        mCurrentServerPort = port ?? System.String.Empty;
        mCurrentServerExp = exp;
        SaveCurrentServerInfo();
    }
    public static string GetAssetsPathExp()
    {
        return EntryPointParam.AssetsPath + "/" + AssetsSubPathExp;
    }

    private static string GetCurrentServerInfoFilePath()
    {
        // Resolves to AssetsPath/UserData/preview_server_info.xml.
        return System.IO.Path.Combine(EntryPointParam.AssetsPath, System.IO.Path.Combine("UserData", "preview_server_info.xml"));
    }

    private static void CreateDirectoryForFile(string filePath)
    {
        // Creates the UserData folder if needed; Directory.CreateDirectory does nothing when it
        // already exists.
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
    }

    /// <summary>
    /// Writes a single server_info element with address, port and a "true" or "false" preview
    /// attribute. Any exception is logged and swallowed, so the in-memory values stay set even when
    /// the file write fails.
    /// </summary>
    private static void SaveCurrentServerInfo()
    {
        try
        {
            System.Security.SecurityElement CurrentServerInfoSE = new System.Security.SecurityElement("server_info");
            CurrentServerInfoSE.AddAttribute("address", mCurrentServerAddress ?? System.String.Empty);
            CurrentServerInfoSE.AddAttribute("port", mCurrentServerPort ?? System.String.Empty);
            CurrentServerInfoSE.AddAttribute("preview", mCurrentServerExp ? "true" : "false");
            var CurrentServerInfoSEFilePath = GetCurrentServerInfoFilePath();
            CreateDirectoryForFile(CurrentServerInfoSEFilePath);
            System.IO.File.WriteAllText(CurrentServerInfoSEFilePath, CurrentServerInfoSE.ToString());
        }
        catch (System.Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }
    }

    /// <summary>
    /// Defaults are set before reading, so a missing file leaves an empty address and port and
    /// preview off. On any exception the defaults are set again, so partly read values are
    /// discarded.
    /// </summary>
    private static void LoadCurrentServerInfo()
    {
        try
        {
            mCurrentServerAddress = System.String.Empty;
            mCurrentServerPort = System.String.Empty;
            mCurrentServerExp = false;
            var CurrentServerInfoSEFilePath = GetCurrentServerInfoFilePath();
            if (System.IO.File.Exists(CurrentServerInfoSEFilePath))
            {
                string text = System.IO.File.ReadAllText(CurrentServerInfoSEFilePath);
                if (text != null)
                {
                    System.Security.SecurityElement CurrentServerInfoSE = SecurityXml.FromString(text);
                    mCurrentServerAddress = CurrentServerInfoSE.Attribute("address") ?? System.String.Empty;
                    mCurrentServerPort = CurrentServerInfoSE.Attribute("port") ?? System.String.Empty;
                    // Only the exact text "true" enables preview; a missing attribute or any other
                    // value means false.
                    mCurrentServerExp = (CurrentServerInfoSE.Attribute("preview") == "true");
                }
            }

            // 配置加载成功
            return;
        }
        catch (System.Exception e)
        {
            mCurrentServerAddress = System.String.Empty;
            mCurrentServerPort = System.String.Empty;
            mCurrentServerExp = false;
            UnityEngine.Debug.LogException(e);
        }
        // 配置加载失败
    }

    /// <summary>
    /// Keeps the saved server only if a preview patch list exists, an address and port were saved,
    /// and an address element in the server list (a child of a child of the root) has the same
    /// address and port. On a match it adopts that entry's preview flag and saves only if the flag
    /// changed. In every other case the preview flag and the address are cleared (the port is kept)
    /// and the file is saved. The finally block does the same clearing after a caught exception or
    /// any exception that propagates.
    /// </summary>
    static private void VerifyCurrentServerInfo()
    {
        bool BVerifySuccess = false;
        try
        {
            string serverListXMLString = LANRAREL.DirClient.GetInstance().GetServerList();
            System.Security.SecurityElement serverListXML = SecurityXml.FromString(serverListXMLString);
            // An empty preview patch list from the directory server counts as no preview support,
            // so the saved server is dropped.
            if (!System.String.IsNullOrEmpty(GetVersionListExp()) 
            && !System.String.IsNullOrEmpty(mCurrentServerAddress) 
            && !System.String.IsNullOrEmpty(mCurrentServerPort)
            && serverListXML != null
            && serverListXML.Children != null)
            {
                foreach (System.Security.SecurityElement serverSE in serverListXML.Children)
                {
                    if (serverSE != null && serverSE.Children != null)
                    {
                        foreach (System.Security.SecurityElement addressSE in serverSE.Children)
                        {
                            string address = addressSE.Attribute("address");
                            string port = addressSE.Attribute("port");
                            string previewStr = addressSE.Attribute("preview");
                            if (mCurrentServerAddress == address
                                && mCurrentServerPort == port)
                            {
                                // A missing preview attribute counts as false.
                                bool preview = previewStr != null && previewStr == "true";
                                if (mCurrentServerExp != preview)
                                {
                                    mCurrentServerExp = preview;
                                    SaveCurrentServerInfo();
                                }
                                BVerifySuccess = true;
                                // Returning inside the try still runs finally, but the success
                                // flag prevents the reset there.
                                return;
                            }
                        }
                    }
                }
            }

            mCurrentServerExp = false;
            mCurrentServerAddress = System.String.Empty;
            SaveCurrentServerInfo();
            BVerifySuccess = true;

            return;
        }
        catch (System.Security.XmlSyntaxException)
        {
            UnityEngine.Debug.LogError("XmlSyntaxException ServerList.xml");
        }
        catch (System.FormatException)
        {
            UnityEngine.Debug.LogError("FormatException ServerList.xml");
        }
        catch (System.IO.IOException)
        {
            UnityEngine.Debug.LogError("IOException ServerList.xml");
        }
        catch (System.IO.IsolatedStorage.IsolatedStorageException)
        {
            UnityEngine.Debug.LogError("IsolatedStorageException ServerList.xml");
        }
        catch (System.NullReferenceException)
        {
            UnityEngine.Debug.LogError("NullReferenceException ServerList.xml");
        }
        finally
        {
            // Runs on every exit; the reset happens only when neither success path was reached.
            if (!BVerifySuccess)
            {
                mCurrentServerExp = false;
                mCurrentServerAddress = System.String.Empty;
                SaveCurrentServerInfo();
            }
        }
        // 配置加载失败
    }

    /// <summary>
    /// These three wrappers turn a null from DirClient into an empty string, so callers can test
    /// with IsNullOrEmpty and store the result in the patcher config without null checks.
    /// </summary>
    private static string GetVersionList()
    {
        return LANRAREL.DirClient.GetInstance().GetVersionList() ?? System.String.Empty;
    }

    private static string GetVersionListExp()
    {
        return LANRAREL.DirClient.GetInstance().GetVersionListExp() ?? System.String.Empty;
    }

    private static string GetVersionListSwitch()
    {
        return LANRAREL.DirClient.GetInstance().GetVersionListSwitch() ?? System.String.Empty;
    }

    /// <summary>
    /// Deletes the exp folder recursively; on any exception, such as a locked file, cleanup falls
    /// back to the patcher's own package deletion.
    /// </summary>
    private static void DeleteExp()
    {
        string assetsPathExp = GetAssetsPathExp();
        try
        {
            if (System.IO.Directory.Exists(assetsPathExp))
            {
                System.IO.Directory.Delete(assetsPathExp, true);
            }
        }
        catch (System.Exception)
        {
            PatcherSpace.Patcher.deleteLocalPackage(assetsPathExp);
        }
    }
    /// <summary>
    /// Steps, in order: load and verify the saved server, pick the main or exp folder, configure
    /// and run the patch stages, clean up or rebuild exp assets, then close the panel and report.
    /// result is shared with every RunPatcherStage call and holds the outcome of the last stage
    /// run.
    /// </summary>
    public static System.Collections.IEnumerable UpdateCoroutine(UIPanelUpdate updatePanel, bool bSkipResourceUpdate, ReturnTuple<bool> result)
    {
        LoadCurrentServerInfo();
        VerifyCurrentServerInfo();

        PatcherSpace.Patcher.PatchType patchType = PatcherSpace.Patcher.PatchType.PT_Normal;
        bool bNeedSwitch = false;

        string addrSubPath = System.String.Empty;
        string newVersionFromDirInfo = ResourceUpdate.GetVersionList();
        string AssetsPath = EntryPointParam.AssetsPath;
        string AssetsPathExp = ResourceUpdate.GetAssetsPathExp();

        int currentVersion = -1;
        int baseVersion = -1;
        int currentVersionExp = -1;
        int baseVersionExp = -1;
        // Reads the current and base version of both folders; the version values are initialised
        // to -1 before these calls.
        PatcherSpace.Patcher.getCurrentLocalVersion(AssetsPath, out currentVersion, out baseVersion);
        PatcherSpace.Patcher.getCurrentLocalVersion(AssetsPathExp, out currentVersionExp, out baseVersionExp);

        // Gives version 0 when the packaged base version cannot be read (see LoadResBaseVersion).
        PatcherSpace.Patcher.VersionInfo ResBaseVersion = ResourceUpdate.LoadResBaseVersion();

        // The exp folder is used only when both folders have positive versions, the exp folder was
        // built on the main folder's current version, and the main folder's base matches the
        // packaged base. Example: main current 120 base 100, exp current 125 base 120, packaged
        // base 100 uses exp. If main has moved to 121, the exp base of 120 no longer matches, so a
        // switch is needed.
        if (ResourceUpdate.IsCurrentServerExp())
        {
            if (currentVersion > 0 
                && currentVersionExp > 0 
                && currentVersion == baseVersionExp
                && ResBaseVersion.ver == baseVersion)
            {
                AssetsPath = AssetsPathExp;
                addrSubPath = "/exp";
                newVersionFromDirInfo = ResourceUpdate.GetVersionListExp();
                patchType = PatcherSpace.Patcher.PatchType.PT_Exp;
            }
            else
            {
                bNeedSwitch = true;
            }
        }



        PatcherSpace.Patcher.PatcherConfig patcherconfig;
        patcherconfig.minimumVersion = GameUpdateManager.Instance.MinimumResourceVersion;

        patcherconfig.resourcePath = AssetsPath;
        UnityEngine.TextAsset stringtableAsset = UnityEngine.Resources.Load("patcher/stringtable", typeof(UnityEngine.TextAsset)) as UnityEngine.TextAsset;
        var stringTableContent = (stringtableAsset) ? stringtableAsset.text : System.String.Empty;
        // Makes sure the string table text starts with U+FEFF, prepending it when the text is
        // empty or lacks it.
        if (stringTableContent.Length == 0 || stringTableContent[0] != 0xFEFF)
        {
            stringTableContent = ('\uFEFF' + stringTableContent);
        }
        System.Security.SecurityElement configXml = PlatformConfig.GetResourceUpdateConfig();

        patcherconfig.resBaseVersion = ResBaseVersion;
        patcherconfig.resBasePath = EntryPoint.Instance.BackupAssetsPath;
        patcherconfig.cachePath = AssetsPath + "/cache";
        patcherconfig.stringTableContent = stringTableContent;

        patcherconfig.packprefix = GameUpdateManager.Instance.PackPrefix;
        patcherconfig.packext = GameUpdateManager.Instance.Packext;
        patcherconfig.project = GameUpdateManager.Instance.Project;
        // addrSubPath is empty for a normal update and "/exp" for a preview update, and it is
        // appended to all three server addresses.
        patcherconfig.address = GameUpdateManager.Instance.Address + addrSubPath;
        patcherconfig.backup_address = GameUpdateManager.Instance.BackupAddress + addrSubPath;
        patcherconfig.backup_ip = GameUpdateManager.Instance.BackupIP + addrSubPath;
        patcherconfig.newVersionFromDirInfo = newVersionFromDirInfo;
        patcherconfig.patchType = patchType;

        patcherconfig.isEvaluation = false;

        PatcherSpace.Patcher patcher = PatcherSpace.Patcher.instance();
        patcher.setup(patcherconfig, EntryPoint.GetResBaseRelativePath());

        // Starts background rotation for the duration of the update.
        OnBeforeUpdate();

        updatePanel.sub_programTextGroup.SetActive(false);
        updatePanel.sub_resourceTextGroup.SetActive(true);
        updatePanel.sub_resourceLocalVersion.text = "";
        updatePanel.sub_resourceNewestVersion.text = "";
        updatePanel.sub_progress.value = 0.0f;
        updatePanel.sub_statusText.text = "";
        updatePanel.sub_progressText.text = "";
        updatePanel.gameObject.SetActive(true);

        // Each pass runs the init, expansion pack and auto-update stages. A stage that ends with a
        // nonzero code skips the rest of the pass, because continue in a do-while jumps to the
        // condition. Another pass runs only when the code is Restart, so Cancel ends the loop.
        // When bSkipResourceUpdate is set, only the init stage runs.
        do
        {
            UnityEngine.Debug.LogWarning(System.String.Format("Start update stages: bSkipResourceUpdate {0} ", bSkipResourceUpdate));

            // 先更新资源
            ExpansionPackManager.Instance.Touch();
            foreach (var item in RunPatcherStage(updatePanel, () => { patcher.startInitResource((System.Exception e) => { UnityEngine.Debug.LogException(e); }); }, result)) { yield return item; }
            if (patcher.getErrorCode() != 0 || bSkipResourceUpdate)
            {
                continue;
            }

            // 更新资源包
            UnityEngine.Debug.Log("expansion dir: " + ExpansionPackManager.Instance.GetDownloadedDir());
            foreach (var item in RunPatcherStage(updatePanel, () => { patcher.startExpansionPackUpdate((System.Exception e) => { UnityEngine.Debug.LogException(e); }); }, result)) { yield return item; }
            if (patcher.getErrorCode() != 0)
            {
                continue;
            }

            // 自动更新
            foreach (var item in RunPatcherStage(updatePanel, () => { patcher.startAutoUpdate((System.Exception e) => { UnityEngine.Debug.LogException(e); }); }, result)) { yield return item; }
            if (patcher.getErrorCode() != 0)
            {
                continue;
            }

        } while (patcher.getErrorCode() == PatcherSpace.Patcher.ErrorCode.Restart);

        // For a non-preview server, a change in the main folder's version during this update means
        // the exp assets were built on an older version, so they are deleted.
        if (!IsCurrentServerExp())
        {
            int currentVersion2, baseVersion2; 
            PatcherSpace.Patcher.getCurrentLocalVersion(AssetsPath, out currentVersion2, out baseVersion2);
            if (currentVersion != currentVersion2)
            {
                DeleteExp();
            }
        }
        else if (bNeedSwitch)
        {
            // The exp folder is removed before rebuilding, and one frame is yielded before the
            // error check.
            DeleteExp();
            yield return null;

            // A code left over from the main update, such as Cancel, stops here with a failure
            // message and an endless wait instead of patching the exp folder.
            if (patcher.getErrorCode() != 0)
            {
                // 维护中切换不处理补丁
                foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("update failed"), UpdateMessageBox.MessageBoxType.None)) { yield return item; }
                yield return new UnityEngine.WaitForSeconds(float.MaxValue);
            }

            // The same config struct is reused: the switch patch is written into the exp folder
            // from the "/switch" addresses using the switch patch list.
            addrSubPath = "/switch";
            patcherconfig.resourcePath = AssetsPathExp;
            patcherconfig.cachePath = AssetsPathExp + "/cache";
            patcherconfig.address = GameUpdateManager.Instance.Address + addrSubPath;
            patcherconfig.backup_address = GameUpdateManager.Instance.BackupAddress + addrSubPath;
            patcherconfig.backup_ip = GameUpdateManager.Instance.BackupIP + addrSubPath;
            patcherconfig.newVersionFromDirInfo = ResourceUpdate.GetVersionListSwitch();
            patcherconfig.patchType = PatcherSpace.Patcher.PatchType.PT_Switch;
            patcher.setup(patcherconfig, EntryPoint.GetResBaseRelativePath());

            do
            {
                // 先更新资源
                foreach (var item in RunPatcherStage(updatePanel, () => { patcher.startInitResource((System.Exception e) => { UnityEngine.Debug.LogException(e); }); }, result)) { yield return item; }
                if (patcher.getErrorCode() != 0)
                {
                    continue;
                }

                // 自动更新
                foreach (var item in RunPatcherStage(updatePanel, () => { patcher.startAutoUpdate((System.Exception e) => { UnityEngine.Debug.LogException(e); }); }, result)) { yield return item; }
                if (patcher.getErrorCode() != 0)
                {
                    continue;
                }

            } while (patcher.getErrorCode() == PatcherSpace.Patcher.ErrorCode.Restart);

            // Any nonzero result after the switch patch removes the exp folder and clears the
            // saved server before halting, so the next start uses the main folder.
            if (patcher.getErrorCode() != 0)
            {
                DeleteExp();
                SaveCurrentServerInfo(System.String.Empty, System.String.Empty, false);
                // 切换不处理补丁
                foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("update failed"), UpdateMessageBox.MessageBoxType.None)) { yield return item; }
                yield return new UnityEngine.WaitForSeconds(float.MaxValue);
            }

            // Second pass over the exp folder, this time using the "/exp" addresses and the
            // preview patch list.
            addrSubPath = "/exp";
            patcherconfig.resourcePath = AssetsPathExp;
            patcherconfig.cachePath = AssetsPathExp + "/cache";
            patcherconfig.address = GameUpdateManager.Instance.Address + addrSubPath;
            patcherconfig.backup_address = GameUpdateManager.Instance.BackupAddress + addrSubPath;
            patcherconfig.backup_ip = GameUpdateManager.Instance.BackupIP + addrSubPath;
            patcherconfig.newVersionFromDirInfo = ResourceUpdate.GetVersionListExp();
            patcherconfig.patchType = PatcherSpace.Patcher.PatchType.PT_Exp;
            patcher.setup(patcherconfig, EntryPoint.GetResBaseRelativePath());

            do
            {
                // 先更新资源
                foreach (var item in RunPatcherStage(updatePanel, () => { patcher.startInitResource((System.Exception e) => { UnityEngine.Debug.LogException(e); }); }, result)) { yield return item; }
                if (patcher.getErrorCode() != 0)
                {
                    continue;
                }

                // 自动更新
                foreach (var item in RunPatcherStage(updatePanel, () => { patcher.startAutoUpdate((System.Exception e) => { UnityEngine.Debug.LogException(e); }); }, result)) { yield return item; }
                if (patcher.getErrorCode() != 0)
                {
                    continue;
                }

            } while (patcher.getErrorCode() == PatcherSpace.Patcher.ErrorCode.Restart);

            // Here only Fail triggers cleanup; other nonzero codes such as Cancel continue to
            // close the panel.
            if (patcher.getErrorCode() == PatcherSpace.Patcher.ErrorCode.Fail)
            {
                DeleteExp();
                SaveCurrentServerInfo(System.String.Empty, System.String.Empty, false);
                // 预览不处理补丁
                foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("update failed"), UpdateMessageBox.MessageBoxType.None)) { yield return item; }
                yield return new UnityEngine.WaitForSeconds(float.MaxValue);
            }
        }

        if (updatePanel != null)
        {
            ECUpdateUIManagerInstance.Value.DestroyDialog(updatePanel);
        }

        // Reports the final patcher error code as text with the log upload.
        BiLogUploader.UploadLog("20234", System.String.Format("{0}", patcher.getErrorCode()), System.String.Empty);
        KochavaEventLogger.SendKochavaEvent("ResourceFinished");
    }

    /// <summary>
    /// Sets result to false, starts the stage, yields one frame, then refreshes the panel each
    /// frame until the patcher has been seen idle on two frames. Codes 0, Cancel and Restart set
    /// result to true and return. Any other code logs the details, clears preview data if a preview
    /// server is selected, shows a failure message and waits without end, so the caller never
    /// resumes.
    /// </summary>
    private static System.Collections.IEnumerable RunPatcherStage(UIPanelUpdate updatePanel, System.Action stageAction, ReturnTuple<bool> result)
    {
        result.value_0 = false;
        PatcherSpace.Patcher patcher = PatcherSpace.Patcher.instance();
        stageAction.Invoke();
        yield return null;

        // 进度过高，显示有错误时状态可能尚未处理，多循环2次
        int toFinish = 2;
        // The two idle frames are counted separately and need not be consecutive; busy frames in
        // between do not reset the count.
        while (toFinish > 0)
        {
            if (!patcher.isBusy())
            {
                toFinish--;
            }
            updatePanel.sub_resourceLocalVersion.text = patcher.getLocalVersion().ver.ToString();
            updatePanel.sub_resourceNewestVersion.text = patcher.getServerVersion().ver.ToString();
            double progress = patcher.getTotalProgress();
            updatePanel.sub_progress.value = (float)patcher.getTotalProgress();
            updatePanel.sub_statusText.text = patcher.getStatusText();
            long totalUpdateSize = patcher.getUpdateTotalSize();
            if (totalUpdateSize > 0 && patcher.getUpdateStage() == PatcherSpace.Patcher.UpdateStage.Update)
            {
                // The downloaded amount is estimated as the total size times the overall progress.
                // Example: a total of 10485760 bytes at progress 0.25 shows "2.5 MB/10.0 MB". The
                // text is shown only during the Update stage and only when the total is positive.
                updatePanel.sub_progressText.text = FormatFileSize((long)(totalUpdateSize * progress)) + "/" + FormatFileSize(totalUpdateSize);
            }
            else
            {
                updatePanel.sub_progressText.text = "";
            }
            yield return null;
        }

        PatcherSpace.Patcher.ErrorCode currentError = patcher.getErrorCode();
        if (currentError == 0 || currentError == PatcherSpace.Patcher.ErrorCode.Cancel || currentError == PatcherSpace.Patcher.ErrorCode.Restart)
        {
            UnityEngine.Debug.Log("Status: " + patcher.getStatusText());
            result.value_0 = true;
        }
        else
        {
            result.value_0 = false;
            UnityEngine.Debug.Log(patcher.getErrorCode());
            UnityEngine.Debug.Log("Status: " + patcher.getStatusText());
            UnityEngine.Debug.Log("Error message: " + patcher.getErrorText());
            // Removes the exp folder and clears the saved server, so the next start does not
            // choose the preview path again.
            if (ResourceUpdate.IsCurrentServerExp())
            {
                // 试玩模式下失败，删除试玩及配置
                DeleteExp();
                ResourceUpdate.SaveCurrentServerInfo(System.String.Empty, System.String.Empty, false);
            }
            foreach (var item in UpdateMessageBox.Pop(GameUpdateManager.Instance.GetString("update failed"), UpdateMessageBox.MessageBoxType.None)) { yield return item; }
            yield return new UnityEngine.WaitForSeconds(float.MaxValue);
        }
    }

    private static string GetResBaseStreamingAssetPath()
    {
        // A path relative to the streaming assets root, resolved by StreamingAssetHelper.
        return  "res_base";
    }

    /// <summary>
    /// Reads res_base/res_base_version.xml from streaming assets and converts the root element's
    /// "value" attribute to an int. The file is read twice, once for logging and once for parsing.
    /// A missing attribute gives null, and calling ToString on it throws NullReferenceException,
    /// which is caught. Any exception not in the list, such as an OverflowException from
    /// Convert.ToInt32, propagates.
    /// </summary>
    private static PatcherSpace.Patcher.VersionInfo LoadResBaseVersion()
    {
        try
        {
            var res_base_version_path = System.IO.Path.Combine(ResourceUpdate.GetResBaseStreamingAssetPath(), "res_base_version.xml");
            UnityEngine.Debug.Log("# res_base_version.xml path: " + res_base_version_path);
            var res_base_version_path_text = StreamingAssetHelper.ReadFileText(res_base_version_path);
            UnityEngine.Debug.Log("# res_base_version.xml text: " + res_base_version_path_text);

            System.Security.SecurityElement securityElementLoader = SecurityXml.FromString(StreamingAssetHelper.ReadFileText(System.IO.Path.Combine(ResourceUpdate.GetResBaseStreamingAssetPath(), "res_base_version.xml")));

            string ResBaseVersionUInt = securityElementLoader.Attributes["value"].ToString();
            int ResBaseVersionInt = System.Convert.ToInt32(ResBaseVersionUInt);
            UnityEngine.Debug.Log("# LoadResBaseVersion: str " + ResBaseVersionUInt + ", int " + ResBaseVersionInt);
            return new PatcherSpace.Patcher.VersionInfo(ResBaseVersionInt);
        }
        catch (System.Security.XmlSyntaxException)
        {
            UnityEngine.Debug.LogError("XmlSyntaxException res_base_version.xml");
        }
        catch (System.FormatException)
        {
            UnityEngine.Debug.LogError("FormatException res_base_version.xml");
        }
        catch (System.IO.IOException)
        {
            UnityEngine.Debug.LogError("IOException res_base_version.xml");
        }
        catch (System.IO.IsolatedStorage.IsolatedStorageException)
        {
            UnityEngine.Debug.LogError("IsolatedStorageException res_base_version.xml");
        }
        catch (System.NullReferenceException)
        {
            UnityEngine.Debug.LogError("NullReferenceException res_base_version.xml");
        }

        // A failed read gives version 0, so UpdateCoroutine's exp check passes only when the main
        // folder's base version is also 0.
        return new PatcherSpace.Patcher.VersionInfo(0);
    }
}
