/*
 * Makes the LightmapToCharacterConfig type known to Lua without exposing any members. Register
 * stores an empty class table for it. SetMtLink gives the type a named table with a __gc handler
 * and a metatable prepared by createcstable, then enters that table in package.loaded and possibly
 * in the globals.
 */
namespace LuaGenerated
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;

    public class LuaLightmapToCharacterConfig
    {
        /// <summary>
        /// Same reference as LuaStatic.objs, shared with the other wrappers that alias it.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            // Phase values other than the three listed are ignored.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(LightmapToCharacterConfig));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("LightmapToCharacterConfig_");
            // The class table stays empty because nothing is stored in it before it is registered
            // and popped.
            LuaDLL.lua_newtable(L);
            LuaStatic.RegisterClassTable(L, typeof(LightmapToCharacterConfig));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("LightmapToCharacterConfig_");
            LuaStatic.GetClassTable(L, typeof(LightmapToCharacterConfig));
            if (LuaStatic.GetClassMetatable(L, typeof(LightmapToCharacterConfig)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "LightmapToCharacterConfig");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // With [class, T, M] on the stack, the three pushvalue(-4) calls copy class, T and M
            // as the arguments to createcstable.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "LightmapToCharacterConfig");
            // The global binding depends on the mapper accepting the short name; package.loaded
            // gets T either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("LightmapToCharacterConfig"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "LightmapToCharacterConfig");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(LightmapToCharacterConfig));
            // Clears the class table, T, package, loaded and the copy of T pushed for
            // RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
