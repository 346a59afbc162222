using System;
using System.Collections;
using UnityEngine;
using LuaInterface;
using AssetUtility;

// GameUtil resource loading settings and loads (ResourceManager, ResourceLoader, FileLoader,
// ResCacheMan).
public partial class GameLuaInterface
{
    /// <summary>
    /// The threshold SetCreateImmidiateThreshold gave, applied to ResourceLoader while enabled.
    /// </summary>
    static int s_createImmidiateThreshold = ResourceLoader.CreateImmidiateThreshold;
    static bool s_createImmidiateThresholdEnabled = true;

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetDefaultSyncIO(IntPtr L)
    {
        m_bDefaultSyncIO = LuaDLL.lua_toboolean(L, 1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetDefaultCreateImmidiate(IntPtr L)
    {
        m_bDefaultCreateImmediate = LuaDLL.lua_toboolean(L, 1);
        return 0;
    }

    /// <summary>
    /// int(microseconds of resource loading per frame)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetLoadTimeLimit(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetLoadTimeLimit", 1, "int(microseconds)");
        ResourceLoader.LoadTimeLimit = LuaDLL.lua_tointeger(L, 1);
        return 0;
    }

    /// <summary>
    /// int(size): bundle data up to this size is created at once instead of asynchronously.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetCreateImmidiateThreshold(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetCreateImmidiateThreshold", 1, "int(threshold)");
        s_createImmidiateThreshold = LuaDLL.lua_tointeger(L, 1);
        if (s_createImmidiateThresholdEnabled)
        {
            ResourceLoader.CreateImmidiateThreshold = s_createImmidiateThreshold;
        }
        return 0;
    }

    /// <summary>
    /// bool: with false no bundle is created at once for its size alone (threshold 0).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int EnableCreateImmidiateThreshold(IntPtr L)
    {
        s_createImmidiateThresholdEnabled = LuaDLL.lua_toboolean(L, 1);
        ResourceLoader.CreateImmidiateThreshold = s_createImmidiateThresholdEnabled ? s_createImmidiateThreshold : 0;
        return 0;
    }

    /// <summary>
    /// float(delay seconds), [bool(also for cached resources)]
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetResDelay(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetResDelay", 1, "float(delay)");
        m_resDelay = LuaDLL.lua_tofloat(L, 1);
        m_resDelayOnCache = LuaDLL.lua_toboolean(L, 2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetResDelay(IntPtr L)
    {
        LuaDLL.lua_pushnumber(L, m_resDelay);
        LuaDLL.lua_pushboolean(L, m_resDelayOnCache);
        return 2;
    }

    /// <summary>
    /// string(path), function(callback(asset)), [bool(syncIO)], [bool(createImmediate)]: the
    /// defaults are SetDefaultSyncIO and SetDefaultCreateImmidiate.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LuaAsyncLoadResource(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "AsyncLoad", 1, "string(path)");
        if (!LuaDLL.lua_isfunction(L, 2)) return ArgError(L, "AsyncLoad", 2, "function(callback)");
        string path = LuaDLL.lua_tostring(L, 1);
        bool syncIO = LuaDLL.lua_isboolean(L, 3) ? LuaDLL.lua_toboolean(L, 3) : m_bDefaultSyncIO;
        bool createImmediate = LuaDLL.lua_isboolean(L, 4) ? LuaDLL.lua_toboolean(L, 4) : m_bDefaultCreateImmediate;
        LuaDLL.lua_pushvalue(L, 2);
        int cbRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        ResourceManager.AsyncLoadResource(path, syncIO, createImmediate, delegate(UnityEngine.Object asset)
        {
            IntPtr l = wLua.L.L;
            LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, cbRef);
            LuaDLL.luaL_unref(l, LuaIndexes.LUA_REGISTRYINDEX, cbRef);
            LuaStatic.AddGameObject2Lua(l, asset);
            wLua.L.Call(1);
        });
        return 0;
    }

    /// <summary>
    /// string(path): the asset, or nil when loading failed.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LuaSyncLoadResource(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "SyncLoad", 1, "string(path)");
        LuaStatic.AddGameObject2Lua(L, ResourceManager.LoadResource(LuaDLL.lua_tostring(L, 1)));
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LuaUnloadCachedBundleRecursively(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "UnloadCachedBundleRecursively", 1, "string(path)");
        ResourceManager.Instance.UnloadCachedBundleRecursively(ResourceManager.UnifyPath(LuaDLL.lua_tostring(L, 1)));
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int PrintResourceCache(IntPtr L)
    {
        ResourceManager.PrintAllResources();
        ResourceManager.PrintAllAsset();
        return 0;
    }

    /// <summary>
    /// Unloads the cached bundles no asset uses any more.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ClearResourceCache(IntPtr L)
    {
        ResourceManager.UnloadUsedResources();
        return 0;
    }

    /// <summary>
    /// bool: text resources load at low priority.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetFileLoaderLowPriority(IntPtr L)
    {
        FileLoader.LowPriority = LuaDLL.lua_toboolean(L, 1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ReleaseAll(IntPtr L)
    {
        EntryPoint.SetReleaseAllFlag();
        return 0;
    }

    /// <summary>
    /// Starts Resources.UnloadUnusedAssets; resource loads wait while it runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int UnloadUnusedAssets(IntPtr L)
    {
        ResourceLoader.GetTaskQueue().StartCoroutine(UnloadUnusedAssetsCoroutine());
        return 0;
    }

    static IEnumerator UnloadUnusedAssetsCoroutine()
    {
        ResourceManager.IncUnloadingUnusedAssetsCount();
        yield return Resources.UnloadUnusedAssets();
        ResourceManager.DecUnloadingUnusedAssetsCount();
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetMaxResCacheCount(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetMaxResCacheCount", 1, "int(count)");
        ResCacheMan.Instance.max_cache_count = LuaDLL.lua_tointeger(L, 1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetMaxResCacheTime(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "SetMaxResCacheTime", 1, "float(seconds)");
        ResCacheMan.Instance.max_cache_time = LuaDLL.lua_tofloat(L, 1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int DisableBundleAfterAssetReleased(IntPtr L)
    {
        ResourceManager.Instance.DisableBundleAfterAssetReleased = LuaDLL.lua_toboolean(L, 1);
        return 0;
    }
}
