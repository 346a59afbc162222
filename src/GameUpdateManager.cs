using System.Collections;
using PatcherSpace;
using UnityEngine;

/// <summary>
/// Runs the update before the game starts (directory info, program update, maintenance notice,
/// resource update) and holds what they share: the resource server settings read from the
/// version info, the minimum resource version and the update string table.
/// </summary>
public class GameUpdateManager
{
    private static GameUpdateManager m_instance = new GameUpdateManager();

    public static GameUpdateManager Instance
    {
        get { return m_instance; }
    }

    public string Address = string.Empty;
    public string BackupAddress = string.Empty;
    public string BackupIP = string.Empty;
    public string AnnouncementAddress = string.Empty;
    public string PackPrefix = string.Empty;
    public string Packext = string.Empty;
    public string Project = string.Empty;
    public string EvaluationVersion = string.Empty;
    public Patcher.VersionInfo MinimumResourceVersion = Patcher.VersionInfo.MakeInvalid();

    private StringTable m_stringTable;
    // Player's answer to downloading over the mobile network; null until asked.
    private bool? m_wirelessDownloadConfirmed;

    /// <summary>
    /// Loaded on first use from Resources patcher/stringtable; a missing table leaves every string
    /// as its key.
    /// </summary>
    public StringTable StringTable
    {
        get
        {
            if (m_stringTable == null)
            {
                var table = new StringTable();
                TextAsset asset = Resources.Load("patcher/stringtable", typeof(TextAsset)) as TextAsset;
                if (asset != null)
                    table.LoadText(asset.text);
                m_stringTable = table;
            }
            return m_stringTable;
        }
    }

    public string GetString(string key)
    {
        return StringTable[key];
    }

    public bool IsProcessJustResumed()
    {
        return EntryPointCache.IsJustResumed();
    }

    /// <summary>
    /// True when the player must be asked before downloading (on the mobile network and not yet
    /// answered); otherwise canDownload tells whether downloading may go on.
    /// </summary>
    public bool NeedConfirmWirelessDownloading(out bool canDownload)
    {
        if (Application.internetReachability != NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            canDownload = true;
            return false;
        }
        if (m_wirelessDownloadConfirmed.HasValue)
        {
            canDownload = m_wirelessDownloadConfirmed.Value;
            return false;
        }
        canDownload = false;
        return true;
    }

    public void SetConfirmWirelessDownloadingResult(bool canDownload)
    {
        m_wirelessDownloadConfirmed = canDownload;
    }

    /// <summary>
    /// Directory info, then the program update (unless EntryPoint.NoProgramUpdate), then the
    /// maintenance notice (which never ends while maintenance is on), then the resource update
    /// (skipped patching when EntryPoint.IsNoResourceUpdate()).
    /// </summary>
    public IEnumerable UpdateRoutine()
    {
        UIPanelUpdate updatePanel = ECUpdateUIManagerInstance.Value.CreateDialog<UIPanelUpdate>("ui/prefab/panel_update");

        BiLogUploader.UploadLog(BiLogUploader.STR_GAME_UPDATE_DIR_INFO);
        var dirInfoResult = new ReturnTuple<ProgramUpdate.ProgramsUpdateRetcode>();
        foreach (var item in ProgramUpdate.GetDirInfoCoroutine(updatePanel, dirInfoResult))
            yield return item;

        var maintenanceInfo = new ReturnTuple<ProgramUpdate.MaintenanceInfo>();
        if (!EntryPoint.Instance.NoProgramUpdate)
        {
            var programResult = new ReturnTuple<ProgramUpdate.ProgramsUpdateRetcode>();
            foreach (var item in ProgramUpdate.UpdateCoroutine(updatePanel, programResult, maintenanceInfo))
                yield return item;
        }

        foreach (var item in ResourceUpdate.ShowMaintenanceInfo(updatePanel, maintenanceInfo.value_0))
            yield return item;

        BiLogUploader.UploadLog(BiLogUploader.STR_GAME_UPDATE_RES_INFO);
        var resourceResult = new ReturnTuple<bool>();
        foreach (var item in ResourceUpdate.UpdateCoroutine(updatePanel, EntryPoint.Instance.IsNoResourceUpdate(), resourceResult))
            yield return item;
    }
}
