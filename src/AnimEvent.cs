/*
 * Forwards animation event callbacks to a Lua method table held as registry references.
 * SetMsgTable stores the table and instance references and takes over releasing them. Event_Common
 * and Event_Common_Int look up a function with their own name in the table and call it with the
 * instance and the event value. OnDestroy releases both references.
 */
using System;
using UnityEngine;

using LuaInterface;
public class AnimEvent : MonoBehaviour
{
    int m_luaTableRef = LuaDLL.LUA_NOREF;
    int m_luaInstanceRef = LuaDLL.LUA_NOREF;
    /// <summary>
    /// Releases any references already held before storing the new ones; when both fields hold the
    /// same reference, it is released once. With no Lua state it returns without storing anything.
    /// </summary>
    public void SetMsgTable(int msgTableRef, int instanceRef)
    {
        if (wLua.L == null) return;
        IntPtr L = wLua.L.L;
        if (this.m_luaTableRef != LuaDLL.LUA_NOREF) LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaTableRef);
        if (this.m_luaInstanceRef != this.m_luaTableRef && this.m_luaInstanceRef != LuaDLL.LUA_NOREF) LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaInstanceRef);
        this.m_luaTableRef = msgTableRef;
        this.m_luaInstanceRef = instanceRef;
    }

    public void Event_Common(string eventParam)
    {
        this.CallLua("Event_Common", eventParam);
    }

    public void Event_Common_Int(int eventParam)
    {
        this.CallLua("Event_Common_Int", eventParam);
    }


    /// <summary>
    /// Does nothing until both references are set. The stack top is saved and then restored on each
    /// path, so a missing function or the call's results leave the stack as it was found.
    /// </summary>
    private void CallLua(string luafunc, object param)
    {
        if (wLua.L == null) return;
        if (this.m_luaTableRef == LuaDLL.LUA_NOREF || this.m_luaInstanceRef == LuaDLL.LUA_NOREF)
            return;
        IntPtr L = wLua.L.L;
        int top = LuaDLL.lua_gettop(L);
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaTableRef);
        LuaDLL.lua_getfield(L, -1, luafunc);
        if (LuaDLL.lua_isnil(L, -1))
        {
            LuaDLL.lua_settop(L, top);
            return;
        }
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaInstanceRef);
        // Any value that is not a string takes the integer branch.
        if(param.GetType().Equals(typeof(string)))
            LuaDLL.lua_pushstring(L, (string)param);
        else
            LuaDLL.lua_pushinteger(L, (int)param);
        wLua.L.Call(2);
        LuaDLL.lua_settop(L, top);
    }

    void OnDestroy()
    {
        if (wLua.L == null) return;
        IntPtr L = wLua.L.L;
        if (this.m_luaTableRef != LuaDLL.LUA_NOREF) LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaTableRef);
        if (this.m_luaInstanceRef != this.m_luaTableRef && this.m_luaInstanceRef != LuaDLL.LUA_NOREF) LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, this.m_luaInstanceRef);
        this.m_luaTableRef = this.m_luaInstanceRef = LuaDLL.LUA_NOREF;

    } 
}
