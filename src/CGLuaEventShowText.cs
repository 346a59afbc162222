/*
 * A drama event that sends a display time and a resource ID to Lua, then counts the time down each
 * frame and calls Finish when it reaches zero. Whenever its OnFinish override runs with a stored
 * Lua data table, it calls the global DramaEvent_Release with that table, the event type, the
 * drama identity and what AddEventToLua pushes.
 */
using UnityEngine;
using LuaInterface;
public class CGLuaEventShowText : CGLuaEvent
{
    
    public float time = 3.0f;
    public int resourceID = 0;

    protected override void OnUpdate()
    {
        base.OnUpdate();

        if (time > 0.0f)
        {
            time -= Time.deltaTime;
            if (time <= 0.0f)
            {
                Finish();
            }
        }

    }

    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushnumber(L, time);
        LuaDLL.lua_setfield(L, -2, "time");

        // The resource ID is sent as a Lua number, not an integer.
        LuaDLL.lua_pushnumber(L, resourceID);
        LuaDLL.lua_setfield(L, -2, "resourceID");
    }

    public override string GetEventType()
    {
	    return "CGLuaEventShowText";
    }

    protected override void OnFinish()
    {
        base.OnFinish();

        // Without a stored table reference, only the base finish runs.
        if (mLuaDataTable == LuaDLL.LUA_NOREF)
        {
            return;
        }

        System.IntPtr L = wLua.L.L;

        LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, mLuaDataTable);

        LuaDLL.lua_getglobal(L, "DramaEvent_Release");
        LuaDLL.lua_pushvalue(L, -2);
        LuaDLL.lua_pushstring(L, GetEventType());
        LuaDLL.lua_pushstring(L, mDrama.identity);

        // This class does not override AddEventToLua, so the fourth argument comes from the
        // inherited version.
        AddEventToLua(L);

        wLua.L.Call(4);
        LuaDLL.lua_pop(L, 1);
    }
}
