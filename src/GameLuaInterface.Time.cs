using System;
using UnityEngine;
using LuaInterface;

// GameUtil time functions: the server clock kept by ECGameInst.Instance.TimeMgr (server time =
// local time + ServerTimeDelta seconds), time stamps (seconds since 1970, GMT) and the time zone
// bias of the server (minutes, as Windows counts it: GMT = server local time + bias).
public partial class GameLuaInterface
{
    /// <summary>
    /// Set by SetTimeZoneBias; e.g. -480 for GMT+8.
    /// </summary>
    static int s_timeZoneBias = 0;
    /// <summary>
    /// The server time stamp of the last OnPrtc_GameDataSend.
    /// </summary>
    static int s_serverSendTime = 0;

    /// <summary>
    /// Pushes year, month, day, hour, minute, second and day of week (0 = Sunday) of t.
    /// </summary>
    static int PushDateTime(IntPtr L, DateTime t)
    {
        LuaDLL.lua_pushinteger(L, t.Year);
        LuaDLL.lua_pushinteger(L, t.Month);
        LuaDLL.lua_pushinteger(L, t.Day);
        LuaDLL.lua_pushinteger(L, t.Hour);
        LuaDLL.lua_pushinteger(L, t.Minute);
        LuaDLL.lua_pushinteger(L, t.Second);
        LuaDLL.lua_pushinteger(L, (int)t.DayOfWeek);
        return 7;
    }

    /// <summary>
    /// Server time now, seconds since 1970 (GMT).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetServerGMTTime(IntPtr L)
    {
        LuaDLL.lua_pushinteger(L, ECGameInst.Instance.TimeMgr.GetServerGMTTime());
        return 1;
    }

    /// <summary>
    /// int(server time stamp): how many seconds the stamp lies ahead of the server clock now
    /// (negative: behind).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetServerTimeError(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "GetServerTimeError", 1, "number(time stamp)");
        LuaDLL.lua_pushnumber(L, LuaDLL.lua_tonumber(L, 1) - ECGameInst.Instance.TimeMgr.GetServerGMTTime());
        return 1;
    }

    /// <summary>
    /// Seconds since the start of this week (Monday 00:00) in the server's time zone.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetServerTimeThisWeek(IntPtr L)
    {
        DateTime t = DateTime.UnixEpoch.AddSeconds(ECGameInst.Instance.TimeMgr.GetServerGMTTime() - s_timeZoneBias * 60);
        int day = ((int)t.DayOfWeek + 6) % 7;
        LuaDLL.lua_pushinteger(L, day * 86400 + (int)t.TimeOfDay.TotalSeconds);
        return 1;
    }

    /// <summary>
    /// int(time stamp): year, month, day, hour, minute, second, day of week in the server's time zone.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetTimeStampDateTime(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "GetTimeStampDateTime", 1, "number(time stamp)");
        return PushDateTime(L, DateTime.UnixEpoch.AddSeconds(LuaDLL.lua_tonumber(L, 1) - s_timeZoneBias * 60));
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetMillisecondsFromEpoch(IntPtr L)
    {
        LuaDLL.lua_pushnumber(L, ECTimeManager.GetMillisecondsFromEpoch());
        return 1;
    }

    /// <summary>
    /// Milliseconds since the system started.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetTickCount(IntPtr L)
    {
        LuaDLL.lua_pushnumber(L, Environment.TickCount64);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetServerSendTime(IntPtr L)
    {
        LuaDLL.lua_pushinteger(L, s_serverSendTime);
        return 1;
    }

    /// <summary>
    /// Server clock minus local clock, in seconds.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetServerDeltaTime(IntPtr L)
    {
        LuaDLL.lua_pushinteger(L, ECGameInst.Instance.TimeMgr.ServerTimeDelta);
        return 1;
    }

    /// <summary>
    /// int(bias in minutes)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetTimeZoneBias(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetTimeZoneBias", 1, "int(bias minutes)");
        s_timeZoneBias = LuaDLL.lua_tointeger(L, 1);
        return 0;
    }

    /// <summary>
    /// The device's local time now: year, month, day, hour, minute, second, day of week.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SystemLocalTime(IntPtr L)
    {
        return PushDateTime(L, DateTime.Now);
    }

    /// <summary>
    /// int(server time stamp carried by the server's game data): keeps it as the server send time
    /// and sets the server clock from it.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int OnPrtc_GameDataSend(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "OnPrtc_GameDataSend", 1, "int(server time)");
        s_serverSendTime = LuaDLL.lua_tointeger(L, 1);
        ECGameInst.Instance.TimeMgr.ServerTimeDelta = s_serverSendTime - (int)(ECTimeManager.GetMillisecondsFromEpoch() / 1000);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddSleepTimeoutController(IntPtr L)
    {
        LuaDLL.lua_pushinteger(L, SleepTimeoutManager.Instance.addController());
        return 1;
    }

    /// <summary>
    /// int(id), int(priority), int(sleep timeout: -1 never sleep, -2 system setting, or seconds)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetSleepTimeoutController(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetSleepTimeoutController", 1, "int(id)");
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "SetSleepTimeoutController", 2, "int(priority)");
        if (!LuaDLL.lua_isnumber(L, 3)) return ArgError(L, "SetSleepTimeoutController", 3, "int(sleepTimeout)");
        SleepTimeoutManager.Instance.setController(LuaDLL.lua_tointeger(L, 1), LuaDLL.lua_tointeger(L, 2), LuaDLL.lua_tointeger(L, 3));
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RemoveSleepTimeoutController(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "RemoveSleepTimeoutController", 1, "int(id)");
        SleepTimeoutManager.Instance.removeController(LuaDLL.lua_tointeger(L, 1));
        return 0;
    }

    /// <summary>
    /// A new empty OctetsStream for Lua to write a protocol into.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetProtoStream(IntPtr L)
    {
        LuaStatic.AddGameObject2Lua(L, new LANRAREL.Common.OctetsStream());
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetMoveStampSn(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetMoveStampSn", 1, "int(sn)");
        ECTimeManager.MoveStampSn = LuaDLL.lua_tointeger(L, 1);
        return 0;
    }
}
