/*
 * A drama event that passes animation playback settings to Lua and keeps a countdown lifetime of
 * its own. OnStart sets the countdown to 10 seconds and SetEndTime can replace it. OnUpdate
 * decrements it each frame and calls OnFinish once it is at or below zero. When a Lua data table
 * reference is stored, OnFinish calls the global DramaEvent_Release with that table, the event
 * type, the drama identity and this object.
 */
using UnityEngine;
using LuaInterface;
public class CGLuaEventPlayAni : CGLuaEvent
{
    public enum ANIMATIONMODE
    {
        ONCE    = 1,
        LOOP    = 2,
    };

    public ANIMATIONMODE loop = ANIMATIONMODE.ONCE;
    public bool extraAniClip = false;
    public bool adjustByHostProfAndSex = false;
    public string id = null;
    public float speed = 1.0f;
    public string animationName = null;
    public int resourceID = 0;
    public float start = 0.0f;
    public float end = 1.0f;

    private float endTime;

    protected override void OnStart()
    {
        // Default lifetime of 10 seconds, unless SetEndTime later assigns a different value.
        endTime = 10.0f;
        base.OnStart();//do this last
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        if(endTime > 0.0f)
        {
            endTime -= Time.deltaTime;
        }

        // This is not an else branch, so once endTime is at or below zero, OnFinish runs on every
        // later update. For example, 0.01 remaining with a 0.02 frame gives -0.01, and the event
        // finishes in that same frame.
        if(endTime <= 0.0f)
        {
            OnFinish();
        }
    }

    /// <summary>
    /// Each value is pushed and then stored into the table sitting just below it at index -2.
    /// Several keys differ from the field names: extraAniClip goes to "extraAni", animationName to
    /// "animation", and start and end to "starttime" and "endtime". The loop field is sent as 1 or
    /// 2.
    /// </summary>
    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, id);
        LuaDLL.lua_setfield(L, -2, "id");

        LuaDLL.lua_pushboolean(L, extraAniClip);
        LuaDLL.lua_setfield(L, -2, "extraAni");

        LuaDLL.lua_pushboolean(L, adjustByHostProfAndSex);
        LuaDLL.lua_setfield(L, -2, "adjustByHostProfAndSex");

        LuaDLL.lua_pushinteger(L, resourceID);
        LuaDLL.lua_setfield(L, -2, "resourceID");

        LuaDLL.lua_pushstring(L, animationName);
        LuaDLL.lua_setfield(L, -2, "animation");
     
        LuaDLL.lua_pushinteger(L, (int)loop);
        LuaDLL.lua_setfield(L, -2, "loop");

        LuaDLL.lua_pushnumber(L, speed);
        LuaDLL.lua_setfield(L, -2, "speed");

        LuaDLL.lua_pushnumber(L, start);
        LuaDLL.lua_setfield(L, -2, "starttime");
        
        LuaDLL.lua_pushnumber(L, end);
        LuaDLL.lua_setfield(L, -2, "endtime");
    }

    public override string GetEventType()
    {
	    return "CGLuaEventPlayAni";
    }

    protected override void AddEventToLua(System.IntPtr L)
    {
	    LuaInterface.LuaStatic.AddGameObject2Lua(L, this);
    }

    public void SetEndTime(float t)
    {
        endTime = t;
    }

    protected override void OnFinish()
    {
        base.OnFinish();
        
        // With no stored table reference there is nothing to hand back to Lua, so only the base
        // finish runs.
        if(mLuaDataTable == LuaDLL.LUA_NOREF)
        {
            return;
        }

        System.IntPtr L = wLua.L.L;
        
        // Stack after these pushes: data table, DramaEvent_Release, a copy of the table, the type
        // string, the drama identity, and then whatever AddEventToLua pushes.
        LuaDLL.lua_rawgeti(L,LuaIndexes.LUA_REGISTRYINDEX, mLuaDataTable);

        LuaDLL.lua_getglobal(L,"DramaEvent_Release");
        LuaDLL.lua_pushvalue(L,-2);
        LuaDLL.lua_pushstring(L,GetEventType());
        LuaDLL.lua_pushstring(L,mDrama.identity);

        AddEventToLua(L);
    
        // Four arguments sit above the function: the table copy, the type, the identity and this
        // event.
        wLua.L.Call(4);

        LuaDLL.lua_pop(L, 1);

    }
}
