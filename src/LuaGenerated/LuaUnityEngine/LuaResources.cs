/*
 * Exposes Resources.Load, Resources.UnloadAsset and Resources.UnloadUnusedAssets to Lua as native
 * callbacks that take their arguments from the Lua stack. Results go back to Lua through
 * AddGameObject2Lua. Initialize runs one setup phase per call: Register builds the callback table
 * and registers it for the Resources type. SetMtLink wraps that table in a named table with a __gc
 * handler and lets createcstable fill the wrapper's metatable. It then publishes the wrapper under
 * package.loaded["UnityEngine.Resources"] and, when the mapper allows it, as the global Resources.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    using UnityEngine;

    public class LuaResources
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Load(System.IntPtr L)
        {
            try
            {
                System.String arg0 = null;
                // The path is read from slot 1 and passed to Resources.Load with no type filter.
                arg0 = LuaInterface.LuaDLL.lua_tostring(L, 1);
                UnityEngine.Object o = UnityEngine.Resources.Load(arg0);
                // UnityEngine.Object overloads ==, so an asset that is missing or already
                // destroyed takes this branch and Lua receives a plain null.
                if (o == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }

                // One value, the asset or null, is returned to Lua.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UnloadAsset(System.IntPtr L)
        {
            try
            {
                UnityEngine.Object arg0 = null;

                // A missing or nil argument becomes a null Object instead of going through GetObj.
                if (LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = null;
                }
                else
                {
                    arg0 = (UnityEngine.Object)LuaInterface.Funcs.GetObj(L, 1);
                }

                // Nothing is pushed, so Lua gets no results.
                UnityEngine.Resources.UnloadAsset(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UnloadUnusedAssets(System.IntPtr L)
        {
            try
            {
                // The AsyncOperation for the unload is pushed as this call's single result.
                UnityEngine.AsyncOperation o = UnityEngine.Resources.UnloadUnusedAssets();
                if (o == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Phases run one per call; any other initializeType does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaResources.Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaResources.SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaInterface.LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Resources));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Resources_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, Load);
            // The function sits above the new table, so -2 addresses the table.
            LuaDLL.wlua_setcfuncfield(L, -2, "Load");

            LuaDLL.lua_pushcfunction(L, UnloadAsset);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadAsset");

            LuaDLL.lua_pushcfunction(L, UnloadUnusedAssets);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnloadUnusedAssets");

            // The table is registered for the Resources type and popped, which leaves the stack
            // balanced.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Resources));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Resources_");
            // The class table registered by Register is fetched by type; an existing class
            // metatable is attached to it.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Resources));

            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Resources)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Resources");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // The three pushvalue -4 calls pass the class table, the wrapper and the new metatable
            // to createcstable, which returns nothing.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Resources");

            // The global Resources is set only when the mapper accepts the short name.
            if( LuaStringToTypeMapper.Instance.IsValidTypeShortName("Resources") )
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Resources");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Resources));
            // The five pops clear the class table, the wrapper, package, package.loaded and the
            // copy given to RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
