using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LANRAREL;
using LANRAREL.Common;
using UnityEngine;

// The directory server and settings that the update routine reads, shared by the update and start tests.
static class TestDirServer
{
    static byte[] Zlib(string text)
    {
        var ms = new MemoryStream();
        using (var z = new ZLibStream(ms, CompressionLevel.Optimal, true)) z.Write(Encoding.UTF8.GetBytes(text));
        return ms.ToArray();
    }

    // Directory server on 127.0.0.1 that answers every connection with one DirInfo built by the project's code.
    public static int Start(string versionXml, List<IDisposable> servers)
    {
        var info = new DirInfo();
        info.version = new Octets(Zlib(versionXml));
        info.versionLength = (uint)Encoding.UTF8.GetByteCount(versionXml);
        info.serverList = info.patchList = info.patchExp = info.patchSwitch = new Octets(Zlib("<list/>"));
        info.serverListLength = info.patchListLength = info.patchExpLength = info.patchSwitchLength = 7;
        byte[] frame = info.Encode().getBytes();
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        servers.Add(new Stopper(listener.Stop));
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    Socket s = listener.AcceptSocket();
                    s.Send(frame);
                    try { while (s.Receive(new byte[256]) > 0) { } } catch (SocketException) { }
                    s.Close();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public static void WriteSettings(string dir, int dirPort)
    {
        string res = Path.Combine(dir, "Resources", "config");
        Directory.CreateDirectory(res);
        File.WriteAllText(Path.Combine(res, "platform_config.xml"),
            "<platform_config platform=\"linux\"><dir_server address=\"127.0.0.1\" port=\"" + dirPort + "\"/></platform_config>");
        Resources.Root = Path.Combine(dir, "Resources");
        string sa = Path.Combine(dir, "StreamingAssets", "config");
        Directory.CreateDirectory(sa);
        File.WriteAllText(Path.Combine(sa, "local_version.xml"), "<version value=\"2\"><description name=\"2.0\" content=\"\"/></version>");
        Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
    }

    public class Stopper : IDisposable
    {
        readonly Action m_stop;
        public Stopper(Action stop) { m_stop = stop; }
        public void Dispose() { m_stop(); }
    }
}
