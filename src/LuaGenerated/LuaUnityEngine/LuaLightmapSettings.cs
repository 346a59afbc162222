/*
 * Exposes the static lighting state of Unity's LightmapSettings to Lua as pairs of get_/set_ C
 * callbacks for lightmaps, both lightmap modes, baked color space and light probes. Each callback
 * reads its arguments from the Lua stack of L, pushes any result, returns the number of results,
 * and passes every exception to wlua_error. Initialize is driven once per setup phase: Register
 * builds a table of the callbacks for RegisterClassTable, SetMtLink builds the class metatable and
 * publishes it in package.loaded, and the type-name phase records the type with
 * LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
    public class LuaLightmapSettings
    {
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lightmaps(System.IntPtr L)
        {

            try
            {
                // Array key for the Lua table; it is incremented before use, so keys start at 1 as
                // Lua arrays expect.
                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach (LightmapData var in LightmapSettings.lightmaps)
                {
                    // Casting to object makes this a plain reference test, so only a true null
                    // reference takes this branch.
                    if ((object)var == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, var);
                    }

                    count++;
                    // Stack here is table, value; pushing the key gives table, value, key, and
                    // lua_insert(-2) reorders it to table, key, value so lua_settable(-3) stores
                    // t[count] = value and pops both. With two lightmaps the table ends as {1 =
                    // first, 2 = second}.
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                // The one result is the filled table, which is still on top of the stack.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_lightmaps(System.IntPtr L)
        {

            try
            {
                System.Collections.Generic.List<LightmapData> returnValue = new System.Collections.Generic.List<LightmapData>();
                // Argument 1 must be an array-style table; lua_objlen gives its length, and an
                // empty table yields zero iterations.
                int arrLen = LuaDLL.lua_objlen(L, 1);
                for (int i = 0; i < arrLen; i++)
                {
                    LightmapData objValue = null;
                    LuaDLL.lua_pushinteger(L, i + 1);
                    // lua_gettable pops the key i + 1 and pushes t[i + 1], so index 1 still names
                    // the argument table.
                    LuaDLL.lua_gettable(L, 1);

                    if (!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        // If the element is not a LightmapData, the cast throws and the catch
                        // below reports it to Lua.
                        objValue = (LightmapData)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        objValue = null;
                    }

                    // Popping the element returns the stack to its state before the loop body,
                    // keeping index 1 valid for the next pass.
                    LuaDLL.lua_pop(L, 1);
                    returnValue.Add(objValue);
                }

                // The whole array is replaced at once; nil elements become null entries, and an
                // empty table clears the lightmaps.
                LightmapSettings.lightmaps = returnValue.ToArray();

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lightmapsModeLegacy(System.IntPtr L)
        {

            try
            {
                // The enum is pushed as its underlying integer, so Lua sees a number, not a name.
                LuaDLL.lua_pushinteger(L, (int)LightmapSettings.lightmapsModeLegacy);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_lightmapsModeLegacy(System.IntPtr L)
        {

            try
            {
                // The Lua integer is cast straight to the enum, so callers must pass the enum's
                // numeric value.
                LightmapSettings.lightmapsModeLegacy = (LightmapsModeLegacy)(LuaDLL.lua_tointeger(L, 1));

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lightmapsMode(System.IntPtr L)
        {

            try
            {
                LuaDLL.lua_pushinteger(L, (int)LightmapSettings.lightmapsMode);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_lightmapsMode(System.IntPtr L)
        {

            try
            {
                LightmapSettings.lightmapsMode = (LightmapsMode)(LuaDLL.lua_tointeger(L, 1));

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_bakedColorSpace(System.IntPtr L)
        {

            try
            {
                LuaDLL.lua_pushinteger(L, (int)LightmapSettings.bakedColorSpace);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_bakedColorSpace(System.IntPtr L)
        {

            try
            {
                LightmapSettings.bakedColorSpace = (ColorSpace)(LuaDLL.lua_tointeger(L, 1));

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lightProbes(System.IntPtr L)
        {

            try
            {
                // A null reference still pushes one value, so the getter always returns exactly
                // one result.
                if (LightmapSettings.lightProbes == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, LightmapSettings.lightProbes);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_lightProbes(System.IntPtr L)
        {

            try
            {
                // A nil or missing argument clears the light probes instead of failing in GetObj.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    LightmapSettings.lightProbes = (UnityEngine.LightProbes)Funcs.GetObj(L, 1);
                }
                else
                {
                    LightmapSettings.lightProbes = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Each call handles only the phase it is given, so the host must call it separately for
        /// every phase it needs.
        /// </summary>
        static public void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.LightmapSettings));
                    break;
            }

        }

        static public void Register(System.IntPtr L)
        {
            // The metatable name is set before any function is registered, so the setcfuncfield
            // calls below are made under it.
            LuaDLL.setCurrentMtName("LightmapSettings_");
            LuaDLL.lua_newtable(L);
            // Each callback is pushed, then stored under its own name in the new table at -2,
            // which pops the function.
            LuaDLL.lua_pushcfunction(L, get_lightmaps);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmaps");
            LuaDLL.lua_pushcfunction(L, set_lightmaps);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lightmaps");
            LuaDLL.lua_pushcfunction(L, get_lightmapsModeLegacy);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmapsModeLegacy");
            LuaDLL.lua_pushcfunction(L, set_lightmapsModeLegacy);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lightmapsModeLegacy");
            LuaDLL.lua_pushcfunction(L, get_lightmapsMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmapsMode");
            LuaDLL.lua_pushcfunction(L, set_lightmapsMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lightmapsMode");
            LuaDLL.lua_pushcfunction(L, get_bakedColorSpace);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bakedColorSpace");
            LuaDLL.lua_pushcfunction(L, set_bakedColorSpace);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bakedColorSpace");
            LuaDLL.lua_pushcfunction(L, get_lightProbes);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lightProbes");
            LuaDLL.lua_pushcfunction(L, set_lightProbes);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lightProbes");
            // The table of callbacks is still on top here; after RegisterClassTable it is popped
            // so Register leaves the stack as it found it.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.LightmapSettings));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, since the reference is copied, not
        /// the contents.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;

        static public void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("LightmapSettings_");
            // Fetches the class table stored under this type by Register, so Register has to run
            // before this phase.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.LightmapSettings));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.LightmapSettings)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack now holds class table C, then this new metatable M, which gets a name field
            // and a __gc handler.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "LightmapSettings");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each lua_pushvalue(-4) copies the item four slots down, so after three pushes the
            // call receives C, M and the empty table N in that order; lua_pcall consumes the
            // function and its three arguments.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes N the metatable of M and pops N, leaving C and M.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // With package and package.loaded pushed, -3 is M, so
            // require("UnityEngine.LightmapSettings") returns M.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.LightmapSettings");

            // The short global name is only set when the mapper accepts it as a valid short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("LightmapSettings"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "LightmapSettings");
            }

            // M is pushed again for RegisterUserdataMetatable; the final pop of five removes C, M,
            // package, package.loaded and this copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.LightmapSettings));
            LuaDLL.lua_pop(L, 5);
        }
    }
}
