using System;

namespace LuaInterface
{
    /// <summary>
    /// A Lua value (usually a callback function) kept alive in the registry for C#.
    /// </summary>
    public class LuaRegistryRef : IDisposable
    {
        int reference = LuaDLL.LUA_NOREF;

        /// <summary>Pops the top value and refs it.</summary>
        public static LuaRegistryRef CreateRef(IntPtr L)
        {
            LuaRegistryRef r = new LuaRegistryRef();
            r.reference = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            return r;
        }

        public void PushValue(IntPtr L)
        {
            LuaDLL.lua_rawgeti(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
        }

        public void Unref(IntPtr L)
        {
            if (reference != LuaDLL.LUA_NOREF)
            {
                LuaDLL.luaL_unref(L, LuaIndexes.LUA_REGISTRYINDEX, reference);
                reference = LuaDLL.LUA_NOREF;
            }
        }

        /// <summary>Calls the value with no arguments on the main state; errors are logged.</summary>
        public void Call()
        {
            if (reference == LuaDLL.LUA_NOREF || wLua.L == null)
                return;
            PushValue(wLua.L.L);
            wLua.L.Call(0);
        }

        public void Dispose()
        {
            if (wLua.L != null)
                Unref(wLua.L.L);
        }
    }
}
