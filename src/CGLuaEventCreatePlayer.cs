/*
 * Sends Lua a player description made of id, resourceID, scale, hide flag and an optional start
 * transform. It marks that start point with a gizmo.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCreatePlayer : CGLuaEvent
{
	public string id;
	public int resourceID;
	public float scale = 1.0f;
	public Transform initPos;
	public bool hide ;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushstring(L, id);
		LuaDLL.lua_setfield(L, -2, "id");

		LuaDLL.lua_pushinteger(L, resourceID);
		LuaDLL.lua_setfield(L, -2, "resourceID");

		LuaDLL.lua_pushnumber(L, scale);
		LuaDLL.lua_setfield(L, -2, "scale");
		
		LuaDLL.lua_pushboolean(L, hide);
		LuaDLL.lua_setfield(L, -2, "hide");

		// The initPos key is set only for an assigned transform; otherwise it stays nil in Lua.
		if (initPos != null)
		{
			LuaStatic.AddGameObject2Lua(L,initPos);
			LuaDLL.lua_setfield(L, -2, "initPos");
		}
	}
	public override string GetEventType()
	{
		return "CGLuaEventCreatePlayer";
	}

	void OnDrawGizmos()
	{
		// A magenta 0.2 sphere goes at initPos, or at this object when initPos is missing, and the
		// earlier gizmo colour is restored.
		Color tempColor = Gizmos.color;

		Gizmos.color = Color.magenta;
		Vector3 pos = transform.position;
		if (initPos != null) {
			pos = initPos.position;
		}
		Gizmos.DrawSphere(pos, 0.2f);

		Gizmos.color = tempColor;
	}
}
