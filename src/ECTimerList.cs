/*
 * Keeps a per-object list of repeating or one-shot timers whose callbacks are Lua functions held
 * as registry references, and fires them from Tick, which the owning component calls every frame.
 * While Tick runs, timers that callbacks add or remove are parked in side lists and merged once
 * the loop ends, so list indices stay stable during the loop. Removing a timer normally releases
 * its callback and parameter references. A static count of live timers and a static map from lists
 * to their owner GameObjects serve debugging.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using LuaInterface;

public class ECTimerList
{
    /// <summary>
    /// One timer, kept as a value type, so every change is made on a copy that must be written back
    /// into the list.
    /// </summary>
    public struct Timer
    {
        public int id;
        public float ttl;
        /// <summary>
        /// Seconds that Tick has accumulated since the timer was added or last reset; DelayTimer
        /// compares this with its cap.
        /// </summary>
        public float total_played;
        /// <summary>
        /// Absolute time at which the timer is next due; Tick fires it once the current time
        /// reaches this value.
        /// </summary>
        public float end_time;
        /// <summary>
        /// Lua registry references to the function and its single argument; cbparam may be
        /// LUA_NOREF, in which case nil is passed.
        /// </summary>
        public int callback;
        public int cbparam;
        public bool bOnce;
    };


    /// <summary>
    /// Live timers across all lists; a timer added during a Tick is counted only when it is merged
    /// after the loop.
    /// </summary>
    public static int total_count = 0;
    /// <summary>
    /// Maps each registered list to its owner for GetAllDebugInfo.
    /// </summary>
    private static Dictionary<ECTimerList, GameObject> s_instanceMap = new Dictionary<ECTimerList, GameObject>();

    /// <summary>
    /// Builds one block for each list whose owner still exists, then lists every callback text that
    /// occurs at least twice across all lists. For example, the same function registered by three
    /// objects shows as "= 3".
    /// </summary>
    public static string GetAllDebugInfo()
    {
        Dictionary<string, int> callbackCountMap = new Dictionary<string, int>();
        StringBuilder sb = new StringBuilder();
        foreach (var pair in s_instanceMap)
        {
            if (pair.Value != null)
            {
                sb.Append(pair.Key.GetDebugInfo(pair.Value, callbackCountMap));
            }
        }

        sb.AppendLine("------------------------------");
        sb.AppendLine("-- duplicated callbacks: ");
        foreach (var pair in callbackCountMap)
        {
            if (pair.Value >= 2)
            {
                sb.Append("  ");
                sb.Append(pair.Key);
                sb.Append(" = ");
                sb.Append(pair.Value);
                sb.AppendLine();
            }
        }

        return sb.ToString();
    }

    public static void RegisterTimerList(ECTimerList timerList, GameObject obj)
    {
        s_instanceMap[timerList] = obj;
    }
    public static void UnregisterTimerList(ECTimerList timerList)
    {
        s_instanceMap.Remove(timerList);
    }

    /// <summary>
    /// m_TempList holds timers added and m_TempDelList holds ids removed while m_bTick is set; Tick
    /// applies both after its loop.
    /// </summary>
    private List<Timer> m_List = new List<Timer>();
    private List<Timer> m_TempList = new List<Timer>();
    private List<int> m_TempDelList = new List<int>();
    /// <summary>
    /// Shared by all lists and starting at 1, so ids differ across lists and from the 0 that
    /// DelayTimer returns for an unknown id.
    /// </summary>
    static private int _uniqueid = 1;
    bool m_bTick = false;

    public ECTimerList()
    {
    }

    /// <summary>
    /// Rejects a negative callback reference. end_time is now plus ttl, so ttl 2 at time 10 makes
    /// the timer due at 12. During a Tick the new timer waits in m_TempList and first runs on a
    /// later Tick.
    /// </summary>
    public int AddTimer(float ttl, bool bOnce, int cb, int cbparam)
    {
        if (cb < 0)
        {
            throw new LuaException("AddTimer, cb is wrong");
        }
        Timer t;
        t.id = _uniqueid++;
        t.ttl = ttl;
        t.total_played = 0;
        t.end_time = Time.time + ttl;
        t.callback = cb;
        t.cbparam = cbparam;
        t.bOnce = bOnce;

        if (m_bTick)
        {
            m_TempList.Add(t);
        }
        else
        {
            m_List.Add(t);
            total_count += 1;
        }

        return t.id;
    }

    /// <summary>
    /// Sets the due time to now plus ttl rather than extending the old due time. Returns -1 during
    /// Tick, 0 for an unknown id, -2 when the timer was removed and the id on success. A
    /// non-negative maxDurationToRemove caps total run time: with 3 s played, ttl 5 and cap 6, ttl
    /// is cut to 3. Once played time reaches the cap, the timer is deleted instead.
    /// </summary>
    public int DelayTimer(int id, float ttl, float maxDurationToRemove = -1)
    {
        if (m_bTick)
        {
            return -1; // 如果Tick中执行就不管了
        }

        for (int i = 0; i < m_List.Count; i++)
        {
            Timer t = m_List[i];
            if (t.id == id)
            {
                float curTime = Time.time;
                if (maxDurationToRemove >= 0)
                {
                    // 如果已经有过运行，且超过了最长持续时间，不再延长 删除的情况另外处理，返回
                    if (t.total_played > 0 && t.total_played >= maxDurationToRemove)
                    {
                        LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.callback);
                        LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.cbparam);
                        m_List.RemoveAt(i);
                        total_count -= 1;
                        return -2;
                    }

                    // 不能超过最长持续时间
                    if (t.total_played + ttl > maxDurationToRemove)
                    {
                        ttl = maxDurationToRemove - t.total_played;
                    }
                }

                t.end_time = curTime + ttl;
                m_List[i] = t;
                return id; // id != 0 表示成功
            }
        }
        return 0;
    }

    /// <summary>
    /// Outside Tick this removes the timer at once and releases both references; during Tick the id
    /// is queued and removed after the loop. An unknown id is ignored.
    /// </summary>
    public void RemoveTimer(int id)
    {
        if (m_bTick)
        {
            m_TempDelList.Add(id);
        }
        else
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                Timer t = m_List[i];
                if (t.id == id)
                {
                    LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.callback);
                    LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.cbparam);
                    m_List.RemoveAt(i);
                    total_count -= 1;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Only moves the due time; ttl and total_played stay as they are.
    /// </summary>
    public void SetTimer(int id, float fNextPlayTime)
    {
        for (int i = 0; i < m_List.Count; i++)
        {
            Timer t = m_List[i];
            if (t.id == id)
            {
                t.end_time = Time.time + fNextPlayTime;
                m_List[i] = t;
                return;
            }
        }
    }

    /// <summary>
    /// Zeroes total_played and restarts the period from now; a negative ttl_new keeps the current
    /// ttl. When a repeating callback calls this during Tick, Tick keeps the reset values it reads
    /// back.
    /// </summary>
    public void ResetTimer(int id, float ttl_new = -1)
    {
        for (int i = 0; i < m_List.Count; i++)
        {
            Timer t = m_List[i];
            if (t.id == id)
            {
                t.total_played = 0;
                if (ttl_new >= 0)
                {
                    t.ttl = ttl_new;
                }
                t.end_time = Time.time + t.ttl;
                m_List[i] = t;
                return;
            }
        }
    }

    public string PrintTimer(int id)
    {
        for (int i = 0; i < m_List.Count; i++)
        {
            Timer t = m_List[i];
            if (t.id == id)
            {
                string msg = string.Format("--- TimerID: {0}, ttl {1}, end_time {2}, total_played {3}, once {4}, cb: {5}", t.id, t.ttl, t.end_time, t.total_played, t.bOnce, wLua.L.GetRegistryFunctionInfo(t.callback));
                return msg;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// A due timer has its callback called with its parameter. It is then dropped if one-shot, or
    /// otherwise rescheduled one period after the current time. A timer not yet due only has
    /// deltaTime added to total_played. Because adds and removals are deferred, index i still names
    /// the same timer after the callback returns.
    /// </summary>
    public void Tick()
    {
        if (m_List.Count == 0)
        {
            return;
        }
        float curTime = EntryPoint.CurTime;
        float deltaTime = EntryPoint.DeltaTime;
        int i = 0;
        m_bTick =true;
        while (i < m_List.Count)
        {
            Timer t = m_List[i];
            float total_played = t.total_played;
            t.total_played += deltaTime;
            if (t.end_time <= curTime)
            {
                IntPtr l = wLua.L.L;
                LuaDLL.lua_rawgeti(l, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.callback);

                // PCall会弹出一层，所以，将function再次压栈，留给下次使用
                LuaDLL.lua_pushvalue(l, -1);

                if (UnityDebugHelper.DebugBuildFlag)
                {
                    LuaDLL.lua_pushvalue(l, -1);
                    string fileInfo = wLua.L.GetFunctionInfo();
                }
                // A missing parameter is passed as nil, so the callback always receives one
                // argument.
                if (t.cbparam != (int)LuaNativeValues.LUA_NOREF)
                {
                    LuaDLL.lua_rawgeti(l, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.cbparam);
                }
                else
                {
                    LuaDLL.lua_pushnil(l);
                }

                bool result = wLua.L.PCallWithFunctionInfo(1, 0);
                // A failing callback is logged as an error, prefixed with @TimerFunc and its
                // function info, rather than thrown, so the remaining timers still run this frame.
                if (result)
                {
                    LuaDLL.lua_pop(l, 1);
                }
                else
                {
                    LuaDLL.lua_pushvalue(l, -2);
                    string fileInfo = wLua.L.GetFunctionInfo();
                    string logMsg = "@TimerFunc:" + fileInfo + "@@@@@@@@@" + LuaDLL.lua_tostring(l, -1);
                    LuaDLL.lua_pop(l, 2);

                    UnityEngine.Debug.LogError(logMsg);
                }

                // 运行的回调可能会修改List结构（比如RemoveTimer或AddTimer），如果重新取引用回来
                // 这样Timer对象保证不会被GC
                if (t.bOnce)
                {
                    LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.callback);
                    LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, t.cbparam);

                    // No i++ here, because the next timer moves down into index i.
                    m_List.RemoveAt(i);
                    total_count -= 1;
                }
                else
                {
                    // 如果ttl没有变化(ResetTimer)
                    t = m_List[i];
                    // The timer was re-read after the callback. If the callback reset it,
                    // total_played now differs from the value saved before this tick, and the
                    // reset is kept. Otherwise the increment lost with the stale copy is applied
                    // again; for example, 1.0 plus 0.1 gives 1.1.
                    if (t.total_played == total_played)
                    {
                        t.total_played = total_played + deltaTime;
                    }
                    // The next due time counts from this frame, not from the old due time, so a
                    // late frame shifts all later firings.
                    t.end_time = curTime + t.ttl;
                    m_List[i] = t;
                    i++;
                }
            }
            else
            {
                m_List[i] = t;
                i++;
            }
        }
        m_bTick = false;
        // Adds are merged before queued removals, so a timer that is both added and removed during
        // the same Tick ends up removed.
        if (m_TempList.Count > 0)
        {
            foreach (var timer in m_TempList)
            {
                m_List.Add(timer);
            }
            total_count += m_TempList.Count;
            m_TempList.Clear();
        }
        if (m_TempDelList.Count > 0)
        {
            foreach (int id in m_TempDelList)
            {
                // m_bTick is already false, so RemoveTimer removes the timer immediately here.
                RemoveTimer(id);
            }
            m_TempDelList.Clear();
        }
    }

    /// <summary>
    /// Without a Lua state the references cannot be released, so the entries are only dropped;
    /// total_count is lowered in both cases.
    /// </summary>
    public void Clear()
    {
        if (m_List.Count == 0)
        {
            return;
        }

        total_count -= m_List.Count;
        if (wLua.L == null)
        {
            m_List.Clear();
            return;
        }

        for (int i = 0; i < m_List.Count; i++)
        {
            LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, m_List[i].callback);
            LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, m_List[i].cbparam);
        }

        m_List.Clear();
    }

    /// <summary>
    /// Counts each timer's callback text in the shared map so GetAllDebugInfo can report callbacks
    /// used by several timers.
    /// </summary>
    public string GetDebugInfo(GameObject obj, Dictionary<string, int> callbackCountMap)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append(UnityDebugHelper.FormatGameObjectPath(obj));
        sb.AppendLine(": ");

        foreach (var t in m_List)
        {
            string callbackText = wLua.L.GetRegistryFunctionInfo(t.callback);
            int count;
            if (callbackCountMap.TryGetValue(callbackText, out count))
            {
                callbackCountMap[callbackText] = count + 1;
            }
            else
            {
                callbackCountMap[callbackText] = 1;
            }

            sb.Append("  ");
            string sTimer = string.Format("id: {0}, ttl {1}, end_time {2}, total_played {3}, once {4}, cb: {5}", t.id, t.ttl, t.end_time, t.total_played, t.bOnce, wLua.L.GetRegistryFunctionInfo(t.callback));
            sb.AppendLine(sTimer);
        }

        return sb.ToString();
    }
}
