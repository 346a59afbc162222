/*
 * Builds the table of C# callbacks that Lua scripts can call, installs it under the Lua name
 * "GameUtil" in Register, and defines a few of those callbacks here. Each callback uses the Lua
 * C-function convention: it reads arguments from the Lua stack by position starting at 1, pushes
 * any results, and returns how many values it pushed. The static fields hold state shared by every
 * caller and every Lua state: resource-loading defaults, a cache delay, an MD5 hasher, protocol
 * statistics, transform caches and one set of protocol stream handles. A script can reach a
 * callback only after Register has run on its Lua state.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using LuaInterface;
using Wifi;

public partial class GameLuaInterface
{
    #region define
    /// <summary>
    /// Each value is a separate bit, so flags combine with bitwise OR and are tested with AND. For
    /// example, PERFORM_FLAGS_MOVE | PERFORM_FLAGS_DIR gives 0x06, and (0x06 &amp; 0x04) != 0 shows
    /// the direction flag is set.
    /// </summary>
    public enum PERFORM_FLAGS
    {
        //move
        PERFORM_FLAGS_TARGET_LIST = 0x01,
        PERFORM_FLAGS_MOVE = 0x02,
        //turn
        PERFORM_FLAGS_DIR = 0x04,
        /// <summary>
        /// The values keep doubling from here. PERFORM_FLAGS_1ST_PERFORM takes 0x40, so a new flag
        /// added after it would take 0x80, the last bit of a byte.
        /// </summary>
        PERFORM_FLAGS_PERSIST_MOVE = 0x08,
        PERFORM_FLAGS_DISPLAYE = 0x10,
        PERFORM_FLAGS_TIME_CHANGED = 0x20,
        PERFORM_FLAGS_1ST_PERFORM = 0x40,
    };

    //是否启用同步IO
    static bool m_bDefaultSyncIO = false;
    //是否启用立即创建
    static bool m_bDefaultCreateImmediate = false;

    //资源缓存销毁的延迟时间
    static float m_resDelay = 0;
    static bool m_resDelayOnCache = false;
    /// <summary>
    /// Starts null. Because the field is static, a single hasher instance is shared across all Lua
    /// states once it is assigned.
    /// </summary>
    static System.Security.Cryptography.MD5 m_md5 = null;
    static bool m_bProtoStaticEnable = false;
    //protocol 统计
    static Dictionary<int, int> protocols = new Dictionary<int, int>();
    static Dictionary<int, double> proto_times = new Dictionary<int, double>();
    /// <summary>
    /// This is a plain static int rather than a const or readonly field, so code at run time can
    /// assign a new value to it.
    /// </summary>
    static int CUR_CODE_VERSION = 8;
    #endregion

    /// <summary>
    /// MonoPInvokeCallback marks the method so that ahead-of-time compiled Mono/IL2CPP builds can
    /// hand it to native Lua as a C function pointer. StopItween expects a userdata at stack slot
    /// 1, maps it back to its managed object through LuaStatic.GetObj, and then stops the tweens on
    /// that object.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int StopItween(IntPtr L)
    {
        // lua_touserdata yields a raw pointer, and IntPtr.Zero when slot 1 holds no userdata. Only
        // the GetObj lookup turns that pointer into a managed object.
        IntPtr p = LuaDLL.lua_touserdata(L, 1);
        GameObject obj = null;
        object o;
        // The direct cast throws InvalidCastException if the mapped object is not a GameObject,
        // for example a Transform or a component.
        if (LuaStatic.GetObj(p, out o))
            obj = (GameObject)o;
        else
        {
            // The traceback is requested before the error is raised, so the failure report carries
            // the script's call stack.
            LuaStatic.traceback(L, "Lua traceback:");
            // In standard Lua, lua_error does not return to its caller. The return statement after
            // it only satisfies the C# method signature.
            LuaDLL.lua_error(L);
            return 1;
        }
        // iTween.Stop(GameObject) stops every iTween running on that object. The callback then
        // returns 0, which means it pushes no results back to Lua.
        iTween.Stop(obj);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int PlayFullScreenMovie(IntPtr L)
    {
        // Slot 1 is read without a type check. lua_tostring does not raise a Lua error when the
        // argument is missing or has the wrong type.
        string path = LuaDLL.lua_tostring(L, 1);
        // lua_toboolean treats nil and a missing argument as false. A call with only a path
        // therefore passes skip = false.
        bool skip = LuaDLL.lua_toboolean(L, 2);
        // The work is handed to the EntryPoint singleton, so Instance must already exist when a
        // script calls this function.
        EntryPoint.Instance.PlayFullScreenMovie(path, skip);
        return 0;

    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int IsCurrentServerExp(IntPtr L)
    {
        bool exp = ResourceUpdate.IsCurrentServerExp();
        // The result is a single boolean pushed on the stack, so the callback returns 1.
        LuaDLL.lua_pushboolean(L, exp);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SaveCurrentServerInfo(IntPtr L)
    {
        // luaL_checkstring raises a Lua argument error if slot 1 or slot 2 is not a string or a
        // number. In that case SaveCurrentServerInfo is never reached.
        string name = LuaDLL.luaL_checkstring(L, 1);
        string address = LuaDLL.luaL_checkstring(L, 2);
        // Slot 3 is not checked. If it is omitted, isExp is false, so the server is saved as
        // non-experimental.
        bool isExp = LuaDLL.lua_toboolean(L, 3);
        ResourceUpdate.SaveCurrentServerInfo(name, address, isExp);
        return 0;
    }

    /// <summary>
    /// Register builds a new Lua_funcs array on every call and then installs that whole array under
    /// one table name. Calling it again on another Lua state repeats the same set of bindings.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs the name a script uses with the static method that runs. Several Lua
        // names differ from their method names, for example "AsyncLoad" runs LuaAsyncLoadResource,
        // "SyncLoad" runs LuaSyncLoadResource, and "UnloadCachedBundleRecursively" runs
        // LuaUnloadCachedBundleRecursively. When tracing a script call, search this table by the
        // Lua name. "Equals" and "GC" are also Lua-side names here and are unrelated to object
        // equality or the .NET collector.
        Lua_funcs = new LuaL_Reg[]
        {
        #region setting
            new LuaL_Reg("GetCurCodeVersion", GetCurCodeVersion),
            new LuaL_Reg("SimuCrash", SimuCrash),
            new LuaL_Reg("Equals", Equals),
            new LuaL_Reg("PauseTrigger", PauseTrigger),
            new LuaL_Reg("SetDefaultSyncIO", SetDefaultSyncIO),                     //设置默认资源加载方式
            new LuaL_Reg("SetDefaultCreateImmidiate", SetDefaultCreateImmidiate),   //设置默认创建方式
            new LuaL_Reg("SetLoadTimeLimit", SetLoadTimeLimit), //设置每一帧资源加载限制时间，单位微妙
            new LuaL_Reg("SetCreateImmidiateThreshold", SetCreateImmidiateThreshold),  //设置创建立即生成的阙值个数
            new LuaL_Reg("EnableCreateImmidiateThreshold", EnableCreateImmidiateThreshold),    //设置创建立即生成的阙值启用开关
            new LuaL_Reg("SetResDelay", SetResDelay),                       //设置资源缓存销毁的延迟时间
            new LuaL_Reg("GetResDelay", GetResDelay),                       //获取资源缓存销毁的延迟时间
            new LuaL_Reg("AsyncLoad", LuaAsyncLoadResource),                //异步加载资源
            new LuaL_Reg("SyncLoad", LuaSyncLoadResource),                   //同步加载资源(加载结果只统计丢给资源池的，资源池是否缓存取决于资源缓存策略)
            new LuaL_Reg("UnloadCachedBundleRecursively", LuaUnloadCachedBundleRecursively),//卸载缓存中某次根资源下的所有子资源
            new LuaL_Reg("PrintResourceCache", PrintResourceCache),         //打印资源缓存
            new LuaL_Reg("ClearResourceCache", ClearResourceCache),         //清理资源缓存
            new LuaL_Reg("SetFileLoaderLowPriority", SetFileLoaderLowPriority),//设置文本资源加载优先级
            //behavior
            new LuaL_Reg("AddMoveBehavior",           AddMoveBehavior),
            new LuaL_Reg("AddHPMoveBehavior",         AddHPMoveBehavior),
            new LuaL_Reg("ChangeHPMoveBehParam",      ChangeHPMoveBehParam),
            new LuaL_Reg("AddTurnBehavior",           AddTurnBehavior),
            new LuaL_Reg("AddJumpBehavior",           AddJumpBehavior),
            new LuaL_Reg("ChangeJumpTargetPos",       ChangeJumpTargetPos),
            new LuaL_Reg("AddChargeBehavior",         AddChargeBehavior),
            new LuaL_Reg("FindChargeBehavior",        FindChargeBehavior),
            new LuaL_Reg("RemoveChargeBehavior",      RemoveChargeBehavior),
            new LuaL_Reg("ChangeChargeTargetPos",     ChangeChargeTargetPos),
            new LuaL_Reg("AddHPJoystickMoveBehavior", AddHPJoystickMoveBehavior),
            new LuaL_Reg("AddHPArcMoveBehavior", AddHPArcMoveBehavior),
            new LuaL_Reg("ChangeHPArcMoveSpeed", ChangeHPArcMoveSpeed),
            new LuaL_Reg("AddHPAutoMoveBehavior", AddHPAutoMoveBehavior),
            new LuaL_Reg("RemoveBehavior",            RemoveBehavior),
            //ecobject
            new LuaL_Reg("AddECObjectComponent", AddECObjectComponent),
            new LuaL_Reg("SetLightprobes", SetLightprobes),
            new LuaL_Reg("SetReflectionProbe", SetReflectionProbe),
            new LuaL_Reg("GetServerGMTTime", GetServerGMTTime),
            new LuaL_Reg("GetServerTimeError", GetServerTimeError),
            new LuaL_Reg("GetServerTimeThisWeek", GetServerTimeThisWeek),
            new LuaL_Reg("GetTimeStampDateTime", GetTimeStampDateTime),
            new LuaL_Reg("GetMillisecondsFromEpoch", GetMillisecondsFromEpoch),
            new LuaL_Reg("GetTickCount", GetTickCount),
            new LuaL_Reg("GetServerSendTime", GetServerSendTime),
            new LuaL_Reg("GetServerDeltaTime", GetServerDeltaTime),
            new LuaL_Reg("SetTimeZoneBias", SetTimeZoneBias),
            new LuaL_Reg("SystemLocalTime", SystemLocalTime),
            new LuaL_Reg("OnPrtc_GameDataSend", OnPrtc_GameDataSend),
            #endregion
            new LuaL_Reg("AddSleepTimeoutController", AddSleepTimeoutController),
            new LuaL_Reg("SetSleepTimeoutController", SetSleepTimeoutController),
            new LuaL_Reg("RemoveSleepTimeoutController", RemoveSleepTimeoutController),

        #region move
            new LuaL_Reg("GetProtoStream", GetProtoStream),
            new LuaL_Reg("SetMoveStampSn", SetMoveStampSn),
        #endregion

            new LuaL_Reg("RestHostComponentInfo", RestHostComponentInfo),
            new LuaL_Reg("NotifyObjectPos", NotifyObjectPos),
            //timer
            new LuaL_Reg("AddTimer", AddTimer),
            new LuaL_Reg("DelayTimer", DelayTimer),
            new LuaL_Reg("RemoveTimer", RemoveTimer),
            new LuaL_Reg("ResetTimer", ResetTimer),
            new LuaL_Reg("PrintTimer", PrintTimer),
            new LuaL_Reg("AddGlobalTimer", AddGlobalTimer),
            new LuaL_Reg("AddGlobalLateTimer", AddGlobalLateTimer),
            new LuaL_Reg("RemoveGlobalTimer", RemoveGlobalTimer),
            new LuaL_Reg("ResetGlobalTimer", ResetGlobalTimer),
            new LuaL_Reg("SetGlobalTimer", SetGlobalTimer),
            new LuaL_Reg("GetAllTimerDebugInfo", GetAllTimerDebugInfo),
            //resource update system
            new LuaL_Reg("GetResouceVersions", GetResouceVersions),
            //preload HUD
            new LuaL_Reg("PreloadHUDFont", PreloadHUDFont),
            new LuaL_Reg("SetHudText", SetHudText),
            //trans
            new LuaL_Reg("ChangeTransObject", ChangeTransObject),
            //skybox
            new LuaL_Reg("AddSkyBoxBehavior", AddSkyBoxBehavior),
            //mask
            new LuaL_Reg("SetSupportPlaneRaycastMask", SetSupportPlaneRaycastMask),
            new LuaL_Reg("GetSupportPlaneRaycastMask", GetSupportPlaneRaycastMask),
            //fx
            new LuaL_Reg("RequestFx", RequestFx),
            //sound
            new LuaL_Reg("RequestSound", RequestSound),
            new LuaL_Reg("GetSoundMute", GetSoundMute),
            new LuaL_Reg("LoadAudioMixer", LoadAudioMixer),
            new LuaL_Reg("SetSoundMute", SetSoundMute),
            new LuaL_Reg("SetSoundMaxCount", SetSoundMaxCount),

            //math
            new LuaL_Reg("Distance", Distance),
            new LuaL_Reg("DistanceH", DistanceH),
            new LuaL_Reg("Lerp", Lerp),

            //dbg
            new LuaL_Reg("ShowFPS", ShowFPS),
            new LuaL_Reg("ShowStat", ShowStat),
            new LuaL_Reg("ShowMemAlloc", ShowMemAlloc),
            new LuaL_Reg("ProtocolStatistic", ProtocolStatistic),
            new LuaL_Reg("AddStatInfo", AddStatInfo),
            new LuaL_Reg("GetTotalTimerCount", GetTotalTimerCount),

            new LuaL_Reg("GetAssetsPath", GetAssetsPath),
            new LuaL_Reg("RemoveAllStatInfo", RemoveAllStatInfo),
            new LuaL_Reg("StaticBatching", StaticBatching),
            new LuaL_Reg("GenAlphaTexFromJPG", GenAlphaTexFromJPG),
            new LuaL_Reg("SetSkinRenderBones", SetSkinRenderBones),

            new LuaL_Reg("SetUseNGUIGlobalNotify", SetUseNGUIGlobalNotify),
            new LuaL_Reg("AddRegion", AddRegion),
            new LuaL_Reg("ClearRegions", ClearRegions),
            new LuaL_Reg("GC", GC),
            new LuaL_Reg("GetMonoTotalMemory", GetMonoTotalMemory),
            new LuaL_Reg("AddCoolDownData", AddCoolDownData),
            new LuaL_Reg("UpdateCoolDownData", UpdateCoolDownData),
            new LuaL_Reg("GetCoolDownData", GetCoolDownData),
            new LuaL_Reg("AddCoolDownComponent", AddCoolDownComponent),
            new LuaL_Reg("AddTimeStampCountDownComponent", AddTimeStampCountDownComponent),
            new LuaL_Reg("AddDieFlyEffect", AddDieFlyEffect),
            new LuaL_Reg("SetProgress", SetProgress),
            new LuaL_Reg("SetShakeDetectorParam", SetShakeDetectorParam),

            new LuaL_Reg("Utf8ToUnicode", Utf8ToUnicode),
            new LuaL_Reg("UnicodeToUtf8", UnicodeToUtf8),
            new LuaL_Reg("GetDestJumpPos",GetDestJumpPos),
            new LuaL_Reg("GetPreciseSupportHeiByPos",GetPreciseSupportHeiByPos),
            new LuaL_Reg("GetDestPosHeightFromCurPos",GetDestPosHeightFromCurPos),
            new LuaL_Reg("GetSupportPlaneHeight",GetSupportPlaneHeight),
            new LuaL_Reg("CheckArcPointAvailable", CheckArcPointAvailable),
            new LuaL_Reg("CheckLinePointAvailable", CheckLinePointAvailable),

            // hud enbale
            new LuaL_Reg("EnableHudText", EnableHudText),
            // io log enbale
            new LuaL_Reg("EnableIOLog", EnableIOLog),
            new LuaL_Reg("GetIOLog", GetIOLog),
            // res log enbale
            new LuaL_Reg("EnableResLog", EnableResLog),
            // lua log enbale
            new LuaL_Reg("EnableLuaLog", EnableLuaLog),
            new LuaL_Reg("SetWriteLogLevel", SetWriteLogLevel),
            new LuaL_Reg("GetResLog", GetResLog),
            new LuaL_Reg("GetAnnouncementDownloadURL", GetAnnouncementDownloadURL),

            new LuaL_Reg("ToggleUIDebug", ToggleUIDebug),

            // manual resource cache
            new LuaL_Reg("FindResCache",             FindResCache),
            new LuaL_Reg("AddResCache",              AddResCache),
            new LuaL_Reg("UpdateResCache",           UpdateResCache),
            new LuaL_Reg("RemoveAllResCache",        RemoveAllResCache),
            new LuaL_Reg("GetResCacheCount",         GetResCacheCount),

            new LuaL_Reg("CreateFencingMesh", CreateFencingMesh),
            new LuaL_Reg("CreateDirectoryForFile", CreateDirectoryForFile),
            new LuaL_Reg("IsRunningInEditor", IsRunningInEditor),

            new LuaL_Reg("GetMaxNGUIDepthRecursively", GetMaxNGUIDepthRecursively),
            new LuaL_Reg("AddNGUIDepthRecursively", AddNGUIDepthRecursively),
            new LuaL_Reg("NewGUID", NewGUID),
            new LuaL_Reg("GetProgramCurrentVersionInfo", GetProgramCurrentVersionInfo),
            new LuaL_Reg("IsEvaluation", IsEvaluation),
            new LuaL_Reg("IsForceGuest", IsForceGuest),

            new LuaL_Reg("ReleaseAll", ReleaseAll),
            new LuaL_Reg("UnloadUnusedAssets", UnloadUnusedAssets),
            new LuaL_Reg("SetMaxResCacheCount", SetMaxResCacheCount),
            new LuaL_Reg("SetMaxResCacheTime", SetMaxResCacheTime),
            new LuaL_Reg("DisableBundleAfterAssetReleased", DisableBundleAfterAssetReleased),

            //profile
            new LuaL_Reg("BeginSamp", BeginSamp),
            new LuaL_Reg("EndSamp", EndSamp),
            new LuaL_Reg("LuaProfilerStart", LuaProfilerStart),
            new LuaL_Reg("LuaProfilerStop", LuaProfilerStop),


            new LuaL_Reg("DestroyGameUpdateBackgroundDialog", DestroyGameUpdateBackgroundDialog),
            new LuaL_Reg("YYBCheckNeedUpdate", YYBCheckNeedUpdate),
            new LuaL_Reg("YYBPopup", YYBPopup),
            new LuaL_Reg("GenRandomSeed", GenRandomSeed),
            new LuaL_Reg("GetDiskFreeSpace", GetDiskFreeSpace),

            new LuaL_Reg("md5",          md5),
            new LuaL_Reg("Base64Encode", Base64Encode),
            new LuaL_Reg("Base64Decode", Base64Decode),
            new LuaL_Reg("gifConvertPng", gifConvertPng),
            new LuaL_Reg("GetSpecialRegion", GetSpecialRegion),
            new LuaL_Reg("getTextureAssetCacheCount", getTextureAssetCacheCount),
            new LuaL_Reg("downLoadUrl", downLoadUrl),
            new LuaL_Reg("upLoadFile", upLoadFile),
            new LuaL_Reg("httpPost", httpPost),
            new LuaL_Reg("httpPostForm", httpPostForm),
            new LuaL_Reg("LoadTexture", LoadTexture),
            new LuaL_Reg("RawGetPosition", RawGetPosition),
            new LuaL_Reg("RawGetForward", RawGetForward),
            new LuaL_Reg("PrintObjMapTypesInfo", PrintObjMapTypesInfo),
            new LuaL_Reg("PrintObjTraceInfo", PrintObjTraceInfo),
            new LuaL_Reg("GetObjMapCount", GetObjMapCount),
            new LuaL_Reg("UIReleaseInactive", UIReleaseInactive),
            new LuaL_Reg("UnbindUserData", UnbindUserData),
            new LuaL_Reg("GetUsedHeap", GetUsedHeap),
            new LuaL_Reg("FontRequestCharactersInTexture", FontRequestCharactersInTexture),
            new LuaL_Reg("CheckSkillGfx", CheckSkillGfx),

            new LuaL_Reg("PlayFullScreenMovie", PlayFullScreenMovie),

            //record and replay protocol
            new LuaL_Reg("RecordProtocolBegin", RecordProtocolBegin),
            new LuaL_Reg("RecordProtocolEnd", RecordProtocolEnd),
            new LuaL_Reg("RecordProtocolFlush", RecordProtocolFlush),
            new LuaL_Reg("RecordProtocol", RecordProtocol),

            new LuaL_Reg("ReplayProtocolBegin", ReplayProtocolBegin),
            new LuaL_Reg("ReplayProtocolEnd", ReplayProtocolEnd),
            new LuaL_Reg("OnReplayProtocolStart", OnReplayProtocolStart),
            new LuaL_Reg("ReadProtocol", ReadProtocol),
            new LuaL_Reg("ReportProtocolRecord", ReportProtocolRecord),
            new LuaL_Reg("ScreenShot", ScreenShot),
            new LuaL_Reg("LuaCutImage", LuaCutImage),
            new LuaL_Reg("SaveTex2D", SaveTex2D),

            new LuaL_Reg("GetFileLastAccessTime", GetFileLastAccessTime),
            new LuaL_Reg("SetFileLastAccessTime", SetFileLastAccessTime),
            new LuaL_Reg("IsFileExist", IsFileExist),

            new LuaL_Reg("GetServerList", GetServerList),
            new LuaL_Reg("RequestDirInfo", RequestDirInfo),
            new LuaL_Reg("HasGotDirInfo", HasGotDirInfo),
            new LuaL_Reg("GetDirVersion", GetDirVersion),
            new LuaL_Reg("IsNoResourceUpdate", IsNoResourceUpdate),
            new LuaL_Reg("GetLocalResourceVersion", GetLocalResourceVersion),
            new LuaL_Reg("ReadFileAllContent", ReadFileAllContent),
            new LuaL_Reg("GetFileInfoInRealPckFile", GetFileInfoInRealPckFile),
            new LuaL_Reg("DeleteFile", DeleteFile),

            new LuaL_Reg("HasDebugPath", HasDebugPath),
            new LuaL_Reg("SetTerrainPixelError", SetTerrainPixelError),
            new LuaL_Reg("IsiOSOfficial", IsiOSOfficial),
            new LuaL_Reg("IsOfficialEvaluation", IsOfficialEvaluation),

            new LuaL_Reg("GetBatteryRatio", GetBatteryRatio),
            new LuaL_Reg("EnableAndroidKeyBoard", EnableAndroidKeyBoard),
            new LuaL_Reg("CheckIsLinkBroken", CheckIsLinkBroken),

            new LuaL_Reg("StopItween", StopItween),
            new LuaL_Reg("IsCurrentServerExp", IsCurrentServerExp),
            new LuaL_Reg("SaveCurrentServerInfo", SaveCurrentServerInfo),
        };

        // Scripts reach every entry through the name given here, as GameUtil.AsyncLoad(...).
        // Renaming this string or any entry name breaks every script that uses the old name.
        LuaL_Reg.LuaL_SetFuncs(L, "GameUtil", Lua_funcs);
    }

    /// <summary>
    /// This is a private value type that pairs a name with a count. Because it is a struct, a copy
    /// read out of a list or dictionary must be stored back before a changed count takes effect.
    /// </summary>
    private struct TypeNameCount
    {
        public string name;
        public int count;
    }

    /// <summary>
    /// Both collections are static, so one dictionary and one list are shared by every caller and
    /// every Lua state. Their contents persist between calls until they are cleared.
    /// </summary>
    static Dictionary<string, Transform> s_child_transmap = new Dictionary<string, Transform>();
    static List<Transform> s_bone_list = new List<Transform>();

    /// <summary>
    /// The stream, its writer and its reader all start null. Because they are static, there is only
    /// one set of handles, shared by every caller, rather than one per Lua state.
    /// </summary>
    static FileStream proto_fs = null;
    static BinaryWriter proto_bw = null;
    static BinaryReader proto_br = null;
}
