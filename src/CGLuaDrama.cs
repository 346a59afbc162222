/*
 * Drama that tells Lua when it starts and when it ends. It calls Drama_Init on enable, and
 * Drama_Finish when the drama finishes or Stop is called, whichever comes first.
 */
using System;
using UnityEngine;

using TALBELOR;
using LuaInterface;

public class CGLuaDrama : WDrama
{
    bool started = false;
    public bool isQTEDrama = false;

    protected override void OnUpdate()
    {
        base.OnUpdate();
        if (!isFinished)
        {
            if (IsFinish())
            {
                this.CallLua2ReleaseResource();
            }
        }
    }

    public void Stop()
    {
        if (isFinished) return;
        this.CallLua2ReleaseResource();
    }

    public void Restart()
    {
        RestartDrama();
    }

    /// <summary>
    /// Setting isFinished first makes this run once, and clearing started lets a later OnEnable
    /// call Drama_Init again. The arguments go identity then drama, the reverse of Drama_Init.
    /// </summary>
    void CallLua2ReleaseResource()
    {
        this.isFinished = true;
        this.started = false;
        IntPtr L = wLua.L.L;
        LuaDLL.lua_getglobal(L, "Drama_Finish");
        LuaDLL.lua_pushstring(L, identity);
        LuaStatic.AddGameObject2Lua(L, this);
        wLua.L.Call(2);
    }

    void OnEnable()
    {
        if (this.started) return;
        this.started = true;
        IntPtr L = wLua.L.L;
        LuaDLL.lua_getglobal(L, "Drama_Init");
        LuaStatic.AddGameObject2Lua(L, this);
        LuaDLL.lua_pushstring(L, identity);
        wLua.L.Call(2);
    }
}
