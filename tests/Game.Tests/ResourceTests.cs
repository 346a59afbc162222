using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using AssetUtility;
using UnityEngine;
using Xunit;

// Resource loading and pools, logging, sleep timeout. Resource files are ECAssetBundleHeader + the
// bundle data (the engine stand-in turns non-zip data into one TextAsset, a zip's files into the
// assets their extensions name).
[Collection("Lua")]
public class ResourceTests : IDisposable
{
    readonly string m_dir = Path.Combine(Path.GetTempPath(), "restests-" + Guid.NewGuid().ToString("N"));
    readonly FieldInfo m_logEvent = typeof(Application).GetField("logMessageReceived", BindingFlags.NonPublic | BindingFlags.Static);
    readonly object m_savedLogHandlers;

    public ResourceTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(m_dir);
        AFileWrapper.af_InitPackageLayer(50, m_dir, false);
        m_savedLogHandlers = m_logEvent.GetValue(null);
    }

    public void Dispose()
    {
        // The log hooks of ECLogFile/ECDebug would outlive this test.
        m_logEvent.SetValue(null, m_savedLogHandlers);
        wLua.L = null;
    }

    string WriteRes(string text, ECAssetBundleHeader.BundleOption option, params string[] deps)
    {
        string name = ("res_" + Guid.NewGuid().ToString("N") + ".u3d").ToLower();
        using (var w = new BinaryWriter(File.Create(Path.Combine(m_dir, name)), Encoding.UTF8))
        {
            w.Write(ECAssetBundleHeader.Magic);
            w.Write((int)option);
            w.Write((int)ECAssetBundleHeader.BundleSpecialType.None);
            w.Write(deps.Length);
            foreach (string d in deps) { w.Write(d); w.Write(""); }
            w.Write(Encoding.UTF8.GetBytes(text));
        }
        return name;
    }

    // A bundle without the header: a zip holding one file.
    string WriteBundle(string entry, string text)
    {
        string name = ("res_" + Guid.NewGuid().ToString("N") + ".u3d").ToLower();
        using (var zip = new ZipArchive(File.Create(Path.Combine(m_dir, name)), ZipArchiveMode.Create))
        using (var w = new StreamWriter(zip.CreateEntry(entry).Open()))
            w.Write(text);
        return name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static string LoadAndCleanUp(string path)
    {
        return ((TextAsset)ResourceManager.LoadResourceAndCleanUp(path)).text;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static bool InCacheAfterGC(string path)
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
        return ResourceManager.GetResourceInCache(path) != null;
    }

    [Fact]
    public void LoadedTwice_ComesFromCache_ReleasedUnlessMarkedDoNotRelease()
    {
        string path = WriteRes("hello", ECAssetBundleHeader.BundleOption.None);
        UnityEngine.Object first = ResourceManager.LoadResource(path);
        Assert.Equal("hello", ((TextAsset)first).text);
        Assert.Same(first, ResourceManager.LoadResource(path));
        first = null;

        string plain = WriteRes("plain", ECAssetBundleHeader.BundleOption.None);
        string kept = WriteRes("kept", ECAssetBundleHeader.BundleOption.None);
        string keptByHeader = WriteRes("kept2", ECAssetBundleHeader.BundleOption.DonotReleaseRes);
        ResourceManager.AddDonotReleaseResPath(kept);
        Assert.Equal("plain", LoadAndCleanUp(plain));
        Assert.Equal("kept", LoadAndCleanUp(kept));
        Assert.Equal("kept2", LoadAndCleanUp(keptByHeader));

        Assert.False(InCacheAfterGC(plain));
        Assert.True(InCacheAfterGC(kept));
        Assert.True(InCacheAfterGC(keptByHeader));
        // A released asset is read from its file again.
        Assert.Equal("plain", LoadAndCleanUp(plain));
        Assert.Null(ResourceManager.LoadResource("missing_" + Guid.NewGuid().ToString("N")));
    }

    [Fact]
    public void AsyncLoad_CompletesOverFrames_WithDependencies()
    {
        string dep = WriteRes("dep", ECAssetBundleHeader.BundleOption.None);
        string path = WriteRes("main", ECAssetBundleHeader.BundleOption.None, dep);
        UnityEngine.Object loaded = null;
        ResourceManager.AsyncLoadResource(path, false, false, a => loaded = a);
        Assert.Null(loaded);
        for (int i = 0; i < 300 && loaded == null; i++)
        {
            EngineLoop.Step();
            System.Threading.Thread.Sleep(2);
        }
        Assert.Equal("main", ((TextAsset)loaded).text);
        Assert.Equal("dep", ((TextAsset)ResourceManager.GetResourceInCache(dep)).text);
    }

    [Fact]
    public void FxAndSound_FromBundles_FxPrefabWithItsFields_SoundClipNamedAfterItsFile()
    {
        string fxPath = WriteBundle("fire.prefab.xml", "<GameObject name='fire'><Component type='FxOne' shaderParam='0.5'/></GameObject>");
        string soundPath = WriteBundle("hit.wav", "RIFF");

        FxOne fx = FxCacheMan.Instance.RequestFx(fxPath, 0);
        Assert.Equal("fire(Clone)", fx.name);
        Assert.Equal(0.5f, fx.shaderParam);

        AudioSource source = SoundCacheMan.Instance.RequestSound(soundPath, "ui", 128, 0, 0, 0).GetComponent<AudioSource>();
        for (int i = 0; i < 300 && source.clip == null; i++)
        {
            EngineLoop.Step();
            System.Threading.Thread.Sleep(2);
        }
        Assert.Equal("hit", source.clip.name);
    }

    [Fact]
    public void MaterialFx_FromAssetBundle_PlaysUntilItsClipEnds_ThenTheMaterialIsRestored()
    {
        string path = WriteBundle("glow.asset.xml", "<Asset type='MaterialFx' clip='glow:0.5' propertyNames='_Color' isColor='true'/>");
        MeshRenderer model = new GameObject("model").AddComponent<MeshRenderer>();
        model.sharedMaterial = new Material(Shader.Find("Custom/Role"));
        model.sharedMaterial.SetColor("_Color", Color.white);
        GameObject child = new GameObject("matfx");
        child.transform.parent = model.transform;
        MaterialFxPlayer player = child.AddComponent<MaterialFxPlayer>();
        child.GetComponent<MaterialParameters>()._Color = Color.red;

        player.Play((MaterialFx)ResourceManager.LoadResource(path));
        EngineLoop.Run(10);   // 0.33 s into the 0.5 s clip
        Assert.Equal(Color.red, model.material.GetColor("_Color"));
        EngineLoop.Run(10);
        Assert.Equal(Color.white, model.material.GetColor("_Color"));
    }

    [Fact]
    public void ResCache_ReusesObject_KeepsCountLimit_DropsAfterItsTime()
    {
        var man = new ResCacheMan();
        man.Init();
        man.max_cache_count = 2;
        man.max_cache_time = 1f;
        var a = new GameObject("a");
        man.AddResCache("fx/a", a, null);
        ResCacheMan.entry e;
        Assert.True(man.FindResCache("fx/a", out e));
        Assert.Same(a, e.res);
        Assert.False(man.FindResCache("fx/a", out e));

        var b1 = new GameObject("b1"); var b2 = new GameObject("b2"); var b3 = new GameObject("b3");
        man.AddResCache("fx/b", b1, null);
        man.AddResCache("fx/b", b2, null);
        man.AddResCache("fx/b", b3, null);
        EngineLoop.Step();
        Assert.Equal(2, man.CacheCount);
        Assert.True(b1 == null);

        EngineLoop.Run(20);
        Assert.Equal(0, man.UpdateResCache(0));
        EngineLoop.Run(15);
        Assert.Equal(2, man.UpdateResCache(0));
        Assert.Equal(0, man.CacheCount);
        EngineLoop.Step();
        Assert.True(b2 == null && b3 == null);
    }

    EntryPoint FakeEntryPoint(ECLogLevel level)
    {
        var ep = (EntryPoint)RuntimeHelpers.GetUninitializedObject(typeof(EntryPoint));
        ep.AssetsPath = m_dir;
        ep.WriteLogFile = true;
        ep.WriteLogLevel = level;
        typeof(EntryPoint).GetField("m_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, ep);
        return ep;
    }

    [Fact]
    public void LogFile_WritesByLevel_MarksError_NextRunKeepsBackup()
    {
        FakeEntryPoint(ECLogLevel.Warning);
        ECLogFile.Touch();
        Debug.Log("first-run plain");
        Debug.LogWarning("first-run warning");
        Debug.LogError("first-run error");
        string logs = Path.Combine(m_dir, "logs");
        string log = File.ReadAllText(Path.Combine(logs, "gamelog.txt"));
        Assert.Contains("[systeminfo]", log);
        Assert.Contains("[warning] first-run warning", log);
        Assert.Contains("[error] first-run error", log);
        Assert.DoesNotContain("first-run plain", log);
        Assert.True(File.Exists(Path.Combine(logs, "has-error")));

        EngineLoop.Reset();
        m_logEvent.SetValue(null, m_savedLogHandlers);
        ECLogFile.Touch();
        Assert.Contains("first-run error", File.ReadAllText(Path.Combine(logs, "backup", "gamelog.txt")));
        Assert.DoesNotContain("first-run", File.ReadAllText(Path.Combine(logs, "gamelog.txt")));
        Assert.False(File.Exists(Path.Combine(logs, "has-error")));
    }

    [Fact]
    public void LogFile_EmptyLine_ReachesTheHandlersAfterIt()
    {
        FakeEntryPoint(ECLogLevel.Log);
        ECLogFile.Touch();
        string heard = null;
        Application.logMessageReceived += (msg, stack, type) => heard = msg;
        Debug.Log("");
        Assert.Equal("", heard);
    }

    [Fact]
    public void LogLine_ReachesLuaOnUnityLog_BufferedUntilLuaIsReady()
    {
        FakeEntryPoint(ECLogLevel.Log);
        wLua.L = null;
        ECDebug.init();
        Debug.Log("early line");

        using TestLua lua = new TestLua();
        lua.Run("seen = {} function OnUnityLog(t, s) seen[#seen + 1] = t .. ':' .. s end");
        Debug.LogWarning("late line");

        string seen = lua.Run("return table.concat(seen, '|')");
        int early = seen.IndexOf((int)LogType.Log + ":early line", StringComparison.Ordinal);
        int late = seen.IndexOf((int)LogType.Warning + ":late line", StringComparison.Ordinal);
        Assert.True(early >= 0 && late > early, seen);
    }

    [Fact]
    public void SleepTimeout_HighestPriorityWins_FallsBackOnRemove()
    {
        // Controllers other code left behind rank below MessageBox.
        const int High = (int)SleepTimeoutManager.Priority.MessageBox + 100;
        SleepTimeoutManager m = SleepTimeoutManager.Instance;
        int before = Screen.sleepTimeout;
        int game = m.addController();
        m.setController(game, High, 120);
        Assert.Equal(120, Screen.sleepTimeout);
        int sameLevel = m.addController();
        m.setController(sameLevel, High, SleepTimeout.NeverSleep);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        int box = m.addController();
        m.setController(box, High + 1, 30);
        Assert.Equal(30, Screen.sleepTimeout);

        m.removeController(box);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        m.removeController(sameLevel);
        Assert.Equal(120, Screen.sleepTimeout);
        m.removeController(game);
        Assert.Equal(before, Screen.sleepTimeout);
    }
}
