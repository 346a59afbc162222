/*
 * Exposes engine features to Lua as static lua_CFunction callbacks: scene helpers, effects and
 * sound requests, vector and angle math, debug and stat displays, cooldown timers, memory and
 * string encoding, and support-height and jump-landing queries. Each callback reads its arguments
 * by stack index, optionally type-checks them, forwards them to an engine singleton or static
 * helper, pushes its results and returns how many it pushed. On bad input the usual path is to
 * push a message or traceback and call lua_error. ProtocolStatistic shares the protocols,
 * proto_times and m_bProtoStaticEnable statics. SetSkinRenderBones fills the static scratch
 * collections s_child_transmap and s_bone_list through get_all_child_trans, then empties them
 * before returning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LuaInterface;

public partial class GameLuaInterface
{
    // 天空盒行为驱动
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddSkyBoxBehavior(IntPtr L)
    {
        // Argument 1 must be userdata that LuaStatic.GetObj can map back to a managed object; when
        // the lookup fails, a traceback is pushed and a Lua error is raised instead of returning a
        // value.
        IntPtr p0 = LuaDLL.lua_touserdata(L, 1);
        GameObject o0 = null;
        object obj0 = null;
        if (LuaStatic.GetObj(p0, out obj0))
        {
            o0 = (GameObject)obj0;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }

        o0.AddComponent<SkyBoxBehavior>();

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetSupportPlaneRaycastMask(IntPtr L)
    {
        // The mask lives in a static on ECUtility, so it affects every later reader of
        // supportplaneraycastmask. lua_tointeger truncates a fractional argument.
        int u0 = LuaDLL.lua_tointeger(L, 1);
        ECUtility.supportplaneraycastmask = u0;

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetSupportPlaneRaycastMask(IntPtr L)
    {
        // Pushes the current static mask as a Lua number, so Lua gets back whatever
        // SetSupportPlaneRaycastMask last stored.
        LuaDLL.lua_pushnumber(L, ECUtility.supportplaneraycastmask);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RequestFx(IntPtr L)
    {
        // The argument count is taken first so the optional second argument can be told apart from
        // an absent one.
        int argc = LuaDLL.lua_gettop(L);

        if (!LuaDLL.lua_isstring(L, 1))
        {
            LuaDLL.lua_pushstring(L, "RequestFx: param 1 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }

        string s0 = LuaDLL.lua_tostring(L, 1);
        // rmFx stays 0 when only the effect name is given; it is forwarded unchanged to
        // FxCacheMan.RequestFx.
        int rmFx = 0;

        if (argc > 1)
        {
            rmFx = LuaDLL.lua_tointeger(L, 2);
        }

        FxOne o = FxCacheMan.Instance.RequestFx(s0, rmFx);
        // When the cache returns no FxOne, null is pushed, so Lua always gets exactly one result.
        LuaStatic.AddGameObject2Lua(L, o == null ? null : o.gameObject);

        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RequestSound(IntPtr L)
    {
        // Arguments 1 to 6 are checked in order, and the first mismatch raises a Lua error.
        // lua_isstring and lua_isnumber also accept numbers and numeric strings respectively.
        if (!LuaDLL.lua_isstring(L, 1))
        {
            LuaDLL.lua_pushstring(L, "RequestSound: param 1 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isstring(L, 2))
        {
            LuaDLL.lua_pushstring(L, "RequestSound: param 2 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isnumber(L, 3))
        {
            LuaDLL.lua_pushstring(L, "RequestSound: param 3 must be number [0-255]");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isnumber(L, 4))
        {
            LuaDLL.lua_pushstring(L, "RequestSound: param 4 must be number");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isnumber(L, 5))
        {
            LuaDLL.lua_pushstring(L, "RequestSound: param 5 must be number");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isnumber(L, 6))
        {
            LuaDLL.lua_pushstring(L, "RequestSound: param 6 must be number");
            LuaDLL.lua_error(L);
            return 1;
        }

        string s0 = LuaDLL.lua_tostring(L, 1);
        string s1 = LuaDLL.lua_tostring(L, 2);
        int u2 = LuaDLL.lua_tointeger(L, 3);
        int u3 = LuaDLL.lua_tointeger(L, 4);
        int u4 = LuaDLL.lua_tointeger(L, 5);
        int u5 = LuaDLL.lua_tointeger(L, 6);

        LuaRegistryRef loadedCallback = null;

        // The seventh argument is optional: an absent or nil value leaves loadedCallback null, and
        // any other non-function value raises an error.
        if (LuaDLL.lua_gettop(L) >= 7 && !LuaDLL.lua_isnil(L, 7))
        {
            if (!LuaDLL.lua_isfunction(L, 7))
            {
                LuaDLL.lua_pushstring(L, "RequestSound: param 5 must be function(LoadedCallback)");
                LuaDLL.lua_error(L);
                return 1;
            }
            // A copy of the function goes on top of the stack, where LuaRegistryRef.CreateRef
            // builds a registry reference from it. The callback stays reachable after this call's
            // stack frame is gone.
            LuaDLL.lua_pushvalue(L, 7);
            loadedCallback = LuaRegistryRef.CreateRef(L);
        }

        SoundOne so = SoundCacheMan.Instance.RequestSound(s0, s1, u2, u3, u4, u5, loadedCallback);
        // The SoundOne from the cache is pushed as the single result, null included.
        LuaStatic.AddGameObject2Lua(L, so);

        return 1;
    }

    // 获取某声音标记是否静音
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetSoundMute(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1))
        {
            LuaDLL.lua_pushstring(L, "GetSoundMute: param 1 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }
        string tag = LuaDLL.lua_tostring(L, 1);
        // Pushes the mute state for the tag as a Lua boolean.
        LuaDLL.lua_pushboolean(L, SoundCacheMan.Instance.GetMute(tag));

        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LoadAudioMixer(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1))
        {
            LuaDLL.lua_pushstring(L, "LoadAudioMixer: param 1 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }
        string s = LuaDLL.lua_tostring(L, 1);
        // Pushes LoadAudioMixer's success flag as a Lua boolean.
        LuaDLL.lua_pushboolean(L, SoundCacheMan.Instance.LoadAudioMixer(s));

        return 1;
    }

    // 设置某声音标记静音
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetSoundMute(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1))
        {
            LuaDLL.lua_pushstring(L, "SetSoundMute: param 1 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isboolean(L, 2))
        {
            LuaDLL.lua_pushstring(L, "SetSoundMute: param 2 must be boolean");
            LuaDLL.lua_error(L);
            return 1;
        }

        string tag = LuaDLL.lua_tostring(L, 1);
        bool b0 = LuaDLL.lua_toboolean(L, 2);
        // mute_audio defaults to true when only two arguments are given. lua_gettop counts an
        // explicit nil, so SetSoundMute("ui", true) passes true, while SetSoundMute("ui", true,
        // nil) passes false.
        bool mute_audio = true;

        int nArgsCount = LuaDLL.lua_gettop(L);
        if (nArgsCount >= 3)
        {
            mute_audio = LuaDLL.lua_toboolean(L, 3);
        }
        SoundCacheMan.Instance.SetMute(tag, b0, mute_audio);

        return 0;
    }

    // 设置某声音标记自动停止同类最大个数
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetSoundMaxCount(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1))
        {
            LuaDLL.lua_pushstring(L, "SetSoundMaxCount: param 1 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isnumber(L, 2))
        {
            LuaDLL.lua_pushstring(L, "SetSoundMaxCount: param 2 must be number");
            LuaDLL.lua_error(L);
            return 1;
        }

        string tag = LuaDLL.lua_tostring(L, 1);
        // A fractional count is truncated by lua_tointeger before it reaches SetVolumeMaxCount.
        int count = LuaDLL.lua_tointeger(L, 2);
        SoundCacheMan.Instance.SetVolumeMaxCount(tag, count);

        return 0;
    }

    // 计算距离
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Distance(IntPtr L)
    {
        Vector3 v3_0 = new Vector3();
        Vector3 v3_1 = new Vector3();

        v3_0 = LuaStatic.ReadVector3FromLua(L, 1);
        v3_1 = LuaStatic.ReadVector3FromLua(L, 2);

        // Straight-line distance: for (0,0,0) and (3,4,0) this pushes 5.
        float d = Vector3.Distance(v3_0, v3_1);
        LuaDLL.lua_pushnumber(L, d);

        return 1;
    }

    // 计算横向距离
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int DistanceH(IntPtr L)
    {
        Vector3 v3_0 = new Vector3();
        Vector3 v3_1 = new Vector3();

        v3_0 = LuaStatic.ReadVector3FromLua(L, 1);
        // Both heights are zeroed, so only the XZ-plane gap counts: (0,10,0) and (3,0,4) gives 5.
        v3_0.y = 0.0f;

        v3_1 = LuaStatic.ReadVector3FromLua(L, 2);
        v3_1.y = 0.0f;

        float d = Vector3.Distance(v3_0, v3_1);
        LuaDLL.lua_pushnumber(L, d);

        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Lerp(IntPtr L)
    {
        Vector3 v3_0 = new Vector3();
        Vector3 v3_1 = new Vector3();
        double t = 0.0;

        v3_0 = LuaStatic.ReadVector3FromLua(L, 1);
        v3_1 = LuaStatic.ReadVector3FromLua(L, 2);
        t = LuaDLL.lua_tonumber(L, 3);

        // t is narrowed to float, and Vector3.Lerp clamps it to [0,1], so t = 2 returns the second
        // point.
        float fT = (float)t;
        Vector3 v = Vector3.Lerp(v3_0, v3_1, fT);

        // The result vector is written back through LuaStatic as the single return value.
        LuaStatic.WriteVector3ToLua(L, v);

        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Lerpf(IntPtr L)
    {
        double f1 = 0.0;
        double f2 = 0.0;
        double t = 0.0;

        f1 = LuaDLL.lua_tonumber(L, 1);
        f2 = LuaDLL.lua_tonumber(L, 2);
        t = LuaDLL.lua_tonumber(L, 3);

        // Mathf.Lerp clamps t to [0,1]: Lerpf(10, 20, 0.25) pushes 12.5, and t = 1.5 pushes 20.
        float f = Mathf.Lerp((float)f1, (float)f2, (float)t);
        LuaDLL.lua_pushnumber(L, f);

        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LerpAngle(IntPtr L)
    {
        double f1 = 0.0;
        double f2 = 0.0;
        double t = 0.0;

        f1 = LuaDLL.lua_tonumber(L, 1);
        f2 = LuaDLL.lua_tonumber(L, 2);
        t = LuaDLL.lua_tonumber(L, 3);

        // Mathf.LerpAngle interpolates along the shorter arc: LerpAngle(350, 10, 0.5) moves +10
        // degrees and pushes 360, not 180.
        float f = Mathf.LerpAngle((float)f1, (float)f2, (float)t);
        LuaDLL.lua_pushnumber(L, f);

        return 1;
    }

    // 显示FPS
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ShowFPS(IntPtr L)
    {
        bool b0 = LuaDLL.lua_toboolean(L, 1);
        EntryPoint.Instance.ShowFPS(b0);

        return 0;
    }

    // 协议统计(proto, count, avgtime)
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ProtocolStatistic(IntPtr L)
    {
        // Passing true starts a fresh run by clearing both maps and enabling collection. Passing
        // false writes the gathered data and disables collection, but leaves the maps filled until
        // the next start.
        bool b0 = LuaDLL.lua_toboolean(L, 1);
        if (b0)
        {
            protocols.Clear();
            proto_times.Clear();
            m_bProtoStaticEnable = true;
        }
        else
        {
			// 向Log输出统计完成的数据
			string path = "prot_static.csv";
			// The relative path resolves against the process working directory, and
			// FileMode.Create overwrites any earlier file.
			FileStream fs = new FileStream(path, FileMode.Create);
			StreamWriter sw = new StreamWriter(fs);

            Debug.Log("======= Protocol Statistic Start=======");
			foreach(var pair in protocols)
			{
				int proto = pair.Key;
				int count = pair.Value;
				// Average time is total time divided by call count: a total of 30 over 3 calls
				// gives 10. Every key in protocols must also be present in proto_times.
				double avgtime = proto_times[proto] / count;
				// Each row is "proto,count,avgtime", for example "1001,3,10", written both to the
				// log and to the CSV.
				string log = proto + "," + count + "," + avgtime + "\n";
				Debug.Log(log);
				sw.Write(log);
			}
            Debug.Log("======= Protocol Statistic End=======");

			// The writer is flushed and closed before its underlying stream.
			sw.Flush();
			sw.Close();
			fs.Close();
			m_bProtoStaticEnable = false;
        }

        return 0;
    }

    // 显示统计信息
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ShowStat(IntPtr L)
    {
        bool b0 = LuaDLL.lua_toboolean(L, 1);
        EntryPoint.Instance.ShowStat(b0);

        return 0;
    }

    // 显示内存统计信息
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ShowMemAlloc(IntPtr L)
    {
        // Always passes true, so this call only turns the memory display on.
        EntryPoint.Instance.ShowMemAlloc(true);

        return 0;
    }

    // 获取AssetsPath
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetAssetsPath(IntPtr L)
    {
        LuaDLL.lua_pushstring(L, EntryPoint.Instance.AssetsPath);
        return 1;
    }

    // 添加统计信息
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddStatInfo(IntPtr L)
    {
        // The four numbers become the Rect that EntryPoint.AddStatInfo receives together with the
        // text.
        float x = LuaDLL.lua_tofloat(L, 1);	// x
        float y = LuaDLL.lua_tofloat(L, 2);	// y
        float w = LuaDLL.lua_tofloat(L, 3);	// w
        float h = LuaDLL.lua_tofloat(L, 4);	// h
        string text = LuaDLL.lua_tostring(L, 5);	// text

        EntryPoint.Instance.AddStatInfo(new Rect(x, y, w, h), text);

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetTotalTimerCount(IntPtr L)
    {
        // Pushes the static ECTimerList.total_count as an integer.
        LuaDLL.lua_pushinteger(L, ECTimerList.total_count);

        return 1;
    }

    // 移除统计信息
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RemoveAllStatInfo(IntPtr L)
    {
        EntryPoint.Instance.RemoveAllStatInfo();
        return 0;
    }

    // 静态批处理
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int StaticBatching(IntPtr L)
    {
        // Uses the same userdata-to-GameObject lookup and error path as AddSkyBoxBehavior.
        IntPtr p0 = LuaDLL.lua_touserdata(L, 1);
        GameObject o0 = null;
        object obj0 = null;
        if (LuaStatic.GetObj(p0, out obj0))
        {
            o0 = (GameObject)obj0;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }

        ECUnityHelper.StaticBatching(o0);

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GenAlphaTexFromJPG(IntPtr L)
    {
        // The whole body runs inside try, so any managed exception becomes a Lua error that
        // carries the exception text.
        try
        {
            byte[] bJPG = null;
            ByteArray bytesJPG = null;
            // Each byte argument is optional: a non-userdata value leaves its array null, and that
            // null goes straight to ECUnityHelper.GenAlphaTexFromJPG.
            if (LuaDLL.lua_isuserdata(L, 1))
            {
                IntPtr va = LuaDLL.lua_touserdata(L, 1);
                object obj;
                LuaStatic.GetObj(va, out obj);
                bytesJPG = (ByteArray)obj;
                bJPG = bytesJPG.bytes;
            }

            byte[] bAlpha = null;
            ByteArray bytesAlpha = null;
            if (LuaDLL.lua_isuserdata(L, 2))
            {
                IntPtr va = LuaDLL.lua_touserdata(L, 2);
                object obj;
                LuaStatic.GetObj(va, out obj);
                bytesAlpha = (ByteArray)obj;
                bAlpha = bytesAlpha.bytes;
            }

            Texture2D tex = ECUnityHelper.GenAlphaTexFromJPG(bJPG, bAlpha);

            // The generated texture is pushed as the single result.
            LuaStatic.AddGameObject2Lua(L, tex);

            return 1;
        }
        catch (Exception e)
        {
            string err = e.ToString();
            LuaStatic.traceback(L, err);
            LuaDLL.lua_error(L);
            return 1;
        }
    }

    /// <summary>
    /// Walks the subtree below root depth-first and records each descendant by name; root itself is
    /// not added. A child whose name ends in ')', such as "Hand (1)", is skipped together with its
    /// whole subtree. For duplicate names, the one visited last wins because the indexer overwrites
    /// earlier entries.
    /// </summary>
    static void get_all_child_trans(Transform root, ref Dictionary<string, Transform> transmap)
    {
        int size = root.childCount;
        for (int i = 0; i < size; ++i)
        {
            Transform child = root.GetChild(i);
            string childName = child.gameObject.name;
            if (childName[childName.Length - 1] == ')')
                continue;

            transmap[childName] = child;
            get_all_child_trans(child, ref transmap);
        }
    }

    /*
        @param name_list: 骨骼名列表
    */
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetSkinRenderBones(IntPtr L)
    {
        // Arguments: 1 is the SkinnedMeshRenderer, 2 is the GameObject holding the skeleton, 3 is
        // the path to the top bone under it, 4 is the Lua table of bone names.
        IntPtr p0 = LuaDLL.lua_touserdata(L, 1);
        SkinnedMeshRenderer o0 = null;
        object obj0 = null;
        if (LuaStatic.GetObj(p0, out obj0))
        {
            o0 = (SkinnedMeshRenderer)obj0;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }

        p0 = LuaDLL.lua_touserdata(L, 2);
        GameObject o1 = null;
        if (LuaStatic.GetObj(p0, out obj0))
        {
            o1 = (GameObject)obj0;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }

        string boneTopName = LuaDLL.lua_tostring(L, 3);

        // Transform.Find resolves the path relative to the GameObject; when nothing matches, a Lua
        // error is raised before any static state is touched.
        Transform boneTop = o1.transform.Find(boneTopName);
        if (boneTop == null)
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }

        // Fills the shared static map; it is emptied at the end of this method so the next call
        // starts clean.
        get_all_child_trans(boneTop, ref s_child_transmap);

        // lua_objlen gives the sequence length of the name table. After pushing key i+1, index -2
        // refers to that table only when it is the top stack slot, so the method expects exactly
        // four arguments.
        int nBoneCount = LuaDLL.lua_objlen(L, 4);
        for (int i = 0; i < nBoneCount; ++i)
        {
            LuaDLL.lua_pushinteger(L, i + 1);
            LuaDLL.lua_gettable(L, -2);

            // A nil element adds nothing, unlike an unmatched name, so the following bones shift
            // down one slot.
            if (!LuaDLL.lua_isnil(L, -1))
            {
                string bn = LuaDLL.lua_tostring(L, -1);
                Transform t0;
                // Names with no matching child get a null entry, so the bones array keeps the
                // length and order of the name list.
                if (s_child_transmap.TryGetValue(bn, out t0))
                {
                    s_bone_list.Add(t0);
                }
                else
                {
                    s_bone_list.Add(null);
                }
            }

            // Popping the fetched value puts the table back on top, ready for the next lookup at
            // -2.
            LuaDLL.lua_pop(L, 1);
        }

        // The list is copied into the renderer's bones array, and then both static scratch
        // collections are cleared for reuse.
        o0.bones = s_bone_list.ToArray();
        s_bone_list.Clear();
        s_child_transmap.Clear();

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetUseNGUIGlobalNotify(IntPtr L)
    {
        // lua_toboolean turns a missing argument into false. Enabling installs
        // GUIMsgHandler.OnNotify as NGUI's UICamera.onNotifyHandler, and disabling clears it.
        GUIMsgHandler.useGlobalNotify = LuaDLL.lua_toboolean(L, 1);

        if (GUIMsgHandler.useGlobalNotify)
        {
            UICamera.onNotifyHandler = GUIMsgHandler.OnNotify;
        }
        else
        {
            UICamera.onNotifyHandler = null;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddCoolDownData(IntPtr L)
    {
        int id = 0;
        int max_time = 0;
        int left_time = 0;

        id = LuaDLL.lua_tointeger(L, 1);
        max_time = LuaDLL.lua_tointeger(L, 2);
        left_time = LuaDLL.lua_tointeger(L, 3);

        // Times arrive in milliseconds and are stored in seconds: max 5000 and left 1500 become
        // 5.0 and 1.5.
        ECGameInst.Instance.TimeMgr.SetCoolDownData(id, max_time / 1000.0f, left_time / 1000.0f);

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int UpdateCoolDownData(IntPtr L)
    {
        int id = 0;
        int auto_assign_time = 0;
        id = LuaDLL.lua_tointeger(L, 1);
        auto_assign_time = LuaDLL.lua_tointeger(L, 2);

        // The same value is used for both max and remaining time, so the cooldown restarts full:
        // 3000 becomes (3.0, 3.0).
        ECGameInst.Instance.TimeMgr.SetCoolDownData(id, auto_assign_time / 1000.0f, auto_assign_time / 1000.0f);

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetCoolDownData(IntPtr L)
    {
        int id = 0;
        id = LuaDLL.lua_tointeger(L, 1);

        CoolDownItem item = ECGameInst.Instance.TimeMgr.GetCoolDownData(id);
        // An unknown id yields 0 and 0, so Lua always receives two numbers: current time first,
        // then max time.
        if (item == null)
        {
            LuaDLL.lua_pushnumber(L, 0);
            LuaDLL.lua_pushnumber(L, 0);
        }
        else
        {
            LuaDLL.lua_pushnumber(L, item.CurTime);
            LuaDLL.lua_pushnumber(L, item.MaxTime);
        }

        return 2;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GC(IntPtr L)
    {
        // Forces a managed-heap collection only; the Lua heap is not touched.
        System.GC.Collect();
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetMonoTotalMemory(IntPtr L)
    {
        // false means the byte count is read without waiting for a collection; it is pushed as a
        // Lua number.
        long l = System.GC.GetTotalMemory(false);
        LuaDLL.lua_pushnumber(L, l);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Utf8ToUnicode(IntPtr L)
    {
        string str = LuaDLL.lua_tostring(L, 1);
        // lua_pushlstring takes an explicit length, so zero bytes inside the converted buffer are
        // kept.
        byte[] bytes = ECUtility.Utf8ToUnicode(str);
        LuaDLL.lua_pushlstring(L, bytes, bytes.Length);

        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int UnicodeToUtf8(IntPtr L)
    {
        // The raw bytes of argument 1 are decoded by ECUtility and pushed back as a Lua string.
        byte[] bytes = LuaDLL.lua_tolstring(L, 1);
        string str = ECUtility.UnicodeToUtf8(bytes);
        LuaDLL.lua_pushstring(L, str);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetPreciseSupportHeiByPos(IntPtr L)
    {
        // Each check is paired with its read, so a later bad argument still raises only after
        // earlier ones were read.
        if (!LuaDLL.lua_istable(L, 1))
        {
            LuaDLL.lua_pushstring(L, "GetPreciseSupportHeiByPos: param 1 must be vector3(curPos)");
            LuaDLL.lua_error(L);
            return 1;
        }

        // 读参数
        Vector3 pos = LuaStatic.ReadVector3FromLua(L, 1);

        if (!LuaDLL.lua_isnumber(L, 2))
        {
            LuaDLL.lua_pushstring(L, "GetPreciseSupportHeiByPos: param 2 must be float(ext)");
            LuaDLL.lua_error(L);
            return 1;
        }
        float fRaycastExt = (float)LuaDLL.lua_tonumber(L, 2);

        if (!LuaDLL.lua_isnumber(L, 3))
        {
            LuaDLL.lua_pushstring(L, "GetPreciseSupportHeiByPos: param 3 must be number(fAboveH1)");
            LuaDLL.lua_error(L);
            return 1;
        }
        float fAboveH1 = (float)LuaDLL.lua_tonumber(L, 3);

        if (!LuaDLL.lua_isnumber(L, 4))
        {
            LuaDLL.lua_pushstring(L, "GetPreciseSupportHeiByPos: param 4 must be number(fAboveH2)");
            LuaDLL.lua_error(L);
            return 1;
        }
        float fAboveH2 = (float)LuaDLL.lua_tonumber(L, 4);

        if (!LuaDLL.lua_isnumber(L, 5))
        {
            LuaDLL.lua_pushstring(L, "GetPreciseSupportHeiByPos: param 5 must be number(fAboveFinale)");
            LuaDLL.lua_error(L);
            return 1;
        }
        float fAboveFinale = (float)LuaDLL.lua_tonumber(L, 5);

        // The four floats go to ECUtility unchanged, and the computed height is the single result.
        float fSupportHei = ECUtility.GetPreciseSupportHeiByPos(pos, fRaycastExt, fAboveH1, fAboveH2, fAboveFinale);
        LuaDLL.lua_pushnumber(L, fSupportHei);

        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetDestJumpPos(IntPtr L)
    {
        // 判断参数
        if (!LuaDLL.lua_istable(L, 1))
        {
            LuaDLL.lua_pushstring(L, "GetDestJumpPos: param 1 must be vector3(vCurPos)");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (!LuaDLL.lua_istable(L, 2))
        {
            LuaDLL.lua_pushstring(L, "GetDestJumpPos: param 2 must be vector3(vSpeedH)");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (!LuaDLL.lua_isnumber(L, 3))
        {
            LuaDLL.lua_pushstring(L, "GetDestJumpPos: param 3 must be float(total_time)");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (!LuaDLL.lua_isnumber(L, 4))
        {
            LuaDLL.lua_pushstring(L, "GetDestJumpPos: param 4 must be float(upward_time)");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (!LuaDLL.lua_isnumber(L, 5))
        {
            LuaDLL.lua_pushstring(L, "GetDestJumpPos: param 5 must be float(up_height)");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (!LuaDLL.lua_isnumber(L, 6))
        {
            LuaDLL.lua_pushstring(L, "GetDestJumpPos: param 6 must be float(down_height)");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (!LuaDLL.lua_isnumber(L, 7))
        {
            LuaDLL.lua_pushstring(L, "GetDestJumpPos: param 7 must be float(fSplitTime)");
            LuaDLL.lua_error(L);
            return 1;
        }
        // Values are read only after all seven type checks pass.
        Vector3 pos = LuaStatic.ReadVector3FromLua(L, 1);
        Vector3 vSpeedH = LuaStatic.ReadVector3FromLua(L, 2);
        float fT = LuaDLL.lua_tofloat(L, 3);
        float fTU = LuaDLL.lua_tofloat(L, 4);
        float fUH = LuaDLL.lua_tofloat(L, 5);
        float fDH = LuaDLL.lua_tofloat(L, 6);
        float fSplitTime = LuaDLL.lua_tofloat(L, 7);

        float fOutUH = fUH;
        float fOutTU = fTU;
        float fOutDT = fT;
        Vector3 dest_pos = ECUtility.GetDestJumpPos(
            pos,
            vSpeedH,
            fT,
            fTU,
            fUH,
            fDH,
            fSplitTime,
            out fOutUH,
            out fOutTU,
            out fOutDT);

        // Six results are pushed in this order: destination x, y and z, then the adjusted up
        // height, up time and total time from the out parameters.
        LuaDLL.lua_pushnumber(L, dest_pos.x);
        LuaDLL.lua_pushnumber(L, dest_pos.y);
        LuaDLL.lua_pushnumber(L, dest_pos.z);

        LuaDLL.lua_pushnumber(L, fOutUH);
        LuaDLL.lua_pushnumber(L, fOutTU);
        LuaDLL.lua_pushnumber(L, fOutDT);

        return 6;
    }
}
