/*
 * Makes the LinearMotor type known to Lua with no members bound. Initialize routes each setup
 * phase to one of three steps: adding the type to the name mapper, registering an empty class
 * table, or building the type's named table and publishing it.
 */
namespace LuaGenerated
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;

    public class LuaLinearMotor
    {
        /// <summary>
        /// Aliases the shared LuaStatic.objs dictionary rather than holding a map of its own.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(LinearMotor));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("LinearMotor_");
            LuaDLL.lua_newtable(L);
            // No functions are stored first, so Lua sees an empty class table for LinearMotor.
            LuaStatic.RegisterClassTable(L, typeof(LinearMotor));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("LinearMotor_");
            LuaStatic.GetClassTable(L, typeof(LinearMotor));
            // A class metatable, when one exists, is attached to the class table before the named
            // table is built.
            if (LuaStatic.GetClassMetatable(L, typeof(LinearMotor)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "LinearMotor");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // createcstable receives the class table, the named table and the new metatable; any
            // results it returns are discarded.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // require('LinearMotor') then yields the named table stored in package.loaded.
            LuaDLL.lua_setfield(L, -2, "LinearMotor");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("LinearMotor"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "LinearMotor");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(LinearMotor));
            // The five popped values are the class table, the named table, package, loaded and the
            // copy made for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
