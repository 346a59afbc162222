/*
 * Sends Lua a team member's id, team slot, scale, hide flag and optional start transform. It links
 * the object to that start point in the Scene view.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCreateTeamMember : CGLuaEvent
{
	public string id;
	public float scale = 1.0f;
	public int m_posInTeam;
	public Transform initPos;
	public bool hide;

	protected override void PushDataToLua(System.IntPtr L)
	{
		LuaDLL.lua_pushstring(L, id);
		LuaDLL.lua_setfield(L, -2, "id");
		
		// m_posInTeam is stored under the key "posInTeam".
		LuaDLL.lua_pushinteger(L, m_posInTeam);
		LuaDLL.lua_setfield(L, -2, "posInTeam");
		
		LuaDLL.lua_pushnumber(L, scale);
		LuaDLL.lua_setfield(L, -2, "scale");

		LuaDLL.lua_pushboolean(L, hide);
		LuaDLL.lua_setfield(L, -2, "hide");
		
		if (initPos != null)
		{
			LuaStatic.AddGameObject2Lua(L,initPos);
			LuaDLL.lua_setfield(L, -2, "initPos");
		}
	}
	public override string GetEventType()
	{
		return "CGLuaEventCreateTeamMember";
	}

	void OnDrawGizmos()
	{
		// Draws a green line from this object to initPos only when one is set; otherwise nothing
		// is drawn.
		if (initPos != null) {
			Color tempColor = Gizmos.color;
			Gizmos.color = Color.green;
			Gizmos.DrawLine(transform.position, initPos.position);

			Gizmos.color = tempColor;
		}
	}
}
