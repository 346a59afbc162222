/*
 * Pairs a name with a native Lua function and installs an array of such pairs into a named global
 * table, extending that table if the global already holds one.
 */
using UnityEngine;
using System;

namespace LuaInterface
{
    public struct LuaL_Reg
    {
        private String name;
        private lua_CFunction func;

        public LuaL_Reg(String _name, lua_CFunction _func)
        {
            name = _name;
            func = _func;
        }

        public static void LuaL_SetFuncs(System.IntPtr L, String package, LuaL_Reg[] funcs)
        {
            //如果已存在，则使用，不新建。
            bool exist = true;

            LuaDLL.lua_getglobal(L, package);
            // A nil global gets a fresh table, which setglobal below assigns under the package
            // name.
            if (LuaDLL.lua_isnil(L, -1))
            {
                exist = false;
                LuaDLL.lua_newtable(L);
            }
            for (int i = 0; i < funcs.Length; i++)
            {
                LuaDLL.lua_pushcfunction(L, funcs[i].func);
                // A later entry with the same name overwrites an earlier one.
                LuaDLL.lua_setfield(L, -2, funcs[i].name);
            }
            if (!exist)
            {
                LuaDLL.lua_setglobal(L, package);
            }
            else
            {
                LuaDLL.lua_pop(L, 1);
            }
        }
    }
}
