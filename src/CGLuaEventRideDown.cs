/*
 * A drama event whose only Lua data is an id string under the key "id". All timing comes from the
 * inherited class.
 */
using UnityEngine;
using LuaInterface;
public class CGLuaEventRideDown : CGLuaEvent
{
    public string id;
    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, id);
        LuaDLL.lua_setfield(L, -2, "id");
    }

    public override string GetEventType()
    {
	return "CGLuaEventRideDown";
    }
}
