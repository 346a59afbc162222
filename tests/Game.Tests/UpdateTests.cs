using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Downloader;
using LANRAREL;
using LANRAREL.Common;
using PatcherSpace;
using UnityEngine;
using Xunit;

public class UpdateTests : IDisposable
{
    readonly string m_dir = Path.Combine(Path.GetTempPath(), "updatetests-" + Guid.NewGuid().ToString("N"));
    readonly List<IDisposable> m_servers = new List<IDisposable>();

    public UpdateTests()
    {
        EngineLoop.Reset();
        MainThreadTask.Init();
        Directory.CreateDirectory(m_dir);
        var ep = (EntryPoint)RuntimeHelpers.GetUninitializedObject(typeof(EntryPoint));
        ep.AssetsPath = Path.Combine(m_dir, "assets");
        typeof(EntryPoint).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, ep);
    }

    public void Dispose()
    {
        foreach (var s in m_servers) s.Dispose();
        Resources.Root = Path.Combine(AppContext.BaseDirectory, "Resources");
        try { Directory.Delete(m_dir, true); } catch (IOException) { }
    }

    static string Md5(byte[] data) { return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(data)); }

    // HTTP server on 127.0.0.1 serving files; honours Range only when asked to. Records each request's Range header.
    // With Hold set, the first whole-file request sends half the file, then the rest once Hold is set, serving others meanwhile.
    class FileServer : IDisposable
    {
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        public readonly List<string> Requests = new List<string>();
        public bool HonorRange = true;
        public ManualResetEventSlim Hold;
        public readonly string Url;
        readonly HttpListener m_listener = new HttpListener();

        public FileServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            m_listener.Prefixes.Add(Url + "/");
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    var ctx = m_listener.GetContext();
                    string range = ctx.Request.Headers["Range"];
                    lock (Requests) Requests.Add(ctx.Request.Url.AbsolutePath + " " + range);
                    byte[] data;
                    if (!Files.TryGetValue(ctx.Request.Url.AbsolutePath, out data)) { ctx.Response.StatusCode = 404; ctx.Response.Close(); continue; }
                    if (Hold != null && range == null)
                    {
                        var held = ctx.Response;
                        var hold = Hold;
                        Hold = null;
                        new Thread(() =>
                        {
                            try
                            {
                                held.ContentLength64 = data.Length;
                                held.OutputStream.Write(data, 0, data.Length / 2);
                                held.OutputStream.Flush();
                                hold.Wait();
                                held.OutputStream.Write(data, data.Length / 2, data.Length - data.Length / 2);
                                held.Close();
                            }
                            catch (Exception) { }
                        }) { IsBackground = true }.Start();
                        continue;
                    }
                    int from = 0;
                    if (HonorRange && range != null)
                    {
                        from = int.Parse(range.Substring("bytes=".Length).TrimEnd('-'));
                        ctx.Response.StatusCode = 206;
                        ctx.Response.AddHeader("Content-Range", string.Format("bytes {0}-{1}/{2}", from, data.Length - 1, data.Length));
                    }
                    ctx.Response.ContentLength64 = data.Length - from;
                    ctx.Response.OutputStream.Write(data, from, data.Length - from);
                    ctx.Response.Close();
                }
            }
            catch (Exception) { }
        }

        public void Dispose() { m_listener.Close(); }
    }

    enum Ran { Finished, Waiting, Stopped }

    // Steps a coroutine like the frame loop would; Stopped means it threw (e.g. a dialog it could not create).
    static Ran Drive(IEnumerator e, int steps)
    {
        try
        {
            for (int i = 0; i < steps; i++)
            {
                if (!e.MoveNext()) return Ran.Finished;
                Thread.Sleep(5);
            }
            return Ran.Waiting;
        }
        catch (Exception) { return Ran.Stopped; }
    }


    // Local program version is 2.
    [Theory]
    [InlineData(2, 2, false, "same")]
    [InlineData(3, 2, false, "offer")]
    [InlineData(2, 2, true, "maintenance")]
    public void ProgramVersionCheck_TakesTheBranchForTheServerVersion(int newest, int compatible, bool maintenance, string expected)
    {
        string versionXml = string.Format(
            "<version value=\"{0}\" compatible_version=\"{1}\" minimum_resource_version=\"1\">" +
            "<update method=\"install\" url=\"http://127.0.0.1:1/game.apk\"/><description name=\"{0}.0\" content=\"news\"/>" +
            "<maintenance status=\"{2}\" reason=\"back soon\"/>" +
            "<resource_update packprefix=\"patch\" packext=\".pck\" project=\"game\" address=\"http://127.0.0.1:1\"/></version>",
            newest, compatible, maintenance ? "true" : "false");
        TestDirServer.WriteSettings(m_dir, TestDirServer.Start(versionXml, m_servers));
        var logs = new List<string>();
        Application.logMessageReceived += (msg, stack, type) => { lock (logs) logs.Add(msg); };
        UIPanelUpdate panel = new GameObject("panel_update").AddComponent<UIPanelUpdate>();

        var dirResult = new ReturnTuple<ProgramUpdate.ProgramsUpdateRetcode>();
        var dir = ProgramUpdate.GetDirInfoCoroutine(panel, dirResult).GetEnumerator();
        for (int i = 0; i < 1000 && dir.MoveNext(); i++) Thread.Sleep(5);
        Assert.Equal(ProgramUpdate.ProgramsUpdateRetcode.Success, dirResult.value_0);

        var result = new ReturnTuple<ProgramUpdate.ProgramsUpdateRetcode>();
        var maint = new ReturnTuple<ProgramUpdate.MaintenanceInfo>();
        Ran ran = Drive(ProgramUpdate.UpdateCoroutine(panel, result, maint).GetEnumerator(), 50);
        bool offered;
        lock (logs) offered = logs.Contains("has new version: " + newest);
        Assert.Equal("http://127.0.0.1:1", GameUpdateManager.Instance.Address);
        Assert.Equal(newest + ".0", panel.sub_programNewestVersion.text);
        if (expected == "offer")
        {
            Assert.True(offered);
            Assert.NotEqual(Ran.Finished, ran);
            return;
        }
        Assert.False(offered);
        Assert.Equal(Ran.Finished, ran);
        Assert.Equal(maintenance, maint.value_0.status);
        if (maintenance)
        {
            Assert.Equal("back soon", maint.value_0.reason);
            Assert.NotEqual(Ran.Finished, Drive(ResourceUpdate.ShowMaintenanceInfo(panel, maint.value_0).GetEnumerator(), 5));
            Assert.False(panel.gameObject.activeSelf);
        }
    }

    // The native patcher stage downloads the patch chain through Patcher's resumable download with its MD5 check.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ResourceAutoUpdate_LandsAMatchingPatchAndRetriesThenReportsAMismatch(bool md5Matches)
    {
        using (var server = new FileServer())
        {
            byte[] patch = Encoding.UTF8.GetBytes("patch 1 to 2");
            server.Files["/game/patch1-2.pck"] = patch;
            string assets = Path.Combine(m_dir, "assets");
            Directory.CreateDirectory(assets);
            File.WriteAllText(Path.Combine(assets, "res_version.txt"), "1 1");
            Patcher.PatcherConfig config = new Patcher.PatcherConfig();
            config.minimumVersion = new Patcher.VersionInfo(1);
            config.resBaseVersion = new Patcher.VersionInfo(1);
            config.resBasePath = assets;
            config.resourcePath = assets;
            config.cachePath = assets + "/cache";
            config.stringTableContent = "";
            config.packprefix = "patch";
            config.packext = ".pck";
            config.project = "game";
            config.address = server.Url;
            config.backup_address = "";
            config.backup_ip = "";
            config.newVersionFromDirInfo = "<patchlist><patch from=\"1\" to=\"2\" md5=\"" + (md5Matches ? Md5(patch) : Md5(new byte[1])) + "\"/></patchlist>";
            Patcher patcher = Patcher.instance();
            patcher.setup(config, "res_base");

            Assert.True(patcher.startAutoUpdate());
            for (int i = 0; i < 1000 && patcher.isBusy(); i++) { EngineLoop.Step(); Thread.Sleep(5); }

            string landed = Path.Combine(assets, "cache", "patch1-2.pck");
            if (md5Matches)
            {
                Assert.Equal(Patcher.ErrorCode.OK, patcher.getErrorCode());
                Assert.Equal(patch, File.ReadAllBytes(landed));
                Assert.Equal(2, patcher.getServerVersion().ver);
                Assert.Equal(2, patcher.loadLocalVersion().ver);
                Assert.Single(server.Requests);
            }
            else
            {
                Assert.Equal(Patcher.ErrorCode.Fail, patcher.getErrorCode());
                Assert.False(File.Exists(landed));
                Assert.Equal(2, server.Requests.Count);
                Assert.Contains("failed to download", patcher.getErrorText());
                Assert.Equal(1, patcher.loadLocalVersion().ver);
            }
        }
    }

    // A partial file (marked in progress) is resumed with a Range request; a server that ignores Range gets the file again whole.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void FileDownloader_ResumesAPartialDownload(bool honorRange)
    {
        using (var server = new FileServer { HonorRange = honorRange })
        {
            byte[] data = new byte[200000];
            new System.Random(1).NextBytes(data);
            server.Files["/pack.bin"] = data;
            string path = Path.Combine(m_dir, "pack.bin");
            File.WriteAllBytes(path, data[..50000]);
            File.WriteAllText(path + ".downloading", server.Url + "/pack.bin");
            Assert.True(FileDownloader.IsFileInProgress(path));

            var downloader = new FileDownloader();
            long firstReported = -1;
            downloader.ProgressChanged += (s, e) => { if (firstReported < 0) firstReported = e.CurrentFileSize; };
            downloader.Download(server.Url + "/pack.bin", path);

            Assert.Equal("/pack.bin bytes=50000-", server.Requests[0]);
            Assert.Equal(data, File.ReadAllBytes(path));
            Assert.False(FileDownloader.IsFileInProgress(path));
            Assert.True(honorRange ? firstReported > 50000 : firstReported <= 65536);
        }
    }

    // A task paused and started again while its first run still waits on the network ends once, by the new run.
    [Fact]
    public void DownloadManager_TaskResumedBeforeItsPausedRunReturnsEndsOnce()
    {
        using (var hold = new ManualResetEventSlim())
        using (var server = new FileServer { Hold = hold })
        {
            byte[] data = new byte[100000];
            new System.Random(2).NextBytes(data);
            server.Files["/pack.bin"] = data;
            string md5 = Md5(data);
            var manager = new DownloadManager(m_dir);
            int ends = 0;
            manager.TaskEndEvent += (s, e) => Interlocked.Increment(ref ends);
            manager.AddTask(md5, server.Url + "/pack.bin");
            DownloadTaskInfo info;

            Assert.True(manager.StartTask(md5));
            for (int i = 0; i < 1000 && manager.FindTask(md5, out info) && info.finishedSize == 0; i++) Thread.Sleep(5);
            Assert.True(manager.PauseTask(md5));
            Assert.True(manager.StartTask(md5));
            for (int i = 0; i < 1000 && ends == 0; i++) Thread.Sleep(5);
            hold.Set();
            Thread.Sleep(500);

            Assert.Equal(1, ends);
            Assert.True(manager.FindTask(md5, out info));
            Assert.Equal(DownloadTaskStatus.Finished, info.status);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(m_dir, md5)));
        }
    }

    delegate void NetErrorFn(IntPtr param, int status, int internalErrCode);
    delegate byte ProgressFn(IntPtr param, long finishedSize);

    // Patcher's plain download, from a server that sends half the file and then stalls, returns false soon:
    // after its timeout as a network timeout, or when the native progress asks to abort, with no network error.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Patcher_DownloadFileEndsWhenTheServerStallsOrProgressAborts(bool abort)
    {
        int netError = -1;
        NetErrorFn onNetError = (param, status, internalErrCode) => netError = status;
        ProgressFn onProgress = (param, finishedSize) => (byte)(abort ? 0 : 1);
        using (var hold = new ManualResetEventSlim())
        using (var server = new FileServer { Hold = hold })
        {
            server.Files["/file.bin"] = new byte[200000];
            MethodInfo download = typeof(Patcher).GetMethod("downloadFile", BindingFlags.NonPublic | BindingFlags.Static);
            object callback = Activator.CreateInstance(download.GetParameters()[4].ParameterType);
            callback.GetType().GetField("OnNetError").SetValue(callback, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(onNetError));
            callback.GetType().GetField("OnProgressChange").SetValue(callback, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(onProgress));
            var call = System.Threading.Tasks.Task.Run(() => (bool)download.Invoke(null, new object[] { server.Url + "/file.bin", Path.Combine(m_dir, "file.bin"), 300, IntPtr.Zero, callback }));

            Assert.True(call.Wait(10000));
            hold.Set();
            Assert.False(call.Result);
            Assert.Equal(abort ? -1 : (int)WebExceptionStatus.Timeout, netError);
        }
        GC.KeepAlive(onNetError);
        GC.KeepAlive(onProgress);
    }

    // A configured pack that is neither downloaded nor installed downloads, passes its MD5 check and lands in expack/pack;
    // once installed, clearing installed packs forgets it.
    [Fact]
    public void ExpansionPack_ConfiguredPackDownloads()
    {
        using (var server = new FileServer())
        {
            byte[] pack = Encoding.UTF8.GetBytes("expansion pack 1");
            server.Files["/pack1.bin"] = pack;
            Directory.CreateDirectory(Path.Combine(m_dir, "Resources", "config"));
            File.WriteAllText(Path.Combine(m_dir, "Resources", "config", "platform_config.xml"), "<platform_config><expansion_packs>" +
                "<pack id=\"p1\" name=\"Pack 1\" md5=\"" + Md5(pack) + "\" url=\"" + server.Url + "/pack1.bin\"/></expansion_packs></platform_config>");
            Resources.Root = Path.Combine(m_dir, "Resources");
            // A manager of its own: the Instance of this process may have read other settings.
            var manager = (ExpansionPackManager)Activator.CreateInstance(typeof(ExpansionPackManager), true);
            string ended = null;
            manager.DownloadEndEvent += (s, e) => ended = e.id + " " + e.bSucceeded;

            Assert.True(manager.StartDownload("p1"));
            for (int i = 0; i < 1000 && ended == null; i++) { EngineLoop.Step(); Thread.Sleep(5); }
            Assert.Equal("p1 True", ended);
            Assert.Equal(ExpansionPackStateType.Downloaded, manager.GetPackStateType("p1"));
            Assert.Equal(pack, File.ReadAllBytes(manager.MakePackFilePath("p1")));

            // Clearing installed packs waits while another thread (the downloader's) holds the manager's lock.
            manager.OnInstallSucceeded("p1");
            object packLock = typeof(ExpansionPackManager).GetField("m_lock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
            bool cleared = false;
            var clearer = new Thread(() => cleared = manager.ClearInstalledExpansionPack());
            lock (packLock)
            {
                clearer.Start();
                for (int i = 0; i < 1000 && (clearer.ThreadState & System.Threading.ThreadState.WaitSleepJoin) == 0; i++) Thread.Sleep(5);
                Assert.Equal(ExpansionPackStateType.Installed, manager.GetPackStateType("p1"));
            }
            Assert.True(clearer.Join(5000));
            Assert.True(cleared);
            Assert.Equal(ExpansionPackStateType.None, manager.GetPackStateType("p1"));
        }
    }
}
