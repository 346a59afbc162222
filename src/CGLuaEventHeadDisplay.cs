/*
 * Sends Lua a head display request made of target id, text id, hide flag, duration and a
 * display-type string. It then counts the duration down and finishes the event when the time runs
 * out.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventHeadDisplay : CGLuaEvent
{
	public DISPLAY_TYPE displayType = DISPLAY_TYPE.SPEAK;
	public string targetID = string.Empty;
	public bool isHide;
	public int textID;
	public float duration;

	private float endTime;


	protected override void OnStart()
	{
		// endTime is loaded from duration on every start, before base.OnStart runs.
		endTime = duration;
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		// Time is taken off only while endTime is positive, and OnFinish runs once it is at or
		// below zero. Duration 1.5 with 0.5 s frames finishes on the third update, and 0 or less
		// finishes on the first.
		if (endTime > 0.0f)
		{
			endTime -= Time.deltaTime;
		}
		if (endTime <= 0.0f)
		{
			OnFinish();
		}
	}

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushboolean(L, isHide);
		LuaDLL.lua_setfield(L, -2, "isHide");
		
		LuaDLL.lua_pushinteger(L, textID);
		LuaDLL.lua_setfield(L, -2, "textID");
		
		LuaDLL.lua_pushnumber(L, duration);
		LuaDLL.lua_setfield(L, -2, "duration");
		
		LuaDLL.lua_pushstring(L, targetID);
		LuaDLL.lua_setfield(L, -2, "targetID");
		
		// Enum values map to lowercase strings; SPEAK and any value without a name fall through to
		// "speak".
		switch (displayType) {
			case DISPLAY_TYPE.THINK: LuaDLL.lua_pushstring(L, "think"); break;
			case DISPLAY_TYPE.SHOUT: LuaDLL.lua_pushstring(L, "shout"); break;
		case DISPLAY_TYPE.NAME: LuaDLL.lua_pushstring(L, "name"); break;
			default: LuaDLL.lua_pushstring(L, "speak"); break;
		}
		LuaDLL.lua_setfield(L, -2, "displayType");
	}	

	public override string GetEventType()
	{
		return "CGLuaEventHeadDisplay";
	}

	#region enums

	public enum DISPLAY_TYPE
	{
		SPEAK = 1,	//说话
		THINK = 2,	//思考
		SHOUT = 3,	//喊话
		NAME= 4		
	}

	#endregion
}
