/*
 * Sends Lua the inHand boolean and the player id hostid, which is empty by default, each under its
 * own field name.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventHostPlayerChangeWeapon : CGLuaEvent
{
	public bool inHand;	//true切换为手上有武器状态，false切换为武器背在后面的状态
	public string hostid = string.Empty;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushboolean(L, inHand);
		LuaDLL.lua_setfield(L, -2, "inHand");
		LuaDLL.lua_pushstring(L, hostid);
		LuaDLL.lua_setfield(L, -2, "hostid");
	}		

	public override string GetEventType()
	{
		return "CGLuaEventHostPlayerChangeWeapon";
	}
}
