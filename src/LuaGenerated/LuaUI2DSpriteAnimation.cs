/*
 * Binds UI2DSpriteAnimation to Lua in the same phases as the UI2DSprite binding. Register passes a
 * table with no callbacks to RegisterClassTable. SetMtLink builds a named table with a __gc
 * handler, runs createcstable on it, and publishes it through package.loaded.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUI2DSpriteAnimation
    {
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
            case LuaInitializeType.LUA_REGISTER:   Register(L); break;
            case LuaInitializeType.LUA_SET_MTLINK: SetMtLink(L); break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UI2DSpriteAnimation));
                break;
            }
        }


        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UI2DSpriteAnimation_");
            // The table stays empty before it goes to RegisterClassTable and is popped.
            LuaDLL.lua_newtable(L);

            LuaStatic.RegisterClassTable(L, typeof(UI2DSpriteAnimation));
            LuaDLL.lua_pop(L, 1);
        }


        /// <summary>
        /// Refers to the same shared LuaStatic.objs dictionary.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UI2DSpriteAnimation_");
            LuaStatic.GetClassTable(L, typeof(UI2DSpriteAnimation));
            if (LuaStatic.GetClassMetatable(L, typeof(UI2DSpriteAnimation)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushstring(L, "UI2DSpriteAnimation");
            LuaDLL.lua_setfield(L, -2, "name");

            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // createcstable receives the class table, the named table and this empty table, which
            // then becomes the named table's metatable.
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
            // Makes require("UI2DSpriteAnimation") return the named table; the global is set only
            // if the short name is valid.
            LuaDLL.lua_setfield(L, -2, "UI2DSpriteAnimation");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UI2DSpriteAnimation"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UI2DSpriteAnimation");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UI2DSpriteAnimation));
            LuaDLL.lua_pop(L, 5);
        }
    }
}
