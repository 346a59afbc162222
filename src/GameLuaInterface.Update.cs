using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

// GameUtil versions, directory info and update: the program and resource versions, the directory
// server's reply (DirClient) and the update dialog.
public partial class GameLuaInterface
{
    /// <summary>
    /// The resource versions the server sent with its challenge, as a table {[id] = version}.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetResouceVersions(IntPtr L)
    {
        LuaDLL.lua_newtable(L);
        foreach (KeyValuePair<int, int> pair in ECGameSession.resource_versions)
        {
            LuaDLL.lua_pushinteger(L, pair.Value);
            LuaDLL.lua_rawseti(L, -2, pair.Key);
        }
        return 1;
    }

    /// <summary>
    /// The installed program's version: int(version), string(name), string(description).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetProgramCurrentVersionInfo(IntPtr L)
    {
        ProgramVersionInfo info = ProgramUpdate.GetProgramCurrentVersionInfo();
        LuaDLL.lua_pushinteger(L, info.version);
        LuaDLL.lua_pushstring(L, info.descriptionName);
        LuaDLL.lua_pushstring(L, info.content);
        return 3;
    }

    /// <summary>
    /// The server list XML from the directory server's reply, or nil before a reply.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetServerList(IntPtr L)
    {
        LuaDLL.lua_pushstring(L, LANRAREL.DirClient.GetInstance().GetServerList());
        return 1;
    }

    /// <summary>
    /// Asks the directory server the update used (ProgramUpdate.Dirserver/DirPort) again; the reply
    /// arrives later (HasGotDirInfo).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RequestDirInfo(IntPtr L)
    {
        LANRAREL.DirClient.RequestInfo(ProgramUpdate.Dirserver, ProgramUpdate.DirPort);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int HasGotDirInfo(IntPtr L)
    {
        LuaDLL.lua_pushboolean(L, LANRAREL.DirClient.GetInstance().HasGotInfo());
        return 1;
    }

    /// <summary>
    /// The version XML from the directory server's reply, or nil before a reply.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetDirVersion(IntPtr L)
    {
        LuaDLL.lua_pushstring(L, LANRAREL.DirClient.GetInstance().GetVersion());
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int IsNoResourceUpdate(IntPtr L)
    {
        LuaDLL.lua_pushboolean(L, EntryPoint.Instance.IsNoResourceUpdate());
        return 1;
    }

    /// <summary>
    /// The local resource version under the assets path: int(current), int(base).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetLocalResourceVersion(IntPtr L)
    {
        int currentVersion, baseVersion;
        PatcherSpace.Patcher.getCurrentLocalVersion(EntryPoint.Instance.AssetsPath, out currentVersion, out baseVersion);
        LuaDLL.lua_pushinteger(L, currentVersion);
        LuaDLL.lua_pushinteger(L, baseVersion);
        return 2;
    }

    /// <summary>
    /// Whether the directory server offers a newer program than the installed one.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int YYBCheckNeedUpdate(IntPtr L)
    {
        string newest = LANRAREL.DirClient.GetInstance().GetVersion();
        bool bNeed = false;
        if (newest != null)
        {
            bNeed = Convert.ToInt32(SecurityXml.FromString(newest).Attributes["value"].ToString()) > ProgramUpdate.GetProgramCurrentVersion();
        }
        LuaDLL.lua_pushboolean(L, bNeed);
        return 1;
    }

    /// <summary>
    /// string(url): opens the store page, as ProgramUpdateYYB.PopYYBCoroutine does.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int YYBPopup(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "YYBPopup", 1, "string(url)");
        Application.OpenURL(LuaDLL.lua_tostring(L, 1));
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int DestroyGameUpdateBackgroundDialog(IntPtr L)
    {
        EntryPoint.Instance.DestroyGameUpdateBackgroundDialog();
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int IsEvaluation(IntPtr L)
    {
        LuaDLL.lua_pushboolean(L, EntryPoint.Instance.IsEvaluation());
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int IsForceGuest(IntPtr L)
    {
        LuaDLL.lua_pushboolean(L, EntryPoint.Instance.IsForceGuest());
        return 1;
    }
}
