/*
 * A drama event that sends an effect's id, resource ID and duration to Lua, with the duration
 * under the key "time". When the duration is positive, it is counted down each frame and OnFinish
 * is called in the frame it reaches zero or below.
 */
using UnityEngine;
using LuaInterface;
public class CGLuaEventPlayFx : CGLuaEvent
{
    public int      resourceID=0;
    public float    duration = -1.0f;
    public string   id = null;
    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, id);
        LuaDLL.lua_setfield(L, -2, "id");

        LuaDLL.lua_pushinteger(L, resourceID);
        LuaDLL.lua_setfield(L, -2, "resourceID");

        LuaDLL.lua_pushnumber(L, duration);
        LuaDLL.lua_setfield(L, -2, "time");
    }

    public override string GetEventType()
    {
	    return "CGLuaEventPlayFx";
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // A duration of zero or less, such as the default -1, is never counted down, so this class
        // then never finishes the event itself.
        if(duration > 0.0f)
        {
            duration -= Time.deltaTime;
            if(duration <= 0.0f)
            {
                OnFinish();
            }
        }
    }
}
