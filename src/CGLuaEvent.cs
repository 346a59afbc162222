/*
 * Base for drama events that mirror their data into a Lua table. On start, a subclass fills a new
 * table, and DramaEvent_Start receives it along with the event type, the drama identity and the
 * event object; the table is then kept in the registry. ReleaseResource hands the same table to
 * DramaEvent_Release and frees the reference.
 */
using System;
using UnityEngine;
using TALBELOR;
using LuaInterface;

public abstract class CGLuaEvent : WEvent
{
    protected int mLuaDataTable = LuaDLL.LUA_NOREF;

    protected abstract void PushDataToLua(System.IntPtr L);

    protected override void OnStart()
    {
        base.OnStart();
        if (!mDrama)
        {
            return;
        }
        IntPtr L = wLua.L.L;
        LuaDLL.lua_newtable(L);
        this.PushDataToLua(L);//ref Data
        LuaDLL.lua_getglobal(L, "DramaEvent_Start");
        // The copy is the call's first argument. The original stays below the call, and it is what
        // luaL_ref takes afterwards.
        LuaDLL.lua_pushvalue(L, -2); 
        LuaDLL.lua_pushstring(L, this.GetEventType()); 
        LuaDLL.lua_pushstring(L, this.mDrama.identity);  
        this.AddEventToLua(L);
        wLua.L.Call(4);
        this.mLuaDataTable = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
    }

    protected virtual void AddEventToLua(IntPtr L)
    {
        LuaStatic.AddGameObject2Lua(L, this); 
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void ReleaseResource()
    {
        base.ReleaseResource();
        // LUA_NOREF means no table is held: the event never started or was already released, so
        // release runs once.
        if (this.mLuaDataTable == LuaDLL.LUA_NOREF) return;
        IntPtr L = wLua.L.L;
        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, this.mLuaDataTable);
        LuaDLL.lua_getglobal(L, "DramaEvent_Release");
        LuaDLL.lua_pushvalue(L, -2);
        LuaDLL.lua_pushstring(L, this.GetEventType()); 
        LuaDLL.lua_pushstring(L, this.mDrama.identity);
        this.AddEventToLua(L);
        wLua.L.Call(4);
        // Removes the table that was pushed from the registry above.
        LuaDLL.lua_pop(L, 1); 
        LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, this.mLuaDataTable);
        this.mLuaDataTable = LuaDLL.LUA_NOREF;
    }
}
