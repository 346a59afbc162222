using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LuaInterface;
using UnityEngine;
using Xunit;

// The program's start as the host runs it: EntryPoint on a GameObject, frames from the engine loop.
public class StartTests : IDisposable
{
    readonly string m_dir = Path.Combine(Path.GetTempPath(), "starttests-" + Guid.NewGuid().ToString("N"));
    readonly List<IDisposable> m_servers = new List<IDisposable>();
    readonly List<string> m_errors = new List<string>();

    public StartTests()
    {
        EngineLoop.Reset();
        CopyDir(Path.Combine(AppContext.BaseDirectory, "Resources"), Path.Combine(m_dir, "Resources"));
        TestDirServer.WriteSettings(m_dir, TestDirServer.Start("<version value=\"2\" compatible_version=\"2\"/>", m_servers));
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        EngineLoop.Reset();
        Resources.Root = Path.Combine(AppContext.BaseDirectory, "Resources");
        LuaStatic.BaseDir = Path.Combine(AppContext.BaseDirectory, "lua");
        foreach (var s in m_servers) s.Dispose();
        try { Directory.Delete(m_dir, true); } catch (IOException) { }
    }

    void OnLog(string msg, string stack, LogType type)
    {
        if (type == LogType.Error || type == LogType.Exception) lock (m_errors) m_errors.Add(msg);
    }

    static void CopyDir(string from, string to)
    {
        foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string dest = Path.Combine(to, Path.GetRelativePath(from, f));
            Directory.CreateDirectory(Path.GetDirectoryName(dest));
            File.Copy(f, dest, true);
        }
    }

    // A Lua folder with the Types files and the given preload.
    string LuaDir(string preload)
    {
        string lua = Path.Combine(m_dir, "lua");
        CopyDir(Path.Combine(AppContext.BaseDirectory, "lua", "Types"), Path.Combine(lua, "Types"));
        if (preload != null) File.WriteAllText(Path.Combine(lua, "preload.lua"), preload);
        return lua;
    }

    EntryPoint Run(string luaDir, int frames)
    {
        GameObject go = new GameObject("EntryPoint");
        go.SetActive(false);
        EntryPoint ep = go.AddComponent<EntryPoint>();
        ep.LuaPath = luaDir;
        ep.AssetsPath = Path.Combine(m_dir, "assets");
        ep.SepFile = ep.NoProgramUpdate = ep.NoResourceUpdate = true;
        ep.UserName = "tester";
        go.SetActive(true);
        for (int i = 0; i < frames; i++)
        {
            EngineLoop.Step();
            Thread.Sleep(2);
        }
        return ep;
    }

    [Fact]
    public void Start_ReachesStartGame_ThenTicksEveryFrame_AndLuaTimersFire()
    {
        string preload =
            "function SetUserName(user) userName = user end\n" +
            "function SetCreateConsole() end\n" +
            "function GetGameDataSendFilter() return {} end\n" +
            "function GetDontReleaseResPath() return {} end\n" +
            "ticks, lateTicks = 0, 0\n" +
            "function StartGame() GameUtil.AddGlobalTimer(0.2, true, function(p) fired = p end, 'fired') end\n" +
            "function TickGame(dt) ticks = ticks + 1 end\n" +
            "function LateTickGame(dt) lateTicks = lateTicks + 1 end\n" +
            "local steps = 0\n" +
            "return function() steps = steps + 1 return steps >= 3 end\n";
        EntryPoint ep = Run(LuaDir(preload), 150);

        Assert.True(ep.IsInited, string.Join("\n", m_errors));
        Assert.Equal(0, LuaDLL.luaL_dostring(wLua.L.L, "return string.format('%s %s %s', tostring(userName), tostring(ticks > 10 and lateTicks >= ticks), tostring(fired))"));
        Assert.Equal("tester true fired", LuaDLL.lua_tostring(wLua.L.L, -1));
    }

    [Fact]
    public void Start_WithoutPreload_StopsWithALoggedLuaError()
    {
        EntryPoint ep = Run(LuaDir(null), 100);

        Assert.False(ep.IsInited);
        lock (m_errors) Assert.Contains(m_errors, e => e.Contains("preload"));
    }
}
