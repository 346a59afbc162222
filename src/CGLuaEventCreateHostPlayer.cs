/*
 * Describes the host player to Lua for a cutscene, with id, scale, hide, shadow and wing flags and
 * an optional start transform. It also marks the start point in the Scene view.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCreateHostPlayer : CGLuaEvent
{
	/// <summary>
	/// Starts as "hostplayer" on a new component.
	/// </summary>
	public string id = "hostplayer";
	public float scale = 1.0f;
	public Transform initPos;
	public bool hide;
	public bool sexSchool;
	public bool hideShadow;
	public bool wingShow;

 
	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushstring(L, id);
		LuaDLL.lua_setfield(L, -2, "id");
		
		LuaDLL.lua_pushnumber(L, scale);
		LuaDLL.lua_setfield(L, -2, "scale");
		
		LuaDLL.lua_pushboolean(L, hide);
		LuaDLL.lua_setfield(L, -2, "hide");

		LuaDLL.lua_pushboolean(L, sexSchool);
		// The sexSchool flag is stored under the key "bySexSchool".
		LuaDLL.lua_setfield(L, -2, "bySexSchool");

		LuaDLL.lua_pushboolean(L, hideShadow);
		LuaDLL.lua_setfield(L, -2, "hideShadow");

		LuaDLL.lua_pushboolean(L, wingShow);
		LuaDLL.lua_setfield(L, -2, "wingShow");

		// initPos is written only when it is assigned; otherwise Lua reads nil for it.
		if (initPos != null)
		{
			LuaStatic.AddGameObject2Lua(L,initPos);
			LuaDLL.lua_setfield(L, -2, "initPos");
		}
	}

	void OnDrawGizmos()
	{
		// The previous gizmo colour is saved and restored afterwards. The 0.2 sphere is drawn at
		// initPos, or at this object when none is set.
		Color tempColor = Gizmos.color;

		Gizmos.color = Color.magenta;
		Vector3 pos = transform.position;
		if (initPos != null) {
			pos = initPos.position;
		}
		Gizmos.DrawSphere(pos, 0.2f);

		Gizmos.color = tempColor;
	}
	
	public override string GetEventType()
	{
		return "CGLuaEventCreateHostPlayer";
	}
}
