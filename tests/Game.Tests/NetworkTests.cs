using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using LANRAREL;
using LANRAREL.Common;
using LANRAREL.IO;
using LuaInterface;
using Xunit;

// The session test drives wLua.L and the engine loop, which are process-wide: it shares the Lua collection.
[Collection("Lua")]
public class NetworkTests
{
    [Fact]
    public void OctetsStream_RoundTripsEveryType()
    {
        OctetsStream os = new OctetsStream();
        os.marshal((byte)200).marshal((sbyte)-5).marshal(-123456).marshal(0xDEADBEEFu).marshal(-9000000000L)
          .marshal(new Octets("héllo")).compact_uint32(0).compact_uint32(127).compact_uint32(128).compact_uint32(uint.MaxValue);

        OctetsStream rd = new OctetsStream(os);
        Assert.Equal(200, rd.unmarshal_byte());
        Assert.Equal(-5, rd.unmarshal_sbyte());
        Assert.Equal(-123456, rd.unmarshal_int());
        Assert.Equal(0xDEADBEEFu, rd.unmarshal_uint());
        Assert.Equal(-9000000000L, rd.unmarshal_long());
        Assert.Equal("héllo", rd.unmarshal_Octets().getStringUTF8());
        Assert.Equal(0u, rd.uncompact_uint32());
        Assert.Equal(127u, rd.uncompact_uint32());
        Assert.Equal(128u, rd.uncompact_uint32());
        Assert.Equal(uint.MaxValue, rd.uncompact_uint32());
        Assert.True(rd.eos());
    }

    [Fact]
    public void OctetsStream_ShortReadThrowsAndRollbackRestores()
    {
        OctetsStream os = new OctetsStream();
        os.marshal((byte)1).marshal(new Octets(new byte[] { 1, 2, 3, 4 }));
        os.resize(os.size() - 1);   // the Octets body lacks its last byte

        os.Begin();
        Assert.Equal(1, os.unmarshal_byte());
        Assert.Throws<MarshalException>(() => os.unmarshal_Octets());
        Assert.Throws<MarshalException>(() => os.unmarshal_long());
        os.Rollback();
        Assert.Equal(1, os.unmarshal_byte());
        os.Commit();
        Assert.Equal(4, os.size());   // commit drops the byte read
    }

    [Fact]
    public void ProtocolDecode_WaitsForAWholeFrame()
    {
        KeepAlive ka = new KeepAlive();
        ka.code = 7;
        Octets frame = ka.Encode();

        Assert.Null(Protocol.Decode(new Octets(frame.buffer(), 0, frame.size() - 1)));

        CommonData cd = Protocol.Decode(frame) as CommonData;
        Assert.Equal(KeepAlive.PROTOCOL_TYPE, cd.getProtocolType());
        Assert.Equal(7, cd.GetData().unmarshal_sbyte());
    }

    // ---- session against the stand-in server (stubs/Servers/GameServer) ----

    const string LuaScript = @"
        log = ''
        function OnPrtc_Challenge() log = log .. 'challenge;' end
        function OnChallengeCheckVersion(v, res) log = log .. 'version=' .. v .. ';' return true end
        function OnPrtc_KeyExchange() log = log .. 'keyexchange;' end
        function OnDisConnect(n) disconnected = n end
        sess = ECGameSession.Instance()
        function pump()
            sess:Tick(0)
            local t = sess:GetProtocols()
            for i = 1, #t, 2 do
                local ty, body = t[i], t[i + 1]:GetData()
                if ty == 1 then sess:OnPrtc_Challenge(body)
                elseif ty == 2 then sess:OnPrtc_KeyExchange(body) loggedin = true
                else pushed_type = ty pushed_value = body:unmarshal_int() end
            end
        end";

    static string Root([CallerFilePath] string file = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
    }

    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    static double LuaNumber(string name)
    {
        IntPtr L = wLua.L.L;
        LuaDLL.lua_getglobal(L, name);
        double v = LuaDLL.lua_isnil(L, -1) ? -1 : LuaDLL.lua_tonumber(L, -1);
        LuaDLL.lua_pop(L, 1);
        return v;
    }

    static bool Pump(Func<bool> done, int frames)
    {
        for (int i = 0; i < frames && !done(); i++)
        {
            UnityEngine.EngineLoop.Step();
            Assert.True(wLua.L.DoString("pump()"));
            Thread.Sleep(10);
        }
        return done();
    }

    [Fact]
    public void GameSession_LoginSendReceiveAndDisconnect()
    {
        string root = Root();
        string bin = Path.Combine(Path.GetTempPath(), "gameserver-" + Guid.NewGuid().ToString("N"));
        Process build = Process.Start(new ProcessStartInfo("dotnet", $"build \"{root}/stubs/Servers/GameServer\" --artifacts-path \"{bin}\" -v q -nologo") { UseShellExecute = false, RedirectStandardOutput = true });
        build.StandardOutput.ReadToEnd();
        build.WaitForExit();
        Assert.Equal(0, build.ExitCode);

        int gamePort = FreePort();
        ProcessStartInfo psi = new ProcessStartInfo("dotnet", $"\"{bin}/bin/GameServer/debug/GameServer.dll\" --game {gamePort} --push 200:0000002a")
        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
        Process server = Process.Start(psi);
        List<string> lines = new List<string>();
        server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
        server.BeginOutputReadLine();
        Func<string, bool> logged = text => { lock (lines) return lines.Exists(l => l.Contains(text)); };
        TestLua lua = null;
        try
        {
            for (int i = 0; i < 200 && !logged("listening"); i++) Thread.Sleep(50);

            UnityEngine.EngineLoop.Reset();
            lua = new TestLua(LuaGenerated.LuaLANRAREL.LuaCommon.LuaOctets.Initialize, LuaGenerated.LuaLANRAREL.LuaCommon.LuaOctetsStream.Initialize,
                LuaGenerated.LuaLANRAREL.LuaCommonData.Initialize, LuaGenerated.LuaECGameSession.Initialize);
            Assert.True(wLua.L.DoString(LuaScript));
            Assert.True(wLua.L.DoString($"sess:ConnectToServer('127.0.0.1', {gamePort}, 'tester', 'secret')"));

            // challenge -> Lua -> response; key exchange both ways; the pushed protocol comes back through GetProtocols
            Assert.True(Pump(() => LuaNumber("pushed_type") == 200, 300));
            Assert.Equal(42, LuaNumber("pushed_value"));
            Assert.True(logged("Response user=tester userid=0 algo=0 password=secret"));
            Assert.True(logged("KeyExchange nonce="));
            Assert.Equal((int)GameClient.STATE.STATE_KEEPING, ECGameSession.Instance().NetMan.State);

            // a game command as ECHPBehavior.SyncPushMoveToServer builds it
            player_move cmd = new player_move();
            cmd.pos = new UnityEngine.Vector3(1.5f, 2f, -3f);
            cmd.flags = 0x800;
            cmd.move_dir = 90;
            cmd.face_dir = 180;
            cmd.move_stamp = 7;
            Assert.True(ECGameSession.Instance().SendGameData(cmd));
            Assert.True(Pump(() => logged("player_move x=1.5 y=2 z=-3 ts=0 flags=2048 dir=90 use_time=0 speed=0 move_stamp=7 face_dir=180"), 100));

            // a command whose type Lua's GetGameDataSendFilter listed never leaves; the one after it does
            ECGameSession.GameDataSendFilterList[player_skill_move.COMMAND_TYPE] = player_skill_move.COMMAND_TYPE;
            Assert.True(ECGameSession.Instance().SendGameData(new player_skill_move()));
            cmd.move_stamp = 8;
            Assert.True(ECGameSession.Instance().SendGameData(cmd));
            Assert.True(Pump(() => logged("move_stamp=8"), 100));
            Assert.False(logged("player_skill_move"));

            // keep-alive every 10 s of game time, echoed by the server
            Assert.True(Pump(() => logged("KeepAlive code=0 echoed"), 400));
            Assert.True(Pump(() => ECGameSession.Instance().NetMan.LastRecvAlive >= ECGameSession.Instance().NetMan.LastSendAlive, 30));

            // the server goes away: OnDisConnect(1) well within the keep-alive period (300 frames = 10 s)
            server.Kill();
            Assert.True(Pump(() => LuaNumber("disconnected") == 1, 300));
            Assert.Equal((int)GameClient.STATE.STATE_CLOSED, ECGameSession.Instance().NetMan.State);

            // nothing listens: the 5 s connect overtime ends in OnDisConnect(2)
            Assert.True(wLua.L.DoString($"disconnected = nil sess:ConnectToServer('127.0.0.1', {FreePort()}, 'tester', 'secret')"));
            Assert.True(Pump(() => LuaNumber("disconnected") == 2, 300));

            // closing at once, while the connect thread has only just started, returns
            int deadPort = FreePort();
            Assert.True(System.Threading.Tasks.Task.Run(() =>
            {
                for (int i = 0; i < 20; i++)
                {
                    ECGameSession.Instance().ConnectToServer("127.0.0.1", deadPort, "tester", "secret");
                    ECGameSession.Instance().Close();
                }
            }).Wait(10000));
        }
        finally
        {
            ECGameSession.Instance().Close();
            ECGameSession.GameDataSendFilterList.Clear();
            if (lua != null) lua.Dispose();
            if (!server.HasExited) server.Kill();
            Directory.Delete(bin, true);
        }
    }
}
