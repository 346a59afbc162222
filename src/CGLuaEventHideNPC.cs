/*
 * Sends one boolean, hide, to Lua for an NPC hide event; it is true on a new component.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventHideNPC : CGLuaEvent
{
	public bool hide = true;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushboolean(L, hide);
		LuaDLL.lua_setfield(L, -2, "hide");
	}

	public override string GetEventType()
	{
		return "CGLuaEventHideNPC";
	}
}
