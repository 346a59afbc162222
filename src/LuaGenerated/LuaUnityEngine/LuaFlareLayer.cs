/*
 * Registers UnityEngine.FlareLayer with Lua using the same phased setup as the other generated
 * bindings, but with no member functions. Register stores an empty class table, and SetMtLink
 * links its metatable and publishes a declaration table under
 * package.loaded["UnityEngine.FlareLayer"] and, when the mapper allows the short name, as the
 * global FlareLayer.
 */
using LuaInterface;

using System;
using System.Collections.Generic;
namespace LuaGenerated.LuaUnityEngine
{
    public class LuaFlareLayer
    {
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        static LuaInterface.lua_CFunction fda;

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.FlareLayer));
                    break;
            }
        }
        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("FlareLayer_");
            LuaInterface.LuaDLL.lua_newtable(L);
            // The class table stays empty because no FlareLayer members are bound.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.FlareLayer));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("FlareLayer_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.FlareLayer));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.FlareLayer)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // fake class declare
            LuaInterface.LuaDLL.lua_newtable(L);

            LuaInterface.LuaDLL.lua_pushstring(L, "FlareLayer");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Passes class table, declaration table and the metatable-to-be to createcstable,
            // which fills in the metatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.FlareLayer");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("FlareLayer"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "FlareLayer");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.FlareLayer));
            // Pops the class table, declaration table, package, package.loaded and the copy given
            // to RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
