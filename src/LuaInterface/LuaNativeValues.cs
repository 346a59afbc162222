namespace LuaInterface
{
    /// <summary>
    /// Lua 5.1 values that C# code names through this enum (callers cast them to int).
    /// </summary>
    public enum LuaNativeValues
    {
        LUA_REGISTRYINDEX = LuaIndexes.LUA_REGISTRYINDEX,
        LUA_ENVIRONINDEX = LuaIndexes.LUA_ENVIRONINDEX,
        LUA_GLOBALSINDEX = LuaIndexes.LUA_GLOBALSINDEX,
        LUA_NOREF = LUAREF.LUA_NOREF,
        LUA_REFNIL = LUAREF.LUA_REFNIL,
        LUA_MULTRET = LuaDLL.LUA_MULTRET,
    }
}
