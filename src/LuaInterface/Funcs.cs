using System;

namespace LuaInterface
{
    public class Funcs
    {
        /// <summary>
        /// The C# object behind the userdata at idx (boxed structs are unboxed by the caller's
        /// cast); strings, numbers and booleans come back as string, double and bool; else null.
        /// </summary>
        public static object GetObj(IntPtr L, int idx)
        {
            switch (LuaDLL.lua_type(L, idx))
            {
                case LuaTypes.LUA_TUSERDATA:
                    object o;
                    LuaStatic.GetObj(LuaDLL.lua_touserdata(L, idx), out o);
                    return o;
                case LuaTypes.LUA_TSTRING:
                    return LuaDLL.lua_tostring(L, idx);
                case LuaTypes.LUA_TNUMBER:
                    return LuaDLL.lua_tonumber(L, idx);
                case LuaTypes.LUA_TBOOLEAN:
                    return LuaDLL.lua_toboolean(L, idx);
                default:
                    return null;
            }
        }

        /// <summary>Writes a modified struct back to the userdata at idx.</summary>
        public static void ModifyValue(IntPtr L, int idx, object value)
        {
            IntPtr ud = LuaDLL.lua_touserdata(L, idx);
            if (ud != IntPtr.Zero && LuaStatic.objs.ContainsKey(ud.ToInt64()))
                LuaStatic.objs[ud.ToInt64()] = value;
        }
    }
}
