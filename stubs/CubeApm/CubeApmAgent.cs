// Stand-in for CubeApmAgent (APM performance SDK, not in the repository): keeps the options, ids and values it is given; sends nothing.
using System.Collections.Generic;

public class CubeApmAgent
{
	public static int GPU_OPT = 1;
	public static int CPU_OPT = 2;
	public static int FPS_OPT = 4;
	public static int PSS_OPT = 8;
	public static int DC_OPT = 16;
	public static int TRI_OPT = 32;
	public static int TEX_OPT = 64;
	public static int MONO_OPT = 128;
	public static int NET_OPT = 256;
	public static int LOW_QUALITY = 0;
	public static int MEDIUM_QUALITY = 1;
	public static int HIGH_QUALITY = 2;

	public static string UserId;
	public static string AppId;
	public static string Level;
	public static int Quality;
	public static int DisabledOpts;
	public static bool DebugMode;
	public static readonly Dictionary<string, object> Values = new Dictionary<string, object>();

	public static void SetUserId(string userId) { UserId = userId; }
	public static void SetAppId(string appId) { AppId = appId; }
	// 0: the agent started.
	public static int InitContext() { return 0; }
	public static void MarkLoadlevel(string level, int quality) { Level = level; Quality = quality; }
	public static void MarkLoadlevelCompleted() { }
	public static void MarkLevelFin() { Level = null; }
	public static void DisableOpts(int opts) { DisabledOpts |= opts; }
	public static void UpdateNetLatency(int a, int b) { }
	public static void PutKVI(string key, int value) { Values[key] = value; }
	public static void PutKVS(string key, string value) { Values[key] = value; }
	public static void PutKVD(string key, double value) { Values[key] = value; }
	public static void PutArray(string key, string[] value) { Values[key] = value; }
	public static void PutArray(string key, int[] value) { Values[key] = value; }
	public static void PutArray(string key, double[] value) { Values[key] = value; }
	public static void EnableDebugMode() { DebugMode = true; }
}
