/*
 * Extends the create-player event with a driver id and a shadow flag, which defaults to true, for
 * Lua.
 */
using UnityEngine;
using LuaInterface;
public class CGLuaEventRideOn : CGLuaEventCreatePlayer
{
    public string driverid;
    public bool shadow = true;
    protected override void PushDataToLua(System.IntPtr L)
    {
        // The base call fills the table with the create-player fields first, and these two keys
        // are added to the same table afterwards.
        base.PushDataToLua(L);
        LuaDLL.lua_pushstring(L, driverid);
        LuaDLL.lua_setfield(L, -2, "driverid");
        LuaDLL.lua_pushboolean(L, shadow);
        LuaDLL.lua_setfield(L, -2, "shadow");
    }

    public override string GetEventType()
    {
	    return "CGLuaEventRideOn";
    }
}
