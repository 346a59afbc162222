// Stand-in for the game server and the directory server (not rebuilt): speaks the client's frames on 127.0.0.1.
//
// usage: GameServer [--dir PORT] [--game PORT] [--dirinfo FOLDER] [--version N] [--push TYPE:HEXBODY]...
//   --dir      directory port: sends DirInfo (7101) built from FOLDER/{serverlist,version,patchlist,patchexp,patchswitch}.xml
//   --game     game port: Challenge, Response, KeyExchange both ways, KeepAlive echo, logs GameDataSend commands
//   --push     frame(s) sent to the client after its KeyExchange; a line "TYPE:HEXBODY" on stdin pushes to every client
// One line per event on stdout.
//
// Frame: compact type, compact body length, body. compact = 7 bits per byte, low group first, high bit = more.
// Fixed-size numbers in protocol bodies are big-endian; game commands inside GameDataSend are little-endian.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

static class Program
{
    const int CHALLENGE = 1, KEYEXCHANGE = 2, RESPONSE = 3, GAMEDATASEND = 34, KEEPALIVE = 90, DIRINFO = 7101;

    static readonly List<Client> clients = new List<Client>();
    static readonly List<string> pushes = new List<string>();
    static uint version = 1;

    static int Main(string[] args)
    {
        int dirPort = 0, gamePort = 0;
        string dirinfo = ".";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--dir": dirPort = int.Parse(args[i + 1]); break;
                case "--game": gamePort = int.Parse(args[i + 1]); break;
                case "--dirinfo": dirinfo = args[i + 1]; break;
                case "--version": version = uint.Parse(args[i + 1]); break;
                case "--push": pushes.Add(args[i + 1]); break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        if (dirPort != 0)
        {
            byte[] frame = Frame(DIRINFO, BuildDirInfo(dirinfo));
            Listen(dirPort, s => { s.Send(frame); Log("dir: sent DirInfo ({0} bytes)", frame.Length); Drain(s); });
        }
        if (gamePort != 0)
            Listen(gamePort, s => new Client(s).Run());
        Log("listening dir={0} game={1}", dirPort, gamePort);

        string line;
        while ((line = Console.In.ReadLine()) != null)
        {
            lock (clients)
                foreach (Client c in clients)
                    c.Push(line.Trim());
        }
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    static void Log(string fmt, params object[] a)
    {
        Console.WriteLine(fmt, a);
    }

    static void Listen(int port, Action<Socket> handler)
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        new Thread(() =>
        {
            while (true)
            {
                Socket s = l.AcceptSocket();
                Thread t = new Thread(() =>
                {
                    try { handler(s); }
                    catch (Exception e) { Log("error: {0}", e.Message); }
                    try { s.Close(); } catch (Exception) { }
                });
                t.IsBackground = true;
                t.Start();
            }
        }) { IsBackground = true }.Start();
    }

    static void Drain(Socket s)
    {
        byte[] buf = new byte[256];
        while (s.Receive(buf) > 0) { }
        Log("dir: client closed");
    }

    // ---- DirInfo ----

    static byte[] BuildDirInfo(string folder)
    {
        Writer w = new Writer();
        string[] names = { "serverlist", "version", "patchlist", "patchexp", "patchswitch" };
        byte[][] raw = new byte[5][];
        for (int i = 0; i < 5; i++)
        {
            string path = Path.Combine(folder, names[i] + ".xml");
            raw[i] = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
        }
        for (int i = 0; i < 3; i++) w.Octets(Zlib(raw[i]));
        for (int i = 0; i < 3; i++) w.U32((uint)raw[i].Length);
        w.Octets(Zlib(raw[3])); w.U32((uint)raw[3].Length);
        w.Octets(Zlib(raw[4])); w.U32((uint)raw[4].Length);
        return w.ToArray();
    }

    static byte[] Zlib(byte[] data)
    {
        MemoryStream ms = new MemoryStream();
        using (ZLibStream z = new ZLibStream(ms, CompressionLevel.Optimal, true))
            z.Write(data, 0, data.Length);
        return ms.ToArray();
    }

    // ---- framing ----

    static byte[] Frame(int type, byte[] body)
    {
        Writer w = new Writer();
        w.Compact((uint)type);
        w.Octets(body);
        return w.ToArray();
    }

    class Writer
    {
        readonly MemoryStream ms = new MemoryStream();
        public void Byte(byte b) { ms.WriteByte(b); }
        public void U32(uint x) { Byte((byte)(x >> 24)); Byte((byte)(x >> 16)); Byte((byte)(x >> 8)); Byte((byte)x); }
        public void Compact(uint x) { while (x >= 0x80) { Byte((byte)(x | 0x80)); x >>= 7; } Byte((byte)x); }
        public void Octets(byte[] b) { Compact((uint)b.Length); ms.Write(b, 0, b.Length); }
        public byte[] ToArray() { return ms.ToArray(); }
    }

    class Reader
    {
        readonly byte[] buf; int pos;
        public Reader(byte[] b) { buf = b; }
        public byte Byte() { if (pos >= buf.Length) throw new EndOfStreamException(); return buf[pos++]; }
        public uint U32() { uint x = 0; for (int i = 0; i < 4; i++) x = (x << 8) | Byte(); return x; }
        public uint Compact() { uint x = 0; for (int s = 0; ; s += 7) { byte b = Byte(); x |= (uint)(b & 0x7F) << s; if ((b & 0x80) == 0) return x; } }
        public byte[] Octets() { int n = (int)Compact(); if (pos + n > buf.Length) throw new EndOfStreamException(); byte[] r = new byte[n]; Array.Copy(buf, pos, r, 0, n); pos += n; return r; }
    }

    static string Hex(byte[] b) { return Convert.ToHexString(b).ToLowerInvariant(); }

    static string Text(byte[] b) { return Encoding.UTF8.GetString(b); }

    // ---- game connection ----

    class Client
    {
        readonly Socket s;
        readonly NetworkStream ns;
        readonly object sendLock = new object();
        byte[] password = new byte[0];

        public Client(Socket sock) { s = sock; ns = new NetworkStream(sock); }

        void Send(int type, byte[] body)
        {
            byte[] f = Frame(type, body);
            lock (sendLock) ns.Write(f, 0, f.Length);
        }

        public void Push(string spec)
        {
            int colon = spec.IndexOf(':');
            if (colon <= 0) return;
            int type = int.Parse(spec.Substring(0, colon));
            Send(type, Convert.FromHexString(spec.Substring(colon + 1)));
            Log("game: pushed type={0} body={1}", type, spec.Substring(colon + 1));
        }

        uint ReadCompact()
        {
            uint x = 0;
            for (int sh = 0; ; sh += 7)
            {
                int b = ns.ReadByte();
                if (b < 0) throw new EndOfStreamException();
                x |= (uint)(b & 0x7F) << sh;
                if ((b & 0x80) == 0) return x;
            }
        }

        public void Run()
        {
            Log("game: client connected");
            Writer ch = new Writer();
            ch.Octets(RandomNumberGenerator.GetBytes(16));
            ch.U32(version);
            ch.Octets(Encoding.UTF8.GetBytes("1.0"));
            ch.Octets(Encoding.UTF8.GetBytes("standin"));
            ch.Compact(0);
            ch.Byte(0);
            ch.U32((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            Send(CHALLENGE, ch.ToArray());
            Log("game: sent Challenge version={0}", version);
            try
            {
                while (true)
                {
                    int type = (int)ReadCompact();
                    byte[] body = new byte[ReadCompact()];
                    ns.ReadExactly(body, 0, body.Length);
                    Handle(type, body);
                }
            }
            catch (Exception)
            {
                Log("game: client closed");
            }
            finally
            {
                lock (clients) clients.Remove(this);
            }
        }

        void Handle(int type, byte[] body)
        {
            Reader r = new Reader(body);
            switch (type)
            {
                case RESPONSE:
                {
                    string user = Text(r.Octets());
                    int userid = (int)r.U32();
                    sbyte algo = (sbyte)r.Byte();
                    password = r.Octets();
                    Reader d = new Reader(r.Octets());
                    List<string> dev = new List<string>();
                    for (int i = 0; i < 17; i++) dev.Add(Text(d.Octets()));
                    Log("game: Response user={0} userid={1} algo={2} password={3} device=[{4}]", user, userid, algo, Text(password), string.Join(",", dev));
                    Writer kx = new Writer();
                    kx.Octets(RandomNumberGenerator.GetBytes(16));
                    Send(KEYEXCHANGE, kx.ToArray());
                    Log("game: sent KeyExchange");
                    break;
                }
                case KEYEXCHANGE:
                {
                    byte[] nonce = r.Octets();
                    Log("game: KeyExchange nonce={0} key={1}", Hex(nonce), Hex(HMACMD5.HashData(password, nonce)));
                    lock (clients) clients.Add(this);
                    foreach (string p in pushes) Push(p);
                    break;
                }
                case KEEPALIVE:
                    Send(KEEPALIVE, body);
                    Log("game: KeepAlive code={0} echoed", (sbyte)r.Byte());
                    break;
                case GAMEDATASEND:
                    LogCommand(r.Octets());
                    break;
                default:
                    Log("game: protocol type={0} size={1} body={2}", type, body.Length, body.Length <= 64 ? Hex(body) : Hex(body[..64]) + "...");
                    break;
            }
        }

        static void LogCommand(byte[] data)
        {
            BinaryReader br = new BinaryReader(new MemoryStream(data));
            ushort cmd = br.ReadUInt16();
            if (cmd == 1 || cmd == 116)
            {
                float x = br.ReadSingle(), y = br.ReadSingle(), z = br.ReadSingle();
                int ts = br.ReadInt32();
                ushort flags = br.ReadUInt16(), dir = br.ReadUInt16(), useTime = br.ReadUInt16(), speed = br.ReadUInt16();
                byte stamp = br.ReadByte();
                string face = (flags & 0x800) != 0 ? " face_dir=" + br.ReadUInt16() : "";
                Log("game: command {0} x={1} y={2} z={3} ts={4} flags={5} dir={6} use_time={7} speed={8} move_stamp={9}{10}",
                    cmd == 1 ? "player_move" : "player_skill_move", x, y, z, ts, flags, dir, useTime, speed, stamp, face);
            }
            else
            {
                Log("game: command type={0} data={1}", cmd, Hex(data));
            }
        }
    }
}
