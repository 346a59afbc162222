/*
 * Boots the game from a Unity component: Awake sets up paths, logging, crash reporting and a fresh
 * Lua state, then starts a coroutine that shows the splash logo, plays an intro movie on first
 * launch, runs the update routine, registers C# functions into Lua and drives the Lua preload step
 * until it reports completion. InitGame sets m_bInited only after every step succeeds, and from
 * then on Update and LateUpdate tick the timer lists, the game instance and the Lua TickGame and
 * LateTickGame globals each frame. The static Instance exposes the component once Awake has run.
 * Debug overlays are drawn by ShowStatGUI and the logo fade by ShowSplashImage; both use
 * immediate-mode GUI calls and so must run during a GUI event.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using AssetUtility;
using LuaInterface;

public class EntryPoint : MonoBehaviour
{

    /// <summary>
    /// Set true once the Lua preload loop in InitGame finishes; nothing here resets it.
    /// </summary>
    public static bool isPreloaded = false;
    /// <summary>
    /// CurTime and DeltaTime are refreshed in Update only after init; LateUpdate reads DeltaTime,
    /// so it sees the value stored earlier in the same frame.
    /// </summary>
    public static float CurTime;
    public static float DeltaTime;
    /// <summary>
    /// Assigned in Awake, so Instance returns null before then.
    /// </summary>
    static EntryPoint m_instance;
    public bool NoProgramUpdate;
    public bool NoResourceUpdate;
    public string UserName;
    public string Password;
    public string ServerIP;
    public int ServerPort;

    /// <summary>
    /// Passed to Lua in EntryPointConfig, and also makes IsNoResourceUpdate return true.
    /// </summary>
    public bool SepFile;
    /// <summary>
    /// Resolved in SetupPath: empty becomes persistentDataPath, and a value starting with ./ or ../
    /// is appended to dataPath.
    /// </summary>
    public string AssetsPath;
    public string LuaPath;
    public ECLogLevel WriteLogLevel = ECLogLevel.Log;

    public string BackupAssetsPath;

    public bool ForceGuest = false;
    public bool ForceEvaluation = false;
    public bool isiOSOfficial = false;
    public bool OfficialEvaluation = false;
    public bool WriteLogFile = false;
    public bool CreateConsole = false;
    public bool EnableLuaPrint = false;

    /// <summary>
    /// Pushed to Lua as its integer value (0, 1 or 2) in EntryPointConfig.
    /// </summary>
    public LuaCheckLevelEnum LuaCheckingLevel = LuaCheckLevelEnum.Strict;
    public enum LuaCheckLevelEnum
    {
        None = 0,
        Limited = 1,
        Strict = 2
    }

    public bool isEnabledAndroidKeyboard = false;

    public bool DebugFlag = false;
    public static string DebugString = null;

    /// <summary>
    /// m_TimerList ticks in Update before the game tick, and m_LateTimerList ticks in LateUpdate
    /// after Lua LateTickGame; remove, reset and set calls go to both lists because an id does not
    /// say which list holds it.
    /// </summary>
    ECTimerList m_TimerList = new ECTimerList();
    ECTimerList m_LateTimerList = new ECTimerList();

    public static EntryPoint Instance
    {
        get { return m_instance; }
    }

    public static string GetResBaseRelativePath()
    {
        return "res_base";
    }

    private static string GetResBaseFullPath()
    {
        return "assets://" + GetResBaseRelativePath();
    }

    private static string GetFirstLanchedFlagPath()
    {
        return Application.persistentDataPath + "/launched";
    }


    #region MONO proc

    public bool IsInited
    {
        get { return m_bInited; }
    }

    /// <summary>
    /// Static, so any caller can request teardown; it takes effect in the next Update after init.
    /// </summary>
    static bool m_bReleaseAllFlag = false;
    public static void SetReleaseAllFlag()
    {
        m_bReleaseAllFlag = true;
    }


    /// <summary>
    /// Gates the per-frame game ticks and the Lua pause callback; set only at the end of InitGame.
    /// </summary>
    private bool m_bInited = false;
    
    bool mLuaProfiler = false;
    bool IsShowFPS = false;
    string curFPS = string.Empty;
    /// <summary>
    /// A zero lastFPSTime means sampling restarts on the next OnShowFPS call.
    /// </summary>
    float lastFPSTime = 0.0f;
    int curFrameCount = 0;
    static bool IsShowUIDebug = false;

    Texture2D texLogo;
    /// <summary>
    /// The logo shows for totalTimeLogo seconds and fades over the last transTimeLogo of them;
    /// startTimeLogo of -1 means it is not showing.
    /// </summary>
    float totalTimeLogo = 2f;
    float transTimeLogo = 0.5f;
    float startTimeLogo = -1f;

    bool IsShowStat = false;
    bool IsShowMemAlloc = false;

    GameStatGUI mStatUI = null;
    GameSplashImage mSplashImage = null;

    public void SetLuaProfilerState(bool start)
    {
        mLuaProfiler = start;
    }

    /// <summary>
    /// Uses mStatUI created in Awake. Hiding FPS leaves the stat component enabled while the stat
    /// list is still shown.
    /// </summary>
    public void ShowFPS(bool bShow)
    {
        if (bShow)
        {
            mStatUI.enabled = true;
            IsShowFPS = true;
            lastFPSTime = 0.0f;
        }
        else
        {
            IsShowFPS = false;
            if (!IsShowStat)
            {
                mStatUI.enabled = false;
            }
        }
    }

    /// <summary>
    /// The first call after a reset only records time and frame count; later calls recompute once
    /// at least a second has passed, e.g. 61 frames over 1.02 s gives "59.80".
    /// </summary>
    void OnShowFPS()
    {
        if (lastFPSTime == 0.0f)
        {
            lastFPSTime = Time.time;
            curFrameCount = Time.frameCount;
            curFPS = string.Empty;
        }
        else
        {
            float fCurTime = Time.time;

            if (fCurTime >= (lastFPSTime + 1))
            {
                // For Latest Second Frame Info
                int luaFrameCount = Time.frameCount - curFrameCount;
                float luaSecondCount = fCurTime - lastFPSTime;
                curFPS = string.Format("{0:.00}", (float)luaFrameCount / luaSecondCount);

                lastFPSTime = fCurTime;
                curFrameCount = Time.frameCount;
            }

            // Changes the shared skin's label size, so later labels using the default skin are
            // drawn at 50 as well.
            GUI.skin.label.fontSize = 50;
            GUI.Label(new Rect(480, 10, 150, 100), curFPS);
        }
    }

    public void ToggleUIDebug()
    {
        IsShowUIDebug = !IsShowUIDebug;
    }

    public bool IsUIDebugToggle()
    {
        return IsShowUIDebug;
    }

    /// <summary>
    /// Writes mStatUI.enabled directly, so whichever of ShowFPS, ShowStat or ShowMemAlloc runs last
    /// decides whether the component is on.
    /// </summary>
    public void ShowMemAlloc(bool bShow)
    {
        IsShowMemAlloc = bShow;
        mStatUI.enabled = bShow;
    }

    public void ShowStat(bool bShow)
    {
        IsShowStat = bShow;
        mStatUI.enabled = bShow;
        // The label list is cleared both when showing and hiding, so callers must add labels again
        // after enabling.
        m_StatInfoList.Clear();
    }

    struct Stat_Info
    {
        public Rect rc;
        public string info;
    }; 

    /// <summary>
    /// Labels drawn by OnShowStat in insertion order; adding the same rectangle twice draws it
    /// twice.
    /// </summary>
    List<Stat_Info> m_StatInfoList = new List<Stat_Info>(); 
    public void AddStatInfo(Rect rc, string info)
    {
        Stat_Info stat = new Stat_Info();
        stat.rc = rc;
        stat.info = info;
        m_StatInfoList.Add(stat);
    }

    public void RemoveAllStatInfo()
    {
        m_StatInfoList.Clear();
    }

	public void EnableAndroidKeyBoard(bool enable)
	{
		isEnabledAndroidKeyboard = enable;
	}

    /// <summary>
    /// A new white, size-40 style is built on every call, and every stored label uses it.
    /// </summary>
    private void OnShowStat()
    {
        GUIStyle style = new GUIStyle();
        style.fontSize = 40;
        style.normal.textColor = Color.white;

        for (int i = 0; i < m_StatInfoList.Count; i++)
        {
            GUI.Label(m_StatInfoList[i].rc,m_StatInfoList[i].info,style);
        }
    }

    /// <summary>
    /// bLateUpdate picks the list; cb and cbparam are integers passed through unchanged, and the
    /// returned id comes from the chosen list.
    /// </summary>
    public int AddTimer(float ttl, bool bOnce, int cb, int cbparam, bool bLateUpdate)
    {
        if (bLateUpdate)
        {
            return m_LateTimerList.AddTimer(ttl, bOnce, cb, cbparam);
        }
        else
        {
            return m_TimerList.AddTimer(ttl, bOnce, cb, cbparam);
        }
    }

    public void RemoveTimer(int id)
    {
        m_TimerList.RemoveTimer(id);
        m_LateTimerList.RemoveTimer(id);
    }

    /// <summary>
    /// Passes -1 as the second argument to both lists.
    /// </summary>
    public void ResetTimer(int id)
    {
        m_TimerList.ResetTimer(id, -1);
        m_LateTimerList.ResetTimer(id, -1);
    }

    public void SetTimer(int id, float fNextPlayTime)
    {
        m_TimerList.SetTimer(id, fNextPlayTime);
        m_LateTimerList.SetTimer(id, fNextPlayTime);
    }

    /// <summary>
    /// Stepped by InitGameCoroutine; each yield return null hands control back for one frame. Any
    /// failed step ends the iterator with m_bInited still false, so Update and LateUpdate never
    /// tick the game; a failed game-instance init exits the process instead.
    /// </summary>
    IEnumerable InitGame()
    {
        // Sets the loader threshold to 102400 (100 × 1024).
        AssetUtility.ResourceLoader.CreateImmidiateThreshold = (1024 * 100);
        
        Debug.Log("# After Update: " + Time.realtimeSinceStartup);

        UIEvaluation.EvaluationMode = IsEvaluation();
        BiLogUploader.UploadLog("20240");

        if (!ECGameInst.Instance.Init())
        {
            Debug.LogError("Failed to initialize game");
            ExitGame();
            yield break;
        }

        KochavaEventLogger.SendKochavaEvent("Initialization");
        yield return null;

        BiLogUploader.UploadLog("20241");
        ECChatEntry.Init();
        ShakeDetector.Init();

        // Must be set before Preload so Lua loading uses the path resolved in SetupPath.
        LuaStatic.BaseDir = LuaPath;

        Debug.Log("# Before wLua.L.Preload: " + Time.realtimeSinceStartup);
        if (!wLua.L.Preload())
        {
            yield break;
        }

        yield return null;

        BiLogUploader.UploadLog("20242");


        // Runs before the preload module is required, so that module can already find
        // EntryPointConfig in package.loaded.
        SetupEntryPointConfig();

        LuaChatItemUtility.Register(wLua.L.L);

        // The stack height is saved so the value returned by the require below sits at index top +
        // 1.
        int top = LuaDLL.lua_gettop(wLua.L.L);
        
        Debug.Log("# Lua Call preload " + Time.realtimeSinceStartup);
        // The returned value is then treated as a function and called repeatedly; if the require
        // itself fails, lua_error raises its message.
        if (LuaDLL.luaL_dostring(wLua.L.L, "return require [[preload]]") != 0)
        {
            LuaDLL.lua_error(wLua.L.L);
            yield break;
        }

        // Calls the preload function once per frame until it returns a truthy value; pushing a
        // copy each time keeps the original at top + 1 for the next pass.
        while (true)
        {
            LuaDLL.lua_pushvalue(wLua.L.L, top + 1);

            // No arguments and one result; on failure the error message at -1 is logged and
            // popped.
            if (!wLua.L.PCall(0, 1))
            {
                Debug.LogError(LuaDLL.lua_tostring(wLua.L.L, -1));
                LuaDLL.lua_pop(wLua.L.L, 1);
                yield break;
            }

            bool ret = LuaDLL.lua_toboolean(wLua.L.L, -1);

            LuaDLL.lua_pop(wLua.L.L, 1);

            if (ret)
            {
                break;
            }

            yield return null;
        }

        // Drops the preload function and anything else left above the saved height.
        LuaDLL.lua_settop(wLua.L.L, top);

        yield return null;

        BiLogUploader.UploadLog("20243");
        
        Debug.Log("# After preload: " + Time.realtimeSinceStartup);
        isPreloaded = true;

        // Arguments are pushed in the order user name, password, server IP, port to match the
        // four-argument call.
        LuaDLL.lua_getglobal(wLua.L.L, "SetUserName");
        LuaDLL.lua_pushstring(wLua.L.L, UserName);
        LuaDLL.lua_pushstring(wLua.L.L, Password);
        LuaDLL.lua_pushstring(wLua.L.L, ServerIP);
        LuaDLL.lua_pushinteger(wLua.L.L, ServerPort);
        wLua.L.Call(4);

        LuaDLL.lua_getglobal(wLua.L.L, "SetCreateConsole");
        LuaDLL.lua_pushboolean(wLua.L.L, CreateConsole);
        wLua.L.Call(1);

        // Expects a Lua array of integers; each value t is stored as both key and value, so
        // duplicates collapse into one entry.
        LuaDLL.lua_getglobal(wLua.L.L, "GetGameDataSendFilter");

        if (!wLua.L.PCall(0, 1))
        {
            LuaDLL.lua_pop(wLua.L.L, 1);
            yield break;
        }

        // lua_objlen gives the array length and indices run from 1, as Lua arrays do; an empty
        // table skips the loop.
        int len = LuaDLL.lua_objlen(wLua.L.L, -1);

        for (int i = 1; i <= len; ++i)
        {
            LuaDLL.lua_rawgeti(wLua.L.L, -1, i);

            int t = LuaDLL.lua_tointeger(wLua.L.L, -1);
            ECGameSession.GameDataSendFilterList[t] = t;


            LuaDLL.lua_pop(wLua.L.L, 1);
        }


        LuaDLL.lua_pop(wLua.L.L, 1);

        // Same pattern as the filter list, but each element is read as a string path.
        LuaDLL.lua_getglobal(wLua.L.L, "GetDontReleaseResPath");

        if (!wLua.L.PCall(0, 1))
        {
            LuaDLL.lua_pop(wLua.L.L, 1);
            yield break;
        }

        len = LuaDLL.lua_objlen(wLua.L.L, -1);

        for (int i = 1; i <= len; ++i)
        {
            LuaDLL.lua_rawgeti(wLua.L.L, -1, i);

            string t = LuaDLL.lua_tostring(wLua.L.L, -1);
            ResourceManager.AddDonotReleaseResPath(t);

            LuaDLL.lua_pop(wLua.L.L, 1);
        }

        LuaDLL.lua_pop(wLua.L.L, 1);

        yield return null;

        // StartGame runs before m_bInited is set, so per-frame ticks begin on the next Update.
        LuaDLL.lua_getglobal(wLua.L.L, "StartGame");
        wLua.L.Call(0);

        m_bInited = true;

        MemInfoCheckHelper.CheckMemInfo( "initGameCoroutine" );
        
        KochavaEventLogger.SendKochavaEvent("GameLogicIntial");

        BiLogUploader.UploadLog("20244");
    }

    GameObject m_gameUpdatebackgroundDialog = null;
    /// <summary>
    /// ResourceUpdate is notified even when the dialog is already gone; SetActive(false) hides it
    /// at once because Unity defers Destroy until the end of the frame.
    /// </summary>
    public void DestroyGameUpdateBackgroundDialog()
    {
        ResourceUpdate.OnEndUpdate();

        if (m_gameUpdatebackgroundDialog != null)
        {
            m_gameUpdatebackgroundDialog.SetActive(false);
            GameObject.Destroy(m_gameUpdatebackgroundDialog);
            m_gameUpdatebackgroundDialog = null;
        }
    }

    public GameObject GetUpdateBGDialog()
    {
        return m_gameUpdatebackgroundDialog;
    }

    private System.Collections.IEnumerator DelayCall(float waitTime, System.Action action)
    {
        yield return new WaitForSeconds(waitTime);
        action();
    }

    /// <summary>
    /// The delay coroutine runs on this component, so destroying it before the wait ends stops the
    /// removal.
    /// </summary>
    private void DelayRemoveSleepTimeoutController(float waitTime, int updateSleepId)
    {
        StartCoroutine(DelayCall(30.0f, () => { SleepTimeoutManager.Instance.removeController(updateSleepId); }));
    }

    /// <summary>
    /// Stages run in order: logo, first-launch movie, update dialog and update routine, C# function
    /// registration, then InitGame; each yield spreads the work across frames.
    /// </summary>
    IEnumerable InitGameCoroutine()
    {
        // A missing texture loads as null, and the logo stage below is then skipped.
        texLogo = Resources.Load("logo1") as Texture2D;
        if (!texLogo)
        {
            Debug.LogError("logo1.png");
        }

        yield return null;

        BiLogUploader.UploadLog("20220");

        if (texLogo)
        {
            // Setting startTimeLogo lets ShowSplashImage draw; the loop waits the full
            // totalTimeLogo before moving on.
            startTimeLogo = Time.time;
            while (Time.time - startTimeLogo < totalTimeLogo)
            {
                yield return null;
            }
            // Clearing both fields stops ShowSplashImage from drawing.
            texLogo = null;
            startTimeLogo = -1f;
            mSplashImage.enabled = false;
        }

        BiLogUploader.UploadLog("30002");

        KochavaEventLogger.SendKochavaEvent("FlashFinished");
        // Read before the movie, but the marker is written only after InitGame completes, so a run
        // that stops earlier plays the movie again next time.
        bool firstLaunched = IsFirstLaunched();
        if (firstLaunched)
        {
            PlayFullScreenMovie("movie/start.mp4", false);
        }

        BiLogUploader.UploadLog("20221");

        KochavaEventLogger.SendKochavaEvent("CGFinished");
        //更新UI
        GameObject background = Resources.Load("ui/prefab/panel_updatebackground") as GameObject;
        // The dialog is kept so DestroyGameUpdateBackgroundDialog and GetUpdateBGDialog can reach
        // it; its InitTip child stays hidden while the update runs.
        m_gameUpdatebackgroundDialog = NGUITools.AddChild(GUIRoot.GetUIRootObj(), background);
        GameObject InitTip = ECUnityHelper.FindChild(m_gameUpdatebackgroundDialog, "InitTip");
        if (InitTip != null) InitTip.SetActive(false);
        int updateSleepId = SleepTimeoutManager.Instance.addController();
        SleepTimeoutManager.Instance.setController(updateSleepId, 20000, -1);

        yield return null;

        // Only carrier data reports "cellular"; every other state, including no connection,
        // reports "wifi".
        string networkType = (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork ? "cellular" : "wifi");
        BiLogUploader.UploadLog("20230", networkType, string.Empty);

        KochavaEventLogger.SendKochavaEvent("BeginUpdateProcess");
        // Each yielded value is forwarded, so Unity handles whatever the update routine yields,
        // such as wait instructions.
        foreach (var pair in GameUpdateManager.Instance.UpdateRoutine())
        {
            yield return pair;
        }

        if (InitTip != null) InitTip.SetActive(true);

        yield return null;
        
        Debug.Log("# Before RegisterCSFuncs: " + Time.realtimeSinceStartup);
        wLua.L.RegisterCSFuncs();
        Debug.Log("# After RegisterCSFuncs: " + Time.realtimeSinceStartup);

        yield return null;
        yield return null;

        // The sleep controller removal is scheduled before InitGame starts, so its delay counts
        // during the Lua preload.
        DelayRemoveSleepTimeoutController(30.0f, updateSleepId);
        foreach (var pair in InitGame())
        {
            yield return pair;
        }

        // Set Launched
        if (firstLaunched)
        {
            SetLaunchedFlag();
        }
    }

    /// <summary>
    /// On iOS, Android and Windows players the current process is killed at once, which skips
    /// Application.Quit and its quit callbacks; other platforms, or a null process, fall through to
    /// Application.Quit.
    /// </summary>
    public static void ExitGame()
    {  
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.WindowsPlayer)
        {
            System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
            if (p != null)
            {
                p.Kill();
                return;
            }
            else
            {
                Debug.LogWarning("--- GetCurrentProcess: NULL!");
            }
        }

        Application.Quit();
    }

    void ParseCommandLine()
    {
	}

    void InitUtilities()
    {
        ANativeRuntime.Init();
        MainThreadTask.Init();
    }

    /// <summary>
    /// Builds a table on top of package.loaded; each push followed by setfield at -2 adds a field,
    /// and the last setfield stores the table as package.loaded.EntryPointConfig, so requiring that
    /// name returns it without a loader.
    /// </summary>
    void SetupEntryPointConfig()
    {
        LuaDLL.lua_getglobal(wLua.L.L, "package");
        LuaDLL.lua_getfield(wLua.L.L, -1, "loaded");
        LuaDLL.lua_newtable(wLua.L.L);
        LuaDLL.lua_pushinteger(wLua.L.L, (int)LuaCheckingLevel);
        LuaDLL.lua_setfield(wLua.L.L, -2, "LuaCheckingLevel");
        LuaDLL.lua_pushboolean(wLua.L.L, SepFile);
        LuaDLL.lua_setfield(wLua.L.L, -2, "SepFile");
        LuaDLL.lua_pushstring(wLua.L.L, AssetsPath);
        LuaDLL.lua_setfield(wLua.L.L, -2, "AssetsPath");
        LuaDLL.lua_pushstring(wLua.L.L, BackupAssetsPath);
        LuaDLL.lua_setfield(wLua.L.L, -2, "BackupAssetsPath");
        LuaDLL.lua_pushstring(wLua.L.L, LuaPath);
        LuaDLL.lua_setfield(wLua.L.L, -2, "LuaPath");
        LuaDLL.lua_setfield(wLua.L.L, -2, "EntryPointConfig");
        LuaDLL.lua_pop(wLua.L.L, 1);
    }

    /// <summary>
    /// AssetsPath is resolved first because LuaPath falls back to it or is appended to it, e.g.
    /// AssetsPath "../data" becomes dataPath + "/../data", and LuaPath "./lua" becomes that +
    /// "/./lua".
    /// </summary>
    void SetupPath()
    {
        Debug.Log(string.Format("# AssetsPath Init: {0}", AssetsPath));
        
        if (string.IsNullOrEmpty(AssetsPath))
        {
            AssetsPath = Application.persistentDataPath;
        }
        else if (AssetsPath.StartsWith("./", StringComparison.Ordinal) || AssetsPath.StartsWith("../", StringComparison.Ordinal))
        {
            AssetsPath = Application.dataPath + "/" + AssetsPath;
        }

        Debug.Log(string.Format("# Application.temporaryCachePath: {0}", Application.temporaryCachePath));
        Debug.Log(string.Format("# Application.persistentDataPath: {0}", Application.persistentDataPath));
        Debug.Log(string.Format("# Application.dataPath: {0}", Application.dataPath));
        Debug.Log(string.Format("# AssetsPath: {0}", AssetsPath));

        StreamingAssetHelper.SetDebugBaseDir(AssetsPath);
        AFileWrapper.PckDebugDir = Path.Combine(AssetsPath, "pck");

        BackupAssetsPath = GetResBaseFullPath();
        
        Debug.Log(string.Format("# BackupAssetsPath: {0}", BackupAssetsPath));

        if (LuaPath == null || LuaPath.Length == 0)
        {
            LuaPath = AssetsPath;
        }
        else if (LuaPath.StartsWith("./", StringComparison.Ordinal) || LuaPath.StartsWith("../", StringComparison.Ordinal))
        {
            LuaPath = AssetsPath + "/" + LuaPath;
        }

        Debug.Log("# LuaPath:" + LuaPath);
    }

    /// <summary>
    /// A gap above 4 between frames, in GetTime's units (logged as seconds), counts as a resume:
    /// last update 100 and now 107 give interval 7, so LastResumeTime becomes 107.
    /// </summary>
    void UpdateEntryPointCache()
    {
        double curTime = ECUtility.GetTime();

        double interval = curTime - EntryPointCache.LastUpdateTime;
        bool isJustResume = interval > 4;
        if (isJustResume)
        {
            Debug.Log("EntryPoint just resumed after " + (int)interval + " s");
            EntryPointCache.LastResumeTime = curTime;
        }

        EntryPointCache.LastUpdateTime = curTime;
    }

    /// <summary>
    /// The stat and splash components are added first so the show methods and the logo stage can
    /// use them; paths are set before logging starts, and the Lua state is rebuilt before the
    /// startup coroutine is started.
    /// </summary>
    void Awake()
    {
        mStatUI = gameObject.AddComponent<GameStatGUI>();
        mStatUI.enabled = false;
        mSplashImage = gameObject.AddComponent<GameSplashImage>();
        mSplashImage.enabled = true;

        UnityDebugHelper.DebugBuildFlag = Debug.isDebugBuild;

        BiLogUploader.Init(RegionRelatedConfig.GetConfigStringValue("BiLogUrl"), RegionRelatedConfig.GetConfigStringValue("BiLogUrlBak"), "213");
        Debug.LogWarning("BiLogUrl:" + RegionRelatedConfig.GetConfigStringValue("BiLogUrl"));
        Debug.LogWarning("BiLogBak:" + RegionRelatedConfig.GetConfigStringValue("BiLogUrlBak"));

        BiLogUploader.NotifyHostName(SystemInfo.operatingSystem);
        BiLogUploader.NotifyModuleName("jz_bilogs");
        BiLogUploader.UploadLog("20210");

    	MemInfoCheckHelper.InitChecker();
        MemInfoCheckHelper.CheckMemInfo("start");

        m_instance = this;

        // Calls InitFinish on the current Android activity to signal that startup reached this
        // point.
        AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject activity = up.GetStatic<AndroidJavaObject>("currentActivity");
        activity.Call("InitFinish");
        Debug.LogWarning("JavaInitFinish");
        KochavaEventLogger.SendKochavaEvent("GameAwake");
        // Keeps this object, and the coroutine it runs, alive across scene loads.
        DontDestroyOnLoad(gameObject);

        ParseCommandLine();

        // Reapplies the current screen size with fullscreen on.
        Screen.SetResolution(Screen.width, Screen.height, true);

        SetupPath();

        BiLogUploader.UploadLog("20211");

        ECLogFile.Touch();
        ECDebug.init();

        InitUtilities();

        // LastResumeTime starts 10 behind LastUpdateTime, e.g. a time of 500 gives update 500 and
        // resume 490.
        EntryPointCache.LastResumeTime = (EntryPointCache.LastUpdateTime = ECUtility.GetTime()) - 10;

        string channelID = GetChannelID();
        // Crash reporting is set up only when the channel id is not a key in the disabled-channel
        // table.
        if (!DisableBuglyChannel.channelID.ContainsKey(channelID))
        {
            BuglyAgent.ConfigDebugMode(false);

            BuglyAgent.InitWithAppId(RegionRelatedConfig.GetConfigStringValue("BuglyAppId"));
            Debug.LogWarning("BuglyAppId:" + RegionRelatedConfig.GetConfigStringValue("BuglyAppId"));
            BuglyAgent.EnableExceptionHandler();
        }

        Debug.Log("# Before Init LuaState: " + Time.realtimeSinceStartup);
        // The native side is cleared before the new state is created, then given the new handle;
        // the reference table and game functions are registered before any Lua code runs.
        ANativeRuntime.exp_clear_luastate();
        wLua.L = new LuaState();
        ANativeRuntime.exp_setup_luastate(wLua.L.L);
        LuaStatic.MakeObjectReferenceTable(wLua.L.L);
        GameLuaInterface.Register(wLua.L.L);
        MemInfoCheckHelper.CheckMemInfo("lua_func");
        Debug.Log("# After Init LuaState: " + Time.realtimeSinceStartup);

        BiLogUploader.UploadLog("20212");
        // StartCoroutine runs the first step of the iterator immediately, inside Awake.
        StartCoroutine(InitGameCoroutine().GetEnumerator());
    }

    void Start()
    {
        // Both lists are registered with this object in Start, which runs after Awake.
        ECTimerList.RegisterTimerList(m_TimerList, gameObject);
        ECTimerList.RegisterTimerList(m_LateTimerList, gameObject);
    }

    /// <summary>
    /// Only Android Escape and Home key presses are routed to their handlers.
    /// </summary>
    void updateBtnCallBack()
    {
        if (Application.platform == RuntimePlatform.Android &&
            Input2.GetKeyDown(KeyCode.Escape))
        {
            OnReturnBtnDown();
        }

        if (Application.platform == RuntimePlatform.Android &&
            Input2.GetKeyDown(KeyCode.Home))
        {
            OnHomeBtnDown();
        }
    }


    /// <summary>
    /// The profiler, resume detection, ResourceUpdate.Tick and LuaQProfiler run every frame, even
    /// before init, so resource updates advance during the startup coroutine.
    /// </summary>
    void Update()
    {
        if (UnityDebugHelper.DebugBuildFlag)
        {
            if (mLuaProfiler)
            {
                ANativeRuntime.exp_lua_profiler_update(Time.frameCount);
            }
            UpdateEntryPointCache();

            ResourceUpdate.Tick(Time.deltaTime);
        }
        else
        {
			if (mLuaProfiler)
            {
                ANativeRuntime.exp_lua_profiler_update(Time.frameCount);
            }
            UpdateEntryPointCache();

            ResourceUpdate.Tick(Time.deltaTime);
        }

        LuaQProfiler.Update();

        if (!m_bInited)
        {
            return;
        }

        // The teardown logs quit, schedules this object's destruction, unloads resources, and
        // collects garbage around UnloadUnusedAssets.
        if (m_bReleaseAllFlag)
        {
            OnApplicationQuit();
            GameObject.Destroy(gameObject);
            AssetUtility.ResourceManager.UnloadAllResources();
            GC.Collect();
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }
        else
        {
            try
            {
                // Timers tick first; the game instance may change DeltaTime_T through ref, and Lua
                // TickGame receives that value, which is Time.deltaTime when Tick leaves it
                // unchanged.
                CurTime = Time.time;
                DeltaTime = Time.deltaTime;

                if (UnityDebugHelper.DebugBuildFlag)
                {
                    m_TimerList.Tick();
                    float DeltaTime_T = DeltaTime;
                    ECGameInst.Instance.Tick(DeltaTime, ref DeltaTime_T);
                    LuaDLL.lua_getglobal(wLua.L.L, "TickGame");
                    LuaDLL.lua_pushnumber(wLua.L.L, DeltaTime_T);
                    wLua.L.Call(1);
                }
                else
                {
                    m_TimerList.Tick();
                    float DeltaTime_T = DeltaTime;
                    ECGameInst.Instance.Tick(DeltaTime, ref DeltaTime_T);
                    LuaDLL.lua_getglobal(wLua.L.L, "TickGame");
                    LuaDLL.lua_pushnumber(wLua.L.L, DeltaTime_T);
                    wLua.L.Call(1);
                }
            }
            catch (Exception e)
            {
                // The frame is abandoned after logging both the exception and the Lua traceback;
                // the next Update tries again.
                Debug.LogException(e);
                Debug.LogError(LuaStatic.GetTraceBack(wLua.L.L, "Lua traceback:"));
            }
        }
    }

    /// <summary>
    /// Lua LateTickGame runs before the late timers and receives DeltaTime stored by Update, not
    /// the value adjusted by the game tick.
    /// </summary>
    void LateUpdate()
    {
        if (!m_bInited)
        {
            return;
        }

        try
        {
            ECGameInst.Instance.LateTick(DeltaTime);
            LuaDLL.lua_getglobal(wLua.L.L, "LateTickGame");
            LuaDLL.lua_pushnumber(wLua.L.L, DeltaTime);
            wLua.L.Call(1);
            m_LateTimerList.Tick();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    public void ShowStatGUI()
    {
        if (IsShowFPS)
        {
            OnShowFPS();
        }

        if (IsShowStat)
        {
            OnShowStat();
        }

        if (IsShowMemAlloc)
        {
            MemInfoCheckHelper.OutputMemInfo();
        }

        if (DebugFlag && DebugString != null)
        {
            GUI.skin.label.fontSize = 100;
            GUI.Label(new Rect(100, 200, 1080, 600), DebugString);
        }
    }

    public void ShowSplashImage()
    {
        // Draws only while the logo stage is active and only on Repaint events, so other GUI
        // events add no draw calls.
        if (texLogo && startTimeLogo > -1f)
        {
            Event current = Event.current;
            if (current.type.Equals(EventType.Repaint))
            {
                float now = Time.time;
                float bound = 0f;
                // For screens narrower than 16:9 the source rectangle is cropped at the sides:
                // 1440×1080 gives height 12, title 4 and bound 0.125, sampling x from 0.125 with
                // width 0.75.
                if ((float)Screen.width / (float)Screen.height < 1.7777778f)
                {
					float height = 9.0f * Screen.width / Screen.height;
					float title = 16.0f - height;
                    
					bound = (title / 16.0f) / 2;
                    if (bound < 0f)
                    {
                        bound = 0f;
                    }
                }

                GL.Clear(true, true, Color.black);
                // Alpha stays 0.5 for the first 1.5 s, then falls as (2 − elapsed) × 0.5 / 0.5,
                // e.g. 0.25 at 1.75 s and 0 at 2 s.
                if (now - startTimeLogo < totalTimeLogo - transTimeLogo)
                {
                    Graphics.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), texLogo, new Rect(bound, 0f, 1 - 2 * bound, 1f), 0, 0, 0, 0, new Color(0.5f, 0.5f, 0.5f, 0.5f));
                }
                else
                {
                    Graphics.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), texLogo, new Rect(bound, 0f, 1 - 2 * bound, 1f), 0, 0, 0, 0, new Color(0.5f, 0.5f, 0.5f, (totalTimeLogo - (now - startTimeLogo)) * 0.5f / transTimeLogo));
                }
            }
        }
    }

    /// <summary>
    /// cancelOnInput picks skippable playback; otherwise controls are hidden, and a failed start is
    /// only logged.
    /// </summary>
    public void PlayFullScreenMovie(string path, bool cancelOnInput)
    {
        FullScreenMovieControlMode controlMode;
        if (cancelOnInput)
        {
            controlMode = FullScreenMovieControlMode.CancelOnInput;
        }
        else
        {
            controlMode = FullScreenMovieControlMode.Hidden;
        }

        if (!Handheld.PlayFullScreenMovie(path, Color.black, controlMode, FullScreenMovieScalingMode.AspectFill))
        {
            Debug.LogWarningFormat("failed to play movie: {0}", path);
        }
    }

    void OnApplicationPause(bool pauseStatus)
    {
        // The pause or resume log is sent even before init; the Lua callback runs only after init.
        BiLogUploader.UploadLog("20500", pauseStatus ? "pause" : "resume", string.Empty);

        try
        {
            if (!m_bInited)
            {
                return;
            }

            LuaDLL.lua_getglobal(wLua.L.L, "OnApplicationPause");
            LuaDLL.lua_pushboolean(wLua.L.L, pauseStatus);
            wLua.L.Call(1);
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    void OnApplicationQuit()
    {
        BiLogUploader.UploadLog("20501");
    }
    #endregion

    public void OnReturnBtnDown()
    {

    }

    public void OnHomeBtnDown()
    {
    }

    bool lastDebugTouch = false;
    /// <summary>
    /// Mirrors whether the left mouse button is held or any touch is active this frame.
    /// </summary>
    public void OnDebugTouch()
    {
        bool curDebugTouch = Input2.GetMouseButton(0) || Input2.touchCount > 0;
        if (curDebugTouch)
        {
            lastDebugTouch = true;
        }
        else
        {
            lastDebugTouch = false;
        }
    }

    public bool IsNoResourceUpdate() {
        return NoResourceUpdate || SepFile;
    }

    public bool IsEvaluation()
    {
        return ForceEvaluation || ProgramUpdate.IsEvaluation();
    }

    public bool IsForceGuest()
    {
        return ForceGuest;
    }

    /// <summary>
    /// First launch means the marker file in persistentDataPath is missing; SetLaunchedFlag creates
    /// it so later runs return false.
    /// </summary>
    public bool IsFirstLaunched()
    {
        return !File.Exists(GetFirstLanchedFlagPath());
    }

    public void SetLaunchedFlag()
    {
        File.Create(GetFirstLanchedFlagPath());
    }

	//get current channelID
	public string GetChannelID()
	{
		// Asks the Android plugin's action method for "getChannelId" with an empty parameter map;
		// returns empty when the class reference is null.
		AndroidJavaClass _pluginClass = new AndroidJavaClass("com.velvadex.sdk.CInterface.CInterface");
		if (null != _pluginClass)
		{
			AndroidJavaObject _pluginInstance = _pluginClass.GetStatic<AndroidJavaObject>("currentCInterface");
			Dictionary<string, string> paraMap = new Dictionary<string, string>();
			
			return _pluginInstance.Call<string>("action", "getChannelId", ECGameUtility.dicToMap(paraMap));
		}

		return string.Empty;
	}
}
