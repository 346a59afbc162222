/*
 * Hands a cutscene's camera bloom settings to Lua. PushDataToLua writes the timing values and
 * start/end pairs for sun intensity, bloom intensity, linear threshold, soft knee and edge fade
 * width into the table on top of the Lua stack, each under its own field name.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCameraBloom : CGLuaEvent
{
	public float transitionTime;
	public float duration;
	/// <summary>
	/// Starts at 0.1 on a new component and is sent as is, with no range check.
	/// </summary>
	public float speed = 0.1f;

	public float sunIntensityStart;
	public float sunIntensityEnd;
	public float bloomIntensityStart;
	public float bloomIntensityEnd;
	public float bloomThresholdLinearStart;
	public float bloomThresholdLinearEnd;
	public float bloomSoftKneeStart;
	public float bloomSoftKneeEnd;
	public float edgeFadeWidthStart;
	public float edgeFadeWidthEnd;

	protected override void PushDataToLua(System.IntPtr L)
	{
		// Each push is followed by lua_setfield at index -2, which stores the value in the table
		// just below it and pops the value. So a table must be on top of the stack on entry, and
		// it is on top again after every pair.
		LuaDLL.lua_pushnumber(L, transitionTime);
		LuaDLL.lua_setfield(L, -2, "transitionTime");

		LuaDLL.lua_pushnumber(L, duration);
		LuaDLL.lua_setfield(L, -2, "duration");

		LuaDLL.lua_pushnumber(L, speed);
		LuaDLL.lua_setfield(L, -2, "speed");
		
		LuaDLL.lua_pushnumber(L, sunIntensityStart );
		LuaDLL.lua_setfield(L, -2, "sunIntensityStart");
		
		LuaDLL.lua_pushnumber(L, sunIntensityEnd);
		LuaDLL.lua_setfield(L, -2, "sunIntensityEnd");
		
		LuaDLL.lua_pushnumber(L, bloomIntensityStart);
		LuaDLL.lua_setfield(L, -2, "bloomIntensityStart");
		
		LuaDLL.lua_pushnumber(L, bloomIntensityEnd);
		LuaDLL.lua_setfield(L, -2, "bloomIntensityEnd");
		
		LuaDLL.lua_pushnumber(L, bloomThresholdLinearStart);
		LuaDLL.lua_setfield(L, -2, "bloomThresholdLinearStart");
		
		LuaDLL.lua_pushnumber(L, bloomThresholdLinearEnd);
		LuaDLL.lua_setfield(L, -2, "bloomThresholdLinearEnd");
		
		LuaDLL.lua_pushnumber(L, bloomSoftKneeStart);
		LuaDLL.lua_setfield(L, -2, "bloomSoftKneeStart");
		
		LuaDLL.lua_pushnumber(L, bloomSoftKneeEnd);
		LuaDLL.lua_setfield(L, -2, "bloomSoftKneeEnd");
		
		LuaDLL.lua_pushnumber(L, edgeFadeWidthStart);
		LuaDLL.lua_setfield(L, -2, "edgeFadeWidthStart");
		
		LuaDLL.lua_pushnumber(L, edgeFadeWidthEnd);
		LuaDLL.lua_setfield(L, -2, "edgeFadeWidthEnd");
	}
	public override string GetEventType()
	{
		return "CGLuaEventCameraBloom";
	}
}
