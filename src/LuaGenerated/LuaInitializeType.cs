/*
 * Three initialization step codes numbered 0 to 2.
 */
namespace LuaGenerated
{
	public enum LuaInitializeType
	{
		LUA_REGISTER = 0,
		LUA_SET_MTLINK = 1,
		LUA_ADD_TYPE_NAME = 2,
	}
}
