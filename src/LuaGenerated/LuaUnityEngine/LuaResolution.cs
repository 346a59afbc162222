/*
 * Lets Lua scripts read and write the height, width and refreshRate of a UnityEngine.Resolution
 * through native get_/set_ callbacks, each taking the struct from Lua stack slot 1. Initialize
 * runs one setup phase per call. Register builds a table of these callbacks and registers it for
 * the Resolution type. SetMtLink fetches that table back by type and wraps it in a named table
 * whose metatable the Lua global createcstable fills in. It then publishes the wrapper in
 * package.loaded and, when allowed, as a global.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    using UnityEngine;

    public class LuaResolution
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so entries are shared with it.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// The attribute lets this static method be passed to native Lua as a lua_CFunction in AOT
        /// builds such as IL2CPP.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_height(System.IntPtr L)
        {
            try
            {
                UnityEngine.Resolution obj = (UnityEngine.Resolution)LuaInterface.Funcs.GetObj(L, 1);
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.height);
                // Returning 1 tells Lua that one value, the height, was pushed.
                return 1;
            }
            catch (System.Exception e)
            {
                // Any exception, including a failed cast when slot 1 is not a Resolution, goes to
                // wlua_error, and its return value becomes this callback's result.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_height(System.IntPtr L)
        {
            try
            {
                UnityEngine.Resolution obj = (UnityEngine.Resolution)LuaInterface.Funcs.GetObj(L, 1);
                // Resolution is a struct, so obj is an unboxed copy and this assignment changes
                // only the copy.
                obj.height = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                // Writing the copy back into slot 1 is what Lua sees; without it, setting height
                // to 720 would be lost.
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_width(System.IntPtr L)
        {
            try
            {
                UnityEngine.Resolution obj = (UnityEngine.Resolution)LuaInterface.Funcs.GetObj(L, 1);
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.width);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_width(System.IntPtr L)
        {
            try
            {
                UnityEngine.Resolution obj = (UnityEngine.Resolution)LuaInterface.Funcs.GetObj(L, 1);
                // As in set_height, this changes a copy that only ModifyValue makes visible to
                // Lua.
                obj.width = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_refreshRate(System.IntPtr L)
        {
            try
            {
                UnityEngine.Resolution obj = (UnityEngine.Resolution)LuaInterface.Funcs.GetObj(L, 1);
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.refreshRate);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_refreshRate(System.IntPtr L)
        {
            try
            {
                UnityEngine.Resolution obj = (UnityEngine.Resolution)LuaInterface.Funcs.GetObj(L, 1);
                obj.refreshRate = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            // Each call handles one phase; any other initializeType does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaResolution.Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaResolution.SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaInterface.LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Resolution));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Resolution_");
            // Each function is pushed above the new table, so -2 addresses the table when the
            // function is stored under its Lua name.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");

            LuaDLL.lua_pushcfunction(L, set_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_height");

            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");

            LuaDLL.lua_pushcfunction(L, set_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_width");

            LuaDLL.lua_pushcfunction(L, get_refreshRate);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_refreshRate");

            LuaDLL.lua_pushcfunction(L, set_refreshRate);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_refreshRate");

            // The filled table is registered for the Resolution type and then popped, leaving the
            // stack as it was found; SetMtLink asks for it by the same type.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Resolution));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Resolution_");
            // The class table is pushed; if a class metatable exists, it is pushed, attached to
            // the class table and popped.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Resolution));

            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Resolution)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }

            // The wrapper table gets a name field and GameObjectGC as its __gc entry.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Resolution");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // The three pushvalue -4 calls each copy a value that shifts one place as the stack
            // grows: first the class table, then the wrapper, then this new table. createcstable
            // receives them as its three arguments and is expected to return nothing.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // The new table becomes the wrapper's metatable and is popped, leaving the class table
            // and the wrapper.
            LuaDLL.lua_setmetatable(L, -2);
            // With package and package.loaded pushed, the wrapper sits at -3, so
            // require("UnityEngine.Resolution") returns it.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Resolution");

            if( LuaStringToTypeMapper.Instance.IsValidTypeShortName("Resolution") )
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Resolution");
            }

            // The wrapper is pushed once more for RegisterUserdataMetatable. The final pop of five
            // removes the class table, the wrapper, package, package.loaded and this copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Resolution));
            LuaDLL.lua_pop(L, 5);
        }
    }
}
