/*
 * Sends Lua an object id and whether to hide that object; hide is true on a new component.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventHideObj : CGLuaEvent
{
	public string id;
	public bool hide = true;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushboolean(L, hide);
		LuaDLL.lua_setfield(L, -2, "hide");
		
		LuaDLL.lua_pushstring(L, id);
		LuaDLL.lua_setfield(L, -2, "id");
	}

	public override string GetEventType()
	{
		return "CGLuaEventHideObj";
	}
}
