/*
 * Lua thread status codes from 1 to 5; no member has the value 0, so default(LuaThreadStatus) has
 * no name.
 */
using LuaInterface;

namespace LuaInterface
{
	public enum LuaThreadStatus
	{
		LUA_YIELD	= 1,
		LUA_ERRRUN	= 2,
		LUA_ERRSYNTAX	= 3,
		LUA_ERRMEM	= 4,
		LUA_ERRERR	= 5,
	}
}
