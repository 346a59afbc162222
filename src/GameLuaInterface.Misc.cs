using System;
using System.IO;
using UnityEngine;
using LuaInterface;

// GameUtil settings, debug and profiling helpers.
public partial class GameLuaInterface
{
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetCurCodeVersion(IntPtr L)
    {
        LuaDLL.lua_pushinteger(L, CUR_CODE_VERSION);
        return 1;
    }

    /// <summary>
    /// Throws, to try out the crash and error reporting path.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SimuCrash(IntPtr L)
    {
        throw new Exception("SimuCrash");
    }

    /// <summary>
    /// Whether two userdata stand for equal C# objects (two userdata for one object compare unequal
    /// in Lua).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Equals(IntPtr L)
    {
        object o1 = null;
        object o2 = null;
        if (LuaDLL.lua_isuserdata(L, 1))
        {
            LuaStatic.GetObj(LuaDLL.lua_touserdata(L, 1), out o1);
        }
        if (LuaDLL.lua_isuserdata(L, 2))
        {
            LuaStatic.GetObj(LuaDLL.lua_touserdata(L, 2), out o2);
        }
        LuaDLL.lua_pushboolean(L, object.Equals(o1, o2));
        return 1;
    }

    /// <summary>
    /// Pauses the player (the editor's pause).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int PauseTrigger(IntPtr L)
    {
        Debug.Break();
        return 0;
    }

    /// <summary>
    /// string(sample name)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int BeginSamp(IntPtr L)
    {
        UnityEngine.Profiling.Profiler.BeginSample(LuaDLL.lua_tostring(L, 1));
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int EndSamp(IntPtr L)
    {
        UnityEngine.Profiling.Profiler.EndSample();
        return 0;
    }

    /// <summary>
    /// [int(mode)]
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LuaProfilerStart(IntPtr L)
    {
        LuaQProfiler.Start(LuaDLL.lua_tointeger(L, 1));
        EntryPoint.Instance.SetLuaProfilerState(true);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LuaProfilerStop(IntPtr L)
    {
        LuaQProfiler.Shutdown();
        EntryPoint.Instance.SetLuaProfilerState(false);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GenRandomSeed(IntPtr L)
    {
        LuaDLL.lua_pushinteger(L, new System.Random().Next());
        return 1;
    }

    /// <summary>
    /// Free bytes on the drive of the assets path.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetDiskFreeSpace(IntPtr L)
    {
        DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(EntryPoint.Instance.AssetsPath)));
        LuaDLL.lua_pushnumber(L, drive.AvailableFreeSpace);
        return 1;
    }
}
