/*
 * Sends Lua a show or hide action for one kind of in-game object, together with an npc id, as
 * integer fields.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventControlInGameObj : CGLuaEvent
{
	public CONTROLACTION action;
	public CONTROLOBJECT controlObject;
	public int npcId;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushinteger(L,(int)action);
		LuaDLL.lua_setfield(L, -2, "action");
		
		// controlObject is stored under the key "object", not under its field name. Enum values
		// are cast to their ints, so NPC becomes 4 and HIDE becomes 1.
		LuaDLL.lua_pushinteger(L,(int)controlObject);
		LuaDLL.lua_setfield(L, -2, "object");
		
		LuaDLL.lua_pushinteger(L,npcId);
		LuaDLL.lua_setfield(L, -2, "npcId");
	}

	public override string GetEventType()
	{
		return "CGLuaEventControlInGameObj";
	}

	#region enums

	public enum CONTROLACTION
	{
		SHOW		= 0,
		HIDE		= 1,
	}

	public enum CONTROLOBJECT
	{
		HOSTPLAYER		= 0,
		OTHERPLAYER		= 1,
		MASTER			= 2,
		PUPIL			= 3,
		NPC				= 4,
	}

	#endregion
}
