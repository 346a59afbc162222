/*
 * Passes one integer filter id to Lua under the key "typeId" for a camera filter event.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCameraFilter : CGLuaEvent
{
	public int typeId;

	protected override void PushDataToLua(System.IntPtr L)
	{

		LuaDLL.lua_pushinteger(L,typeId);
		LuaDLL.lua_setfield(L, -2, "typeId");
	}
	public override string GetEventType()
	{
		return "CGLuaEventCameraFilter";
	}
}
