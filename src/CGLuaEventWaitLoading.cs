/*
 * A drama event whose only Lua data is the suspend flag under the key "suspend". It adds no
 * timing, so finishing follows the inherited behaviour.
 */
using UnityEngine;
using LuaInterface;
public class CGLuaEventWaitLoading : CGLuaEvent
{
    public bool    suspend = false;

    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushboolean(L, suspend);
        LuaDLL.lua_setfield(L, -2, "suspend");
    }

    public override string GetEventType()
    {
	    return "CGLuaEventWaitLoading";
    }
}
