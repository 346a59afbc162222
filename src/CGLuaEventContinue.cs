/*
 * Keeps a cutscene event running for continueTime seconds after pushing its action code and that
 * time to Lua.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventContinue : CGLuaEvent
{
	public int action;	//1切宠物，2主角恢复行动，3镜头回到控制者上
	public float continueTime;
	protected float mContinueTime;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushnumber(L,action);
		LuaDLL.lua_setfield(L, -2, "action");

		LuaDLL.lua_pushnumber(L,continueTime);
		LuaDLL.lua_setfield(L, -2, "continueTime");
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		// Elapsed time adds up every frame. With continueTime 2 and 0.5 s frames, Finish runs on
		// the fourth update; a continueTime of 0 or less finishes on the first.
		mContinueTime += Time.deltaTime;
		if(mContinueTime >= continueTime) {
			Finish();
		}
	}

	public override string GetEventType()
	{
		return "CGLuaEventContinue";
	}
}
