using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using LANRAREL;
using LANRAREL.Common;
using LuaInterface;
using UnityEngine;
using Xunit;

// The GameUtil table (GameLuaInterface.Register) called from Lua chunks on the main Lua state.
[Collection("Lua")]
public class GameUtilTests : IDisposable
{
    readonly string m_dir = Path.Combine(Path.GetTempPath(), "gameutil-" + Guid.NewGuid().ToString("N"));
    readonly TestLua m_lua;
    readonly EntryPoint m_ep;

    public GameUtilTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(m_dir);
        m_lua = new TestLua();
        GameLuaInterface.Register(m_lua.L);
        // EntryPoint as Awake would leave it for the timers and paths: instance, timer lists, assets path.
        m_ep = (EntryPoint)RuntimeHelpers.GetUninitializedObject(typeof(EntryPoint));
        m_ep.AssetsPath = m_dir;
        SetField("m_instance", null, m_ep);
        SetField("m_TimerList", m_ep, new ECTimerList());
        SetField("m_LateTimerList", m_ep, new ECTimerList());
    }

    public void Dispose()
    {
        m_lua.Dispose();
        try { Directory.Delete(m_dir, true); } catch (IOException) { }
    }

    static void SetField(string name, object target, object value)
    {
        typeof(EntryPoint).GetField(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).SetValue(target, value);
    }

    object GetGlobalObj(string name)
    {
        LuaDLL.lua_getglobal(m_lua.L, name);
        object obj;
        LuaStatic.GetObj(LuaDLL.lua_touserdata(m_lua.L, -1), out obj);
        LuaDLL.lua_pop(m_lua.L, 1);
        return obj;
    }

    // One frame as EntryPoint.Update runs the timers.
    void Frames(int n)
    {
        ECTimerList timers = (ECTimerList)typeof(EntryPoint).GetField("m_TimerList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_ep);
        for (int i = 0; i < n; i++)
        {
            EngineLoop.Step();
            EntryPoint.CurTime = Time.time;
            EntryPoint.DeltaTime = Time.deltaTime;
            timers.Tick();
        }
    }

    [Fact]
    public void GlobalTimers_FireAfterTtl_OnceWithParam_RepeatingUntilRemoved()
    {
        m_lua.Run("once = {}; reps = 0\n" +
            "GameUtil.AddGlobalTimer(0.45, true, function(p) once[#once + 1] = p end, 'x')\n" +
            "rep = GameUtil.AddGlobalTimer(0.25, false, function(p) reps = reps + 1 end)");
        Frames(12);   // 0.4 s
        Assert.Equal("0|1", m_lua.Run("return #once .. '|' .. reps"));
        Frames(6);    // 0.6 s
        Assert.Equal("1|x|2", m_lua.Run("return #once .. '|' .. once[1] .. '|' .. reps"));
        m_lua.Run("GameUtil.RemoveGlobalTimer(rep)");
        Frames(30);
        Assert.Equal("1|2", m_lua.Run("return #once .. '|' .. reps"));

        // A timer that has run longer than the maximum duration is removed, not delayed.
        int id = int.Parse(m_lua.Run("return GameUtil.AddGlobalTimer(5, true, function() end)"));
        Frames(12);   // 0.4 s
        ECTimerList timers = (ECTimerList)typeof(EntryPoint).GetField("m_TimerList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_ep);
        Assert.Equal(-2, timers.DelayTimer(id, 1f, 0.3f));
    }

    [Fact]
    public void MoveBehavior_FinishReachesLuaCallbackWithState()
    {
        GameObject go = new GameObject("obj");
        go.AddComponent<ECObjectComponent>().IsHost = true;
        EntryPoint.DeltaTime = EngineLoop.FrameTime;
        m_lua.SetGlobal("go", go);
        m_lua.Run("GameUtil.AddMoveBehavior(go, 0, {x = 3, y = 0, z = 4}, 5, function(s) finished = s end)");
        EngineLoop.Run(40);
        Assert.Equal("0", m_lua.Run("return tostring(finished)"));   // BehaviorFinishState.Success
        Assert.Equal(new Vector3(3, 0, 4), go.transform.position);
    }

    [Fact]
    public void RecordedProtocols_ReplayInOrder_AndFromTheStartAgain()
    {
        m_lua.SetGlobal("p1", new CommonData(101, new OctetsStream(new Octets(new byte[] { 1, 2, 3 }))));
        m_lua.SetGlobal("p2", new OctetsStream(new Octets(new byte[] { 9 })));
        string path = Path.Combine(m_dir, "rec.bin").Replace('\\', '/');
        m_lua.Run("GameUtil.RecordProtocolBegin('" + path + "')\n" +
            "GameUtil.RecordProtocol(101, p1); GameUtil.RecordProtocol(202, p2)\n" +
            "GameUtil.RecordProtocolEnd()\n" +
            "assert(GameUtil.ReplayProtocolBegin('" + path + "'))\n" +
            "t1, d1 = GameUtil.ReadProtocol(); t2, d2 = GameUtil.ReadProtocol(); t3 = GameUtil.ReadProtocol()\n" +
            "GameUtil.OnReplayProtocolStart(); t4 = GameUtil.ReadProtocol()\n" +
            "GameUtil.ReplayProtocolEnd()");
        Assert.Equal("101|202|nil|101|false", m_lua.Run("return t1 .. '|' .. t2 .. '|' .. tostring(t3) .. '|' .. t4 .. '|' .. tostring(GameUtil.OnReplayProtocolStart())"));
        Assert.Equal(new byte[] { 1, 2, 3 }, ((CommonData)GetGlobalObj("d1")).GetData().getBytes());
        Assert.Equal(new byte[] { 9 }, ((CommonData)GetGlobalObj("d2")).GetData().getBytes());
    }

    [Fact]
    public void FileHelpers_WorkUnderAssetsPath()
    {
        Directory.CreateDirectory(Path.Combine(m_dir, "a"));
        File.WriteAllBytes(Path.Combine(m_dir, "a", "b.txt"), new byte[] { (byte)'h', 0, (byte)'i' });
        Assert.Equal("true|3|104 0 105|1000000000|true|false|nil|false", m_lua.Run(
            "local s = GameUtil.ReadFileAllContent('a/b.txt')\n" +
            "local e = GameUtil.IsFileExist('a/b.txt')\n" +
            "GameUtil.SetFileLastAccessTime('a/b.txt', 1000000000)\n" +
            "local t = GameUtil.GetFileLastAccessTime('a/b.txt')\n" +
            "local d = GameUtil.DeleteFile('a/b.txt')\n" +
            "return tostring(e) .. '|' .. #s .. '|' .. table.concat({s:byte(1, -1)}, ' ') .. '|' .. t .. '|' .. tostring(d) .. '|' ..\n" +
            "  tostring(GameUtil.IsFileExist('a/b.txt')) .. '|' .. tostring(GameUtil.ReadFileAllContent('a/b.txt')) .. '|' ..\n" +
            "  tostring(GameUtil.DeleteFile('a/b.txt'))"));
        // a plain file name has no folder to create
        Assert.Equal("ok", m_lua.Run("GameUtil.CreateDirectoryForFile('plain.txt') return 'ok'"));
    }

    [Fact]
    public void DownLoadUrl_FileThatCannotBeSaved_CallbackHearsFailure()
    {
        File.WriteAllBytes(Path.Combine(m_dir, "src.bin"), new byte[] { 1, 2 });
        Directory.CreateDirectory(Path.Combine(m_dir, "taken"));
        string dir = m_dir.Replace('\\', '/');
        m_lua.Run("GameUtil.downLoadUrl('file://" + dir + "/src.bin', '" + dir + "/taken', function(ok) saved = ok end)");
        for (int i = 0; i < 100 && m_lua.Run("return tostring(saved)") == "nil"; i++) { Thread.Sleep(10); EngineLoop.Step(); }
        Assert.Equal("false", m_lua.Run("return tostring(saved)"));
    }

    [Fact]
    public void SetSkinRenderBones_NameWithoutBone_KeepsLaterBonesAtTheirIndex()
    {
        GameObject go = new GameObject("body"), root = new GameObject("root");
        root.transform.SetParent(go.transform);
        new GameObject("a").transform.SetParent(root.transform);
        new GameObject("b").transform.SetParent(root.transform);
        SkinnedMeshRenderer smr = go.AddComponent<SkinnedMeshRenderer>();
        m_lua.SetGlobal("smr", smr);
        m_lua.SetGlobal("go", go);
        m_lua.Run("GameUtil.SetSkinRenderBones(smr, go, 'root', {'a', 'gone', 'b'}) return 0");
        Assert.Equal(new[] { "a", null, "b" }, smr.bones.Select(t => t == null ? null : t.name));
    }

    [Fact]
    public void TimeStamps_InServerTimeZone_ServerClockFromGameData()
    {
        int now = (int)(ECTimeManager.GetMillisecondsFromEpoch() / 1000);
        Assert.Equal("1970 1 1 8 0 0 4", m_lua.Run("GameUtil.SetTimeZoneBias(-480)\n" +
            "return table.concat({GameUtil.GetTimeStampDateTime(0)}, ' ')"));
        Assert.Equal("1970 1 5 7 59 59 1", m_lua.Run("return table.concat({GameUtil.GetTimeStampDateTime(4 * 86400 - 1)}, ' ')"));
        m_lua.Run("GameUtil.OnPrtc_GameDataSend(" + (now + 3600) + ")");
        Assert.Equal((now + 3600).ToString(), m_lua.Run("return GameUtil.GetServerSendTime()"));
        Assert.InRange(int.Parse(m_lua.Run("return GameUtil.GetServerDeltaTime()")), 3599, 3600);
        Assert.InRange(int.Parse(m_lua.Run("return GameUtil.GetServerGMTTime()")), now + 3599, now + 3601);
        m_lua.Run("GameUtil.SetTimeZoneBias(0)");
    }

    [Fact]
    public void Base64Decode_InputThatIsNotBase64GivesNil()
    {
        Assert.Equal("hi|nil", m_lua.Run("return GameUtil.Base64Decode('aGk=') .. '|' .. tostring(GameUtil.Base64Decode('not base64!'))"));
    }

    [Fact]
    public void WrongArgument_ComesBackToLuaAsError()
    {
        Assert.Equal("false|AddGlobalTimer: param 1 must be float(ttl)|false|AddTimer: param 1 must be gameobject", m_lua.Run(
            "local ok1, e1 = pcall(GameUtil.AddGlobalTimer, 'soon', true, print)\n" +
            "local ok2, e2 = pcall(GameUtil.AddTimer, {}, 1, true, print)\n" +
            "return tostring(ok1) .. '|' .. e1 .. '|' .. tostring(ok2) .. '|' .. e2"));
    }
}
