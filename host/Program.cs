// Does Unity's part for the game client: creates the GameObject with EntryPoint, sets the fields a
// scene would set (from the command line), and runs frames through the engine stand-in's loop.
using System;
using System.IO;
using UnityEngine;

static class Program
{
    const string Usage = "usage: Host --lua DIR --assets DIR [--frames N] [--server-ip IP] [--server-port N]\n" +
        "            [--user NAME] [--password PWD] [--no-program-update] [--no-resource-update] [--sep-file] [--log-file]";

    static int Main(string[] args)
    {
        int frames = 300;
        GameObject go = new GameObject("EntryPoint");
        // Fields are set while the object is inactive, so Awake sees them, as with a scene.
        go.SetActive(false);
        EntryPoint ep = go.AddComponent<EntryPoint>();
        ep.EnableLuaPrint = true;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            Func<string> next = () => ++i < args.Length ? args[i] : throw new ArgumentException(a + " needs a value");
            switch (a)
            {
                case "--lua": ep.LuaPath = Path.GetFullPath(next()); break;
                case "--assets": ep.AssetsPath = Path.GetFullPath(next()); break;
                case "--frames": frames = int.Parse(next()); break;
                case "--server-ip": ep.ServerIP = next(); break;
                case "--server-port": ep.ServerPort = int.Parse(next()); break;
                case "--user": ep.UserName = next(); break;
                case "--password": ep.Password = next(); break;
                case "--no-program-update": ep.NoProgramUpdate = true; break;
                case "--no-resource-update": ep.NoResourceUpdate = true; break;
                case "--sep-file": ep.SepFile = true; break;
                case "--log-file": ep.WriteLogFile = true; break;
                default: Console.Error.WriteLine(Usage); return 2;
            }
        }
        if (ep.LuaPath == null || ep.AssetsPath == null)
        {
            Console.Error.WriteLine(Usage);
            return 2;
        }
        Directory.CreateDirectory(ep.AssetsPath);
        Application.persistentDataPath = ep.AssetsPath;

        go.SetActive(true);
        // Frames are paced to real time, as a player runs them, so network and download waits
        // measured in game time match the wall clock.
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        for (int f = 0; f < frames && !EngineLoop.QuitRequested; f++)
        {
            EngineLoop.Step();
            int ahead = (int)((f + 1) * EngineLoop.FrameTime * 1000 - clock.ElapsedMilliseconds);
            if (ahead > 0)
            {
                System.Threading.Thread.Sleep(ahead);
            }
        }
        Console.WriteLine(string.Format("host: ran {0} frames, game started: {1}", Time.frameCount, ep.IsInited));
        return ep.IsInited ? 0 : 1;
    }
}
