/*
 * Holds the one game instance, created on first access to Instance, which owns input control, the
 * time manager and the main camera and drives them through Init, Tick, LateTick and Release. Init
 * must mount the file package layers before input control and the resource cache are set up, and
 * only a package failure makes it return false. A static time-scale effect runs as a state
 * machine: ChangeTimeScale starts it, and every Tick advances it in unscaled time, writes
 * Time.timeScale and hands the unscaled frame delta back to the caller.
 */
using System;
using System.Security;
using UnityEngine;

public class ECGameInst
{
#region Time Scale

    public enum TimeScaleStage
    {
        None = 0,
        ZoomIn = 1,
        Keep = 2,
        ZoomOut = 3
    }

    /// <summary>
    /// Target scale for the Keep stage; ChangeTimeScale never stores a value below s_fTimeScaleMin.
    /// </summary>
    protected static float m_fDestTimeScale = 1.0f;
    public static float s_fTimeScaleMin = 0.001f;

    /*
	None->ZoomIn->Keep->ZoomOut->None
	 */
    protected static TimeScaleStage m_TimeScaleTransStage = TimeScaleStage.None;
    /// <summary>
    /// Change in Time.timeScale per unscaled second for the current ramp; zero during Keep.
    /// </summary>
    protected static float m_fTimeScaleTransDelta = 0.0f;
    /// <summary>
    /// Unscaled seconds since the effect started, compared with the summed stage durations to
    /// decide the stage.
    /// </summary>
    protected static float m_fTimeScalePlayedTime = 0.0f;

    protected static float m_fTimeScaleInDur = 0.0f;
    protected static float m_fTimeScaleKeepDur = 0.0f;
    protected static float m_fTimeScaleOutDur = 0.0f;

    /// <summary>
    /// The ramp starts from the present Time.timeScale, so a call made during a running effect
    /// ramps from wherever it is. The rate is linear: going from 1.0 to 0.5 with fInTime 0.5 gives
    /// -1 per unscaled second. The trailing zero-delta refresh applies the stage at once, so
    /// fInTime 0 snaps straight to the target and enters Keep.
    /// </summary>
    public static void ChangeTimeScale(float fDestScale, float fInTime, float fKeepTime, float fOutTime)
    {
        if (fDestScale < s_fTimeScaleMin)
            fDestScale = s_fTimeScaleMin;

        m_fDestTimeScale = fDestScale;
        m_fTimeScaleInDur = fInTime;
        m_fTimeScaleKeepDur = fKeepTime;
        m_fTimeScaleOutDur = fOutTime;
        m_fTimeScalePlayedTime = 0.0f;

        m_TimeScaleTransStage = TimeScaleStage.ZoomIn;
        m_fTimeScaleTransDelta = (m_fTimeScaleInDur > 0.0f) ? ((m_fDestTimeScale - Time.timeScale) / m_fTimeScaleInDur) : 0.0f;

        float fTemp = 0.0f;
        RefreshCurTimeScale(fTemp, ref fTemp);
    }

    /// <summary>
    /// fInDeltaTime is the scaled frame delta, and dividing it by the scale in force recovers the
    /// unscaled delta: 0.025 at scale 0.5 gives 0.05. That unscaled value is returned through
    /// fOrgDeltaTime and drives the stage timers.
    /// </summary>
    protected static void RefreshCurTimeScale(float fInDeltaTime, ref float fOrgDeltaTime)
    {
        float fOldTimeScale = Time.timeScale;
        float fDeltaTime = (fOldTimeScale > 0.0f) ? (fInDeltaTime / fOldTimeScale) : fInDeltaTime;
        fOrgDeltaTime = fDeltaTime;

        if (m_TimeScaleTransStage == TimeScaleStage.None)
        {
            // With no effect running the scale is forced back to 1 on each call, so a
            // Time.timeScale set elsewhere does not outlast a Tick.
            if (Time.timeScale != 1.0f)
            {
                Time.timeScale = 1.0f;
            }
            return;
        }

        m_fTimeScalePlayedTime += fDeltaTime;

        if (m_TimeScaleTransStage == TimeScaleStage.ZoomIn)
        {
            if (m_fTimeScalePlayedTime >= m_fTimeScaleInDur)
            {
                m_TimeScaleTransStage = TimeScaleStage.Keep;
                m_fTimeScaleTransDelta = 0.0f;
                Time.timeScale = m_fDestTimeScale;
                return;
            }
        }
        else if (m_TimeScaleTransStage == TimeScaleStage.Keep)
        {
            // fDiff is how far this frame overshot the Keep period; only that overshoot is spent
            // on the first ZoomOut step.
            float fDiff = m_fTimeScalePlayedTime - (m_fTimeScaleInDur + m_fTimeScaleKeepDur);

            if (fDiff >= 0.0f)
            {
                m_TimeScaleTransStage = TimeScaleStage.ZoomOut;
                // ZoomOut ramps from whatever scale Keep held up to 1. A zero fOutTime leaves the
                // rate at zero, and the next call ends the effect.
                m_fTimeScaleTransDelta = (m_fTimeScaleOutDur > 0.0f) ? ((1.0f - Time.timeScale) / m_fTimeScaleOutDur) : 0.0f;

                if (fDiff == 0.0f)
                {
                    return;
                }

                fDeltaTime = fDiff;
            }
        }
        else if (m_TimeScaleTransStage == TimeScaleStage.ZoomOut)
        {
            if (m_fTimeScalePlayedTime >= m_fTimeScaleInDur + m_fTimeScaleKeepDur + m_fTimeScaleOutDur)
            {
                m_TimeScaleTransStage = TimeScaleStage.None;
                Time.timeScale = 1.0f;
                return;
            }
        }

        // This linear step is shared by ZoomIn and ZoomOut. The floor keeps the scale from
        // reaching zero or going negative.
        float fNewTimeScale = Time.timeScale + m_fTimeScaleTransDelta * fDeltaTime;
        if (fNewTimeScale < s_fTimeScaleMin)
        {
            fNewTimeScale = s_fTimeScaleMin;
        }

        Time.timeScale = fNewTimeScale;
    }

    #endregion Time Scale

    private static ECGameInst m_instance = null;
    public static ECGameInst Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new ECGameInst();
            }

            return m_instance;
        }
    }

    public ECInputCtrl InputCtrl = new ECInputCtrl();
    public UnityEngine.Object[] Shaders;

    public ECTimeManager TimeMgr = new ECTimeManager();
    public MainCamera MainCamera = new MainCamera();

    protected float m_fMaxFlyHei = 800.0f;

    // Public interface

    public static float MaxFlyHei
    {
        get
        {
            return Instance.m_fMaxFlyHei;
        }
        set
        {
            Instance.m_fMaxFlyHei = value;
        }
    }

    protected LightShadows m_eCurShadowType;
    public static LightShadows CurShadowType
    {
        get
        {
            return Instance.m_eCurShadowType;
        }
        set
        {
            Instance.m_eCurShadowType = value;
        }
    }

    /// <summary>
    /// Failures of Input2 and input control are only logged. A package failure returns at once,
    /// before input control and the resource cache are initialised.
    /// </summary>
    public bool Init()
    {
        if (!Input2.Init())
        {
            Debug.LogWarning("Failed to initialize Input2");
        }

        if (!InitAFilePacks())
        {
            Debug.LogError("Failed to initialize file packages");
            return false;
        }

        if (!InputCtrl.Init())
        {
            Debug.LogWarning("Failed to initialize input control");
        }

        ResCacheMan.Instance.Init();

        return true;
    }

    public bool Release()
    {
        ReleaseAFilePacks();

        if (!Input2.Release())
        {
            Debug.LogWarning("Failed to release Input2");
        }

        return true;
    }

    /// <summary>
    /// The time manager ticks before the time-scale refresh, so it sees this frame's delta under
    /// the old scale; fOrgDeltaTime then receives the unscaled delta.
    /// </summary>
    public bool Tick(float fDeltaTime, ref float fOrgDeltaTime)
    {
        if (!InputCtrl.Tick(fDeltaTime))
        {
            Debug.Log("Failed to tick input control");
        }

        TimeMgr.Tick(fDeltaTime);
        RefreshCurTimeScale(fDeltaTime, ref fOrgDeltaTime);
        return true;
    }

    public bool LateTick(float fDeltaTime)
    {
        if (!Input2.Update())
        {
            Debug.Log("Failed to update Input2");
        }

        MainCamera.LateTick(fDeltaTime);

        return true;
    }

    public bool Render()
    {
        return true;
    }

    public static string GenerateDeviceInfo()
    {
        return ECGameUtility.GenerateDeviceInfo();
    }

    /// <summary>
    /// Mounts package layers at indices counting up from 0 in a fixed order, then opens each listed
    /// package into the experience, download and backup layers. Each FilePackList row holds a key
    /// and a package path, which are passed to af_OpenFilePackage as path then key.
    /// </summary>
    private bool InitAFilePacks()
    {
        string[,] FilePackList = new string[,]
        {
            { "3rd", "package/3rd.png" },
            { "Arts", "package/arts.png" },
            { "AutoMove", "package/automove.png" }, 
            { "Configs", "package/configs.png" },
            { "data", "package/data.png" },
            { "Lua", "package/lua.png" },
            
            { "Maps", "package/maps.png" },
            { "Models", "package/models.png" },
            
            // Temp Scenes Assets
            { "Scenes", "package/scenes.png" },

            { "Shaders", "package/shaders.png" },
            { "Sound", "package/sound.png" },
            { "Surfaces", "package/surfaces.png" }
        };

        AFileWrapper.exp_af_SetAlgorithmID(
            161
            );

        int DownloadID, BackupID;
        int DownloadExpID=-1;
        int Index = 0;

        // Layer 0 uses the debug directory and receives no packages from the loop below.
        AFileWrapper.af_InitPackageLayer(Index, AFileWrapper.PckDebugDir, true);
        AFileWrapper.exp_af_SetReadOnly(Index, true);
        AFileWrapper.exp_af_SetKeepFullPath(Index, false);
        Index++;

        //如果当前的服务器是体验服，则先在下载目录中查找，如果查找不到则到资源目录中查找。
        if(ResourceUpdate.IsCurrentServerExp())
        {
            // DownloadExpID stays -1 when this layer is absent, which tells the loop to skip it;
            // the later layer indices then shift down by one.
            DownloadExpID = Index;
            AFileWrapper.af_InitPackageLayer(Index, ResourceUpdate.GetAssetsPathExp(), EntryPoint.Instance.SepFile);
            AFileWrapper.exp_af_SetReadOnly(Index, true);
            AFileWrapper.exp_af_SetKeepFullPath(Index, false);
            Index++;
        }
 

        DownloadID = Index;
        AFileWrapper.af_InitPackageLayer(Index, EntryPoint.Instance.AssetsPath, EntryPoint.Instance.SepFile);
        AFileWrapper.exp_af_SetReadOnly(Index, true);
        AFileWrapper.exp_af_SetKeepFullPath(Index, false);
        Index++;

        BackupID = Index;
        AFileWrapper.af_InitPackageLayer(Index, EntryPoint.Instance.BackupAssetsPath, false);
        AFileWrapper.exp_af_SetReadOnly(Index, true);
        AFileWrapper.exp_af_SetKeepFullPath(Index, false);
        Index++; 

        // The last layer mounts the assets path again and is the only writable one; the loop opens
        // no packages into it.
        AFileWrapper.af_InitPackageLayer(Index, EntryPoint.Instance.AssetsPath, true);
        AFileWrapper.exp_af_SetReadOnly(Index, false);
        AFileWrapper.exp_af_SetKeepFullPath(Index, false);
        Index++;

        int nPkg = FilePackList.GetLength(0);
        for (int i = 0; i < nPkg; i++)
        {
            string strPck = FilePackList[i, 1], strPckKey = FilePackList[i, 0];
            //如果有体验服，那么首先加载体验服资源
            if ((DownloadExpID >= 0)&& !AFileWrapper.af_OpenFilePackage(DownloadExpID, strPck, strPckKey) && !EntryPoint.Instance.SepFile)
            {
                Debug.LogError(string.Format("Failed to open: {0}", strPck));
                return false;
            }
 
            if (!AFileWrapper.af_OpenFilePackage(DownloadID, strPck, strPckKey) && !EntryPoint.Instance.SepFile)
            {
                Debug.LogError(string.Format("Failed to open: {0}", strPck));
                return false;
            }

            if (!AFileWrapper.af_OpenFilePackage(BackupID, strPck, strPckKey))
            {
                Debug.Log(string.Format("Failed to open backup pck: {0}", strPck));
            }
        }
        Debug.Log(String.Format("# Success to open pck"));

        return true;
    }

    private void ReleaseAFilePacks()
    {
        AFileWrapper.exp_af_CloseAllFilePackages();
    }

    public float AutoConnectTTL;
    public ECCounter AutoConnectChecker = new ECCounter(2.0f);

    private void AutoConnect()
    {
    }

    private void InitAutoConnect()
    {
        // Each call adds another subscription of AutoConnect to the trigger before restarting the
        // counter and setting it to loop.
        AutoConnectChecker.EventTrigger += new CounterHandle(AutoConnect);
        AutoConnectChecker.Restart();
        AutoConnectChecker.SetLoop(true);
    }

    /// <summary>
    /// Time.time seen at the previous UpdateAutoConnect call; 0 means there was none, so the first
    /// call uses a frame time of 0.
    /// </summary>
    float m_fLastRealtimeSinceStartup = 0.0f;

    private void UpdateAutoConnect()
    {
        // Time.time is scaled game time, so this countdown and the checker slow down along with
        // the time-scale effect.
        float fRealtimeSinceStartup = Time.time;
        float fFrameTime = (m_fLastRealtimeSinceStartup == 0.0f) ? 0.0f : (fRealtimeSinceStartup - m_fLastRealtimeSinceStartup);
        float fLastAutoConnectTTL = AutoConnectTTL;
        // The TTL counts down by the elapsed time and stops at 0: with a 0.4 step, 1.5 becomes 1.1
        // and 0.3 becomes 0.
        AutoConnectTTL = Mathf.Max(AutoConnectTTL - fFrameTime, 0.0f);
        if (AutoConnectTTL <= 0.0f)
        {
            if (fLastAutoConnectTTL > 0.0f)
            {
            }
        }

        AutoConnectChecker.Tick(fFrameTime);
        m_fLastRealtimeSinceStartup = fRealtimeSinceStartup;
    }
}
