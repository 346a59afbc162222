/*
 * Sentinels from Lua's luaL_ref: -2 means no reference, -1 a nil reference.
 */
namespace LuaInterface
{
    public sealed class LUAREF
    {
        public const int LUA_NOREF = -2;

        public const int LUA_REFNIL = -1;
    }
}
