using System;

namespace LuaInterface
{
    public class Funcs
    {
        /// <summary>
        /// The C# object behind the userdata at idx (boxed structs are unboxed by the caller's
        /// cast); strings, numbers and booleans come back as string, double and bool; a table whose
        /// metatable is the Vector2, Vector3 or Rect class table (lua/Types) as that value; else null.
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
                case LuaTypes.LUA_TTABLE:
                    if (HasClass(L, idx, "Vector2")) return LuaStatic.ReadVector2FromLua(L, idx);
                    if (HasClass(L, idx, "Vector3")) return LuaStatic.ReadVector3FromLua(L, idx);
                    if (HasClass(L, idx, "Rect")) return LuaStatic.ReadRectFromLua(L, idx);
                    return null;
                default:
                    return null;
            }
        }

        static bool HasClass(IntPtr L, int idx, string className)
        {
            if (LuaDLL.lua_getmetatable(L, idx) == 0) return false;
            LuaDLL.lua_getglobal(L, className);
            bool same = LuaDLL.lua_rawequal(L, -1, -2) != 0;
            LuaDLL.lua_pop(L, 2);
            return same;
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
