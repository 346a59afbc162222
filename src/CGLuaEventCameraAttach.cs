/*
 * Drama event that passes a single id to Lua, stored in its data table under the key id.
 */
using UnityEngine;

public class CGLuaEventCameraAttach : CGLuaEvent
{
    public string id;

    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaInterface.LuaDLL.lua_pushstring(L, this.id);
        LuaInterface.LuaDLL.lua_setfield(L, -2, "id");
    }

    public override string GetEventType()
    {
        return "CGLuaEventCameraAttach";
    }
}
