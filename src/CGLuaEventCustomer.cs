/*
 * Passes an integer type and a string data value to Lua under the keys "type" and "data".
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCustomer : CGLuaEvent
{
	public int type;
	public string data;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushinteger(L, type);
		LuaDLL.lua_setfield(L,-2,"type");
		LuaDLL.lua_pushstring(L, data);
		LuaDLL.lua_setfield(L,-2,"data");
	}
	public override string GetEventType()
	{
		return "CGLuaEventCustomer";
	}
}
