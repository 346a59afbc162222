/*
 * Sends a cutscene's depth-of-field settings to Lua: the shared timing fields plus start/end
 * values for focal point, smoothness and foreground blur extrude, each stored in the table on top
 * of the Lua stack under its field name.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCameraDOF : CGLuaEvent
{
	public float transitionTime;
	public float duration;
	public float speed = 0.1f;

	public float focalPointStart;
	public float focalPointEnd;
	public float smoothnessStart;
	public float smoothnessEnd;
	public float foregroundBlurExtrudeStart;
	public float foregroundBlurExtrudeEnd;
	
	protected override void PushDataToLua(System.IntPtr L)
	{
		// Every value goes through lua_pushnumber, so Lua gets floats. The table stays on top
		// because each lua_setfield pops only the value pushed before it.
		LuaDLL.lua_pushnumber(L, transitionTime);
		LuaDLL.lua_setfield(L, -2, "transitionTime");

		LuaDLL.lua_pushnumber(L, duration);
		LuaDLL.lua_setfield(L, -2, "duration");

		LuaDLL.lua_pushnumber(L, speed);
		LuaDLL.lua_setfield(L, -2, "speed");
		
		LuaDLL.lua_pushnumber(L, focalPointStart );
		LuaDLL.lua_setfield(L, -2, "focalPointStart");
		
		LuaDLL.lua_pushnumber(L, focalPointEnd);
		LuaDLL.lua_setfield(L, -2, "focalPointEnd");
		
		LuaDLL.lua_pushnumber(L, smoothnessStart);
		LuaDLL.lua_setfield(L, -2, "smoothnessStart");
		
		LuaDLL.lua_pushnumber(L, smoothnessEnd);
		LuaDLL.lua_setfield(L, -2, "smoothnessEnd");
		
		LuaDLL.lua_pushnumber(L, foregroundBlurExtrudeStart);
		LuaDLL.lua_setfield(L, -2, "foregroundBlurExtrudeStart");
		
		LuaDLL.lua_pushnumber(L, foregroundBlurExtrudeEnd);
		LuaDLL.lua_setfield(L, -2, "foregroundBlurExtrudeEnd");
		
	}
	public override string GetEventType()
	{
		return "CGLuaEventCameraDOF";
	}
}
