/*
 * Base for trigger events. On every update after the base update, if a Lua data table is stored,
 * it calls the global DramaEvent_Update with that table, the event type, the drama identity and
 * what AddEventToLua pushes. It never finishes the event itself.
 */
using UnityEngine;
using LuaInterface;

public abstract class CGLuaEventTrigger : CGLuaEvent
{
    protected override void OnUpdate()
    {
        base.OnUpdate();

        if(mLuaDataTable == LuaDLL.LUA_NOREF)
        {
            return;
        }

        System.IntPtr L = wLua.L.L;

        LuaDLL.lua_rawgeti(L,LuaIndexes.LUA_REGISTRYINDEX, mLuaDataTable);

        
        LuaDLL.lua_getglobal(L,"DramaEvent_Update");
        LuaDLL.lua_pushvalue(L,-2);
        LuaDLL.lua_pushstring(L,GetEventType());
        LuaDLL.lua_pushstring(L,mDrama.identity);

        AddEventToLua(L);

        wLua.L.Call(4);
        LuaDLL.lua_pop(L, 1);
    }
}
