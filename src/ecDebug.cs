/*
 * Routes Unity log messages into Lua. Instance creates the ECDebug object lazily, and the object
 * survives scene loads. Awake registers ProcessExceptionReport with BuglyAgent or with
 * ECUnityHelper, depending on whether the channel id appears in DisableBuglyChannel.channelID.
 * Messages that pass EntryPoint.Instance.WriteLogLevel go through Log to the Lua global
 * OnUnityLog. They are buffered in the static ms_savedLog while wLua.L is null or that function is
 * undefined.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ECDebug : MonoBehaviour
{
    struct LogMessage
    {
        public LogType type;
        public string str;
    }

    static List<LogMessage> ms_savedLog = new List<LogMessage>();

    void ProcessExceptionReport(string condition, string stackTrace, LogType type)
    {
        if (!EntryPoint.Instance.WriteLogLevel.IsIncluded(type))
        {
            return;
        }

        // PreprocessLog gets all three values by ref, so the branches below see whatever type and
        // text it leaves. Any type other than Log or Warning also sends the stack trace as a
        // second message.
        ECUnityHelper.PreprocessLog(ref condition, ref stackTrace, ref type);

        if (type == LogType.Log)
        {
            Log(type, condition);
        }
        else if (type == LogType.Warning)
        {
            Log(type, condition);
        }
        else
        {
            Log(type, condition);
            Log(type, stackTrace);
        }
    }

    static ECDebug m_instance = null;

    public static void init()
    {
        if (Instance == null)
        {
            throw new Exception("failed to initialize");
        }
    }

    public static ECDebug Instance
    {
        get
        {
            if (m_instance == null)
            {
                var go = new GameObject("ECDebug");
                m_instance = go.AddComponent<ECDebug>();
            }

            return m_instance;
        }
    }

    void Awake()
    {
        DontDestroyOnLoad(gameObject);

        //多渠道包时，渠道号需要从服务器获取，不需要独立打包
        //所以这里直接从EntryPoint获取

        string channelId = EntryPoint.Instance.GetChannelID();
        if (!DisableBuglyChannel.channelID.ContainsKey(channelId))
        {
            //使用Bugly进行数据上报

            BuglyAgent.RegisterLogCallback(ProcessExceptionReport);
        }
        else
        {
            //使用Unity自带方法进行log上报
            ECUnityHelper.RegisterLogCallback(ProcessExceptionReport);
        }
    }

	// Update is called once per frame
    void Update()
    {
		if( Input2.GetKeyDown(KeyCode.BackQuote) && 
		    Input2.GetKey(KeyCode.LeftShift)) 
		{
            IntPtr ptr = wLua.L.L;
            // Stack room is reserved first, and a global that is not a function is popped so the
            // stack stays where it was.
            LuaInterface.LuaDLL.lua_checkstack(ptr, 5);
            LuaInterface.LuaDLL.lua_getglobal(ptr, "ToggleDebugConsole");
            if(LuaInterface.LuaDLL.lua_isfunction(ptr, -1))
            {
                wLua.L.Call(0);
            }
            else
            {
                LuaInterface.LuaDLL.lua_pop(ptr, 1);
            }
		}
        if (Input2.GetKeyDown(KeyCode.U) && Input2.GetKey(KeyCode.LeftControl))
        {
            IntPtr ptr = wLua.L.L;
            LuaInterface.LuaDLL.lua_checkstack(ptr, 5);
            LuaInterface.LuaDLL.lua_getglobal(ptr, "ToggleUI");
            if(LuaInterface.LuaDLL.lua_isfunction(ptr, -1))
            {
                wLua.L.Call(0);
            }
            else
            {
                LuaInterface.LuaDLL.lua_pop(ptr, 1);
            }
        }
    }

    static void SaveLog(LogType type, string str)
    {
        var lm = new LogMessage();
        lm.type = type;
        lm.str = str;

        ms_savedLog.Add(lm);
    }

    static bool RawLog(LogType type, string str)
    {
        IntPtr ptr = wLua.L.L;
        LuaInterface.LuaDLL.lua_checkstack(ptr, 5);
        LuaInterface.LuaDLL.lua_getglobal(ptr, "OnUnityLog");
        if(LuaInterface.LuaDLL.lua_isfunction(ptr, -1))
        {
            // The type goes over as its enum integer. On the other path, the pop keeps the stack
            // balanced, and false tells Log to buffer the message.
            LuaInterface.LuaDLL.lua_pushinteger(ptr, (int)type);
            LuaInterface.LuaDLL.lua_pushstring(ptr, str);
            wLua.L.Call(2);
            return true;
        }
        else
        {
            LuaInterface.LuaDLL.lua_pop(ptr, 1);
            return false;
        }
    }

    static void Log(LogType type, string str)
    {
        if (wLua.L == null)
        {
            SaveLog(type, str);
            return;
        }

        // Saved messages are replayed oldest first, so Lua sees them before the new one. On a
        // failure, the new message is appended and the method returns at once, before the foreach
        // can move on over the list it just changed.
        if (ms_savedLog.Count > 0)
        {
            foreach(var lm in ms_savedLog)
            {
                if (!RawLog(lm.type, lm.str))
                {
                    SaveLog(type, str);
                    return;
                }
            }

            ms_savedLog.Clear();
        }

        if (!RawLog(type, str))
        {
            SaveLog(type, str);
        }
    }
}
