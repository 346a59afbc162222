/*
 * Sends Lua an NPC description made of id, TID, scale, hide flag and an optional start transform.
 * It draws that start point as a gizmo.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCreateNPCByTID : CGLuaEvent
{
	public string id;
	public int TID;
	public float scale = 1.0f;
	public Transform initPos;
	public bool hide;
	
	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushstring(L, id);
		LuaDLL.lua_setfield(L, -2, "id");
		
		LuaDLL.lua_pushinteger(L, TID);
		LuaDLL.lua_setfield(L, -2, "TID");
		
		LuaDLL.lua_pushnumber(L, scale);
		LuaDLL.lua_setfield(L, -2, "scale");
		
		LuaDLL.lua_pushboolean(L, hide);
		LuaDLL.lua_setfield(L, -2, "hide");
		
		// Without an initPos the key is not set, so Lua finds nil there.
		if (initPos != null)
		{
			LuaStatic.AddGameObject2Lua(L,initPos);
			LuaDLL.lua_setfield(L, -2, "initPos");
		}
	}
	public override string GetEventType()
	{
		return "CGLuaEventCreateNPCByTID";
	}

	void OnDrawGizmos()
	{
		// Draws a magenta sphere of radius 0.2 at initPos, or at this object when initPos is
		// unset, and then puts back the previous gizmo colour.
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
