/*
 * Sends one boolean, useCGCamera, to Lua for a change-camera event; it is true on a new component.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventChangeCamera : CGLuaEvent
{
	public bool useCGCamera = true;

	protected override void PushDataToLua(System.IntPtr L)
	{

		LuaDLL.lua_pushboolean(L, useCGCamera);
		LuaDLL.lua_setfield(L, -2, "useCGCamera");
	}		

	public override string GetEventType()
	{
		return "CGLuaEventChangeCamera";
	}
}
