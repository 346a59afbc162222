/*
 * Passes two flags to Lua, hideScene and hideUI. Both are true on a new component, so by default
 * the scene and the UI are both hidden.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventHideScene : CGLuaEvent
{
	//	CGMgr中放所有的场景物体
	public bool hideScene = true;
	
	//	UI中放主角的名字，主角，还有黑屏
	public bool hideUI = true;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushboolean(L, hideScene);
		LuaDLL.lua_setfield(L, -2, "hideScene");

		LuaDLL.lua_pushboolean(L, hideUI);
		LuaDLL.lua_setfield(L, -2, "hideUI");
	}

	public override string GetEventType()
	{
		return "CGLuaEventHideScene";
	}
}
