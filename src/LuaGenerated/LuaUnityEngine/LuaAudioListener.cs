/*
 * Registers UnityEngine.AudioListener with Lua without exposing any properties or methods.
 * Register still stores an empty class table, so SetMtLink's lookup of the class table has
 * something to find. SetMtLink gives the type the same name table, __gc handler, module entry,
 * optional global and userdata metatable as the bindings with accessors.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    

    public class LuaAudioListener
    {
        // *** LUA CALLBACKS ****
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        // *** LUA CALLBACKS ****
        // *** LUA FUNCTIONS ****
        // *** LUA FUNCTIONS ****
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            if (initializeType == LuaInitializeType.LUA_REGISTER)
            {
                Register(L);
            }
            else if (initializeType == LuaInitializeType.LUA_SET_MTLINK)
            {
                SetMtLink(L);
            }
            else if (initializeType == LuaInitializeType.LUA_ADD_TYPE_NAME)
            {
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.AudioListener));
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("AudioListener_");
            // The table gets no fields because no callbacks are defined; it is passed on empty to
            // RegisterClassTable.
            LuaDLL.lua_newtable(L);
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.AudioListener));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("AudioListener_");
            LuaStatic.GetClassTable(L, typeof(UnityEngine.AudioListener));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.AudioListener)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "AudioListener");
            LuaDLL.lua_setfield(L, -2, "name");
            // Even with no accessors, values using this table as metatable still get
            // LuaStatic.GameObjectGC run when Lua collects them.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            //subclass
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
            // require("UnityEngine.AudioListener") returns this name table from package.loaded.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.AudioListener");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AudioListener"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "AudioListener");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.AudioListener));
            // The count of five assumes RegisterUserdataMetatable leaves its argument copy in
            // place alongside the four values pushed before it.
            LuaDLL.lua_pop(L, 5);            
        }
    }
}
