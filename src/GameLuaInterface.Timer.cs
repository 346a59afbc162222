using System;
using UnityEngine;
using LuaInterface;

// GameUtil timers: per object (ECObjectComponent's timer list) and global (EntryPoint's two lists,
// ticked in Update and LateUpdate). The callback and its optional parameter are kept as registry
// refs; the timer list releases them when the timer goes (see ECTimerList).
public partial class GameLuaInterface
{
    /// <summary>
    /// Refs the callback at cbIndex and the parameter at cbIndex + 1 (LUA_NOREF when absent or nil)
    /// and hands both to add; pushes the timer id.
    /// </summary>
    static int AddTimerRefs(IntPtr L, string func, int cbIndex, Func<int, int, int> add)
    {
        if (!LuaDLL.lua_isfunction(L, cbIndex)) return ArgError(L, func, cbIndex, "function(callback)");
        int paramRef = LuaDLL.LUA_NOREF;
        if (!LuaDLL.lua_isnoneornil(L, cbIndex + 1))
        {
            LuaDLL.lua_pushvalue(L, cbIndex + 1);
            paramRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        }
        LuaDLL.lua_pushvalue(L, cbIndex);
        int cbRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        LuaDLL.lua_pushinteger(L, add(cbRef, paramRef));
        return 1;
    }

    /// <summary>
    /// handle(GameObject), float(ttl), bool(bOnce), function(callback), [param]: returns the id.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddTimer(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "AddTimer");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "AddTimer", 2, "float(ttl)");
        float ttl = LuaDLL.lua_tofloat(L, 2);
        bool bOnce = LuaDLL.lua_toboolean(L, 3);
        return AddTimerRefs(L, "AddTimer", 4, (cb, param) => ec.AddTimer(ttl, bOnce, cb, param));
    }

    /// <summary>
    /// handle(GameObject), int(id), float(ttl), [float(maxDurationToRemove)]: returns the id when
    /// delayed, 0 when not found, -1 during the tick, -2 when removed for running too long.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int DelayTimer(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "DelayTimer");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "DelayTimer", 2, "int(id)");
        if (!LuaDLL.lua_isnumber(L, 3)) return ArgError(L, "DelayTimer", 3, "float(ttl)");
        float maxDuration = LuaDLL.lua_isnumber(L, 4) ? LuaDLL.lua_tofloat(L, 4) : -1;
        LuaDLL.lua_pushinteger(L, ec.DelayTimer(LuaDLL.lua_tointeger(L, 2), LuaDLL.lua_tofloat(L, 3), maxDuration));
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RemoveTimer(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "RemoveTimer");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "RemoveTimer", 2, "int(id)");
        ec.RemoveTimer(LuaDLL.lua_tointeger(L, 2));
        return 0;
    }

    /// <summary>
    /// handle(GameObject), int(id), [float(new ttl)]
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ResetTimer(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "ResetTimer");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "ResetTimer", 2, "int(id)");
        ec.ResetTimer(LuaDLL.lua_tointeger(L, 2), LuaDLL.lua_isnumber(L, 3) ? LuaDLL.lua_tofloat(L, 3) : -1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int PrintTimer(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "PrintTimer");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "PrintTimer", 2, "int(id)");
        LuaDLL.lua_pushstring(L, ec.PrintTimer(LuaDLL.lua_tointeger(L, 2)));
        return 1;
    }

    /// <summary>
    /// float(ttl), bool(bOnce), function(callback), [param]: a timer ticked in EntryPoint.Update.
    /// Returns the id.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddGlobalTimer(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "AddGlobalTimer", 1, "float(ttl)");
        float ttl = LuaDLL.lua_tofloat(L, 1);
        bool bOnce = LuaDLL.lua_toboolean(L, 2);
        return AddTimerRefs(L, "AddGlobalTimer", 3, (cb, param) => EntryPoint.Instance.AddTimer(ttl, bOnce, cb, param, false));
    }

    /// <summary>
    /// As AddGlobalTimer, ticked in EntryPoint.LateUpdate.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddGlobalLateTimer(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "AddGlobalLateTimer", 1, "float(ttl)");
        float ttl = LuaDLL.lua_tofloat(L, 1);
        bool bOnce = LuaDLL.lua_toboolean(L, 2);
        return AddTimerRefs(L, "AddGlobalLateTimer", 3, (cb, param) => EntryPoint.Instance.AddTimer(ttl, bOnce, cb, param, true));
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RemoveGlobalTimer(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "RemoveGlobalTimer", 1, "int(id)");
        EntryPoint.Instance.RemoveTimer(LuaDLL.lua_tointeger(L, 1));
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ResetGlobalTimer(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "ResetGlobalTimer", 1, "int(id)");
        EntryPoint.Instance.ResetTimer(LuaDLL.lua_tointeger(L, 1));
        return 0;
    }

    /// <summary>
    /// int(id), float(seconds until the next call)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetGlobalTimer(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetGlobalTimer", 1, "int(id)");
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "SetGlobalTimer", 2, "float(fNextPlayTime)");
        EntryPoint.Instance.SetTimer(LuaDLL.lua_tointeger(L, 1), LuaDLL.lua_tofloat(L, 2));
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetAllTimerDebugInfo(IntPtr L)
    {
        LuaDLL.lua_pushstring(L, ECTimerList.GetAllDebugInfo());
        return 1;
    }
}
