/*
 * Makes System.Security.AccessControl.FileSecurity known to Lua as a type with no callable
 * members. Initialize runs one phase per call: Register files an empty class table, SetMtLink
 * builds a metatable named "FileSecurity" with a __gc handler and publishes it in package.loaded,
 * and the type-name phase records the type with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
namespace LuaGenerated.LuaSystem.LuaSecurity.LuaAccessControl
{
    public class LuaFileSecurity
    {
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        public static void Register (IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName ("FileSecurity_");
            LuaInterface.LuaDLL.lua_newtable (L);
            // No lua_pushcfunction calls precede this, so the class table filed for FileSecurity
            // is empty and Lua code can reach no FileSecurity members through it.
            LuaInterface.LuaStatic.RegisterClassTable (L, typeof (System.Security.AccessControl.FileSecurity));
            LuaInterface.LuaDLL.lua_pop (L, 1);
        }

        /// <summary>
        /// Uses the same stack sequence as the System.Object binding: the class table, the named
        /// metatable and its createcstable-built metatable are set up, and five values are popped
        /// at the end.
        /// </summary>
        public static void SetMtLink (IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName ("FileSecurity_");
            LuaInterface.LuaStatic.GetClassTable (L, typeof (System.Security.AccessControl.FileSecurity));
            if (LuaInterface.LuaStatic.GetClassMetatable (L, typeof (System.Security.AccessControl.FileSecurity)))
                LuaInterface.LuaDLL.lua_setmetatable (L, -2);
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_pushstring (L, "FileSecurity");
            LuaInterface.LuaDLL.lua_setfield (L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction (L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_getglobal (L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pcall (L, 3, 0, 0);
            LuaInterface.LuaDLL.lua_setmetatable (L, -2);
            LuaInterface.LuaDLL.lua_getglobal (L, "package");
            LuaInterface.LuaDLL.lua_getfield (L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue (L, -3);
            LuaInterface.LuaDLL.lua_setfield (L, -2, "System.Security.AccessControl.FileSecurity");
            // The bare global "FileSecurity" is set only when the mapper accepts that short name;
            // otherwise Lua reaches the table through require of the full type name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName ("FileSecurity")) {
                LuaInterface.LuaDLL.lua_pushvalue (L, -3);
                LuaInterface.LuaDLL.lua_setglobal (L, "FileSecurity");
            }
            LuaInterface.LuaDLL.lua_pushvalue (L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable (L, typeof (System.Security.AccessControl.FileSecurity));
            LuaInterface.LuaDLL.lua_pop (L, 5);
        }

        /// <summary>
        /// Values other than the three handled phases fall through and do nothing.
        /// </summary>
        public static void Initialize (IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                LuaFileSecurity.Register (L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink (L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType (typeof (System.Security.AccessControl.FileSecurity));
                break;
            }
        }
    }
}
