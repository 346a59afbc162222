/*
 * Builds a Lua description of several game players for a cutscene: a display-type string plus five
 * parallel 1-based arrays holding ids, start transforms, scales, wing flags and hide flags.
 */
using UnityEngine;
using LuaInterface;

public class CGLuaEventCreateGamePlayer : CGLuaEvent
{
	public DISPLAY_TYPE displayType = DISPLAY_TYPE.MASTER_APPRENTICE;
	public string[] ids;
	public Transform[] initPoses;
	public float[] scales;
	public bool[] hides;
	public bool[] wingShows;

    protected override void PushDataToLua(System.IntPtr L)
	{
		// num is the entry count for every array. Only MASTER_APPRENTICE sets it, to 2; any other
		// value pushes an empty displayType and leaves all five tables empty.
		int num = 0;

		switch (displayType) {
			case DISPLAY_TYPE.MASTER_APPRENTICE:	num = 2;	LuaDLL.lua_pushstring(L, "master_apprentice");	break;	//目前只有2个人名空缺
		default: 	LuaDLL.lua_pushstring(L, string.Empty);	break;
		}
		LuaDLL.lua_setfield(L, -2, "displayType");

		// Every array follows the same steps. lua_newtable pushes a fresh table, rawseti at -2
		// fills keys 1..num, and setfield at -2 stores it in the outer table. Each C# array must
		// hold at least num items, or the indexing throws.
		LuaDLL.lua_newtable(L);
		for (int i = 0; i < num; ++i) {
			LuaDLL.lua_pushstring(L, ids[i]);
			LuaDLL.lua_rawseti(L, -2, i + 1);
		}
		LuaDLL.lua_setfield(L, -2, "ids");

		LuaDLL.lua_newtable(L);
		for (int i = 0; i < num; ++i) {
			LuaStatic.AddGameObject2Lua(L, initPoses[i]);
			LuaDLL.lua_rawseti(L, -2, i + 1);
		}
		LuaDLL.lua_setfield(L, -2, "initPoses");

		LuaDLL.lua_newtable(L);
		for (int i = 0; i < num; ++i) {
			LuaDLL.lua_pushnumber(L, scales[i]);
			LuaDLL.lua_rawseti(L, -2, i + 1);
		}
		LuaDLL.lua_setfield(L, -2, "scales");

		LuaDLL.lua_newtable(L);
		for (int i = 0; i < num; ++i) {
			LuaDLL.lua_pushboolean(L, wingShows[i]);
			LuaDLL.lua_rawseti(L, -2, i + 1);
		}
		LuaDLL.lua_setfield(L, -2, "wingShows");

		LuaDLL.lua_newtable(L);
		for (int i = 0; i < num; ++i) {
			LuaDLL.lua_pushboolean(L, hides[i]);
			LuaDLL.lua_rawseti(L, -2, i + 1);
		}
		LuaDLL.lua_setfield(L, -2, "hides");
	}
	public override string GetEventType()
	{
		return "CGLuaEventCreateGamePlayer";
	}

	#region enums

	public enum DISPLAY_TYPE
	{
		MASTER_APPRENTICE = 1		//师徒
	}

	#endregion
}
