using System;
using System.IO;
using UnityEngine;
using LuaInterface;
using LANRAREL;
using LANRAREL.Common;

// GameUtil protocol record/replay and statistics. A record file is a sequence of
// (int type, int length, length bytes) records, one per protocol, in the order they were recorded;
// only one record or replay file is open at a time (proto_fs).
public partial class GameLuaInterface
{
    /// <summary>
    /// string(path): starts a new record file (an open record or replay file is closed first).
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RecordProtocolBegin(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "RecordProtocolBegin", 1, "string(path)");
        CloseProtocolFile();
        proto_fs = new FileStream(LuaDLL.lua_tostring(L, 1), FileMode.Create, FileAccess.Write);
        proto_bw = new BinaryWriter(proto_fs);
        return 0;
    }

    /// <summary>
    /// int(type), CommonData or OctetsStream: appends one record; nothing while no record file is
    /// open.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RecordProtocol(IntPtr L)
    {
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "RecordProtocol", 1, "int(type)");
        object obj = null;
        if (!LuaDLL.lua_isuserdata(L, 2) || !LuaStatic.GetObj(LuaDLL.lua_touserdata(L, 2), out obj) || !(obj is CommonData || obj is OctetsStream))
        {
            return ArgError(L, "RecordProtocol", 2, "CommonData or OctetsStream");
        }
        if (proto_bw == null)
        {
            return 0;
        }
        OctetsStream os = obj is CommonData ? ((CommonData)obj).GetData() : (OctetsStream)obj;
        int size = os == null ? 0 : os.size();
        proto_bw.Write(LuaDLL.lua_tointeger(L, 1));
        proto_bw.Write(size);
        if (size > 0)
        {
            proto_bw.Write(os.buffer(), 0, size);
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RecordProtocolFlush(IntPtr L)
    {
        if (proto_bw != null)
        {
            proto_bw.Flush();
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RecordProtocolEnd(IntPtr L)
    {
        CloseProtocolFile();
        return 0;
    }

    /// <summary>
    /// string(path): opens a record file for replay. Returns false when the file does not exist.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ReplayProtocolBegin(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "ReplayProtocolBegin", 1, "string(path)");
        CloseProtocolFile();
        string path = LuaDLL.lua_tostring(L, 1);
        bool exist = File.Exists(path);
        if (exist)
        {
            proto_fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            proto_br = new BinaryReader(proto_fs);
        }
        LuaDLL.lua_pushboolean(L, exist);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ReplayProtocolEnd(IntPtr L)
    {
        CloseProtocolFile();
        return 0;
    }

    /// <summary>
    /// Starts the open replay over from its first record. Returns whether a replay file is open.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int OnReplayProtocolStart(IntPtr L)
    {
        if (proto_br != null)
        {
            proto_fs.Seek(0, SeekOrigin.Begin);
        }
        LuaDLL.lua_pushboolean(L, proto_br != null);
        return 1;
    }

    /// <summary>
    /// The next recorded protocol as (type, CommonData), as ECGameSession.GetProtocols hands them
    /// out; nil when no replay is open or all records have been read.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ReadProtocol(IntPtr L)
    {
        if (proto_br == null || proto_fs.Position >= proto_fs.Length)
        {
            LuaDLL.lua_pushnil(L);
            return 1;
        }
        int type = proto_br.ReadInt32();
        byte[] data = proto_br.ReadBytes(proto_br.ReadInt32());
        LuaDLL.lua_pushinteger(L, type);
        LuaStatic.AddGameObject2Lua(L, new CommonData(type, new OctetsStream(new Octets(data))));
        return 2;
    }

    /// <summary>
    /// int(protocol type), number(time spent on it): counted into the statistic that
    /// ProtocolStatistic(true) starts and ProtocolStatistic(false) writes out.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ReportProtocolRecord(IntPtr L)
    {
        if (!m_bProtoStaticEnable)
        {
            return 0;
        }
        if (!LuaDLL.lua_isnumber(L, 1)) return ArgError(L, "ReportProtocolRecord", 1, "int(type)");
        int proto = LuaDLL.lua_tointeger(L, 1);
        double time = LuaDLL.lua_tonumber(L, 2);
        int count;
        protocols.TryGetValue(proto, out count);
        protocols[proto] = count + 1;
        double total;
        proto_times.TryGetValue(proto, out total);
        proto_times[proto] = total + time;
        return 0;
    }

    static void CloseProtocolFile()
    {
        if (proto_bw != null)
        {
            proto_bw.Flush();
        }
        if (proto_fs != null)
        {
            proto_fs.Close();
        }
        proto_fs = null;
        proto_bw = null;
        proto_br = null;
    }
}
