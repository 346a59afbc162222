/*
 * Lets Lua read and write UnityEngine.Texture's anisoLevel, filterMode, width, height, mipMapBias
 * and wrapMode, and call the static SetGlobalAnisotropicFilteringLimits. Each instance accessor
 * reads the receiver from stack slot 1 and raises a Lua error if it is not a Texture. Getters push
 * one result; setters read the value from slot 2 and return zero results. Enum properties travel
 * as their integer values. Register collects all thirteen callbacks into the class table, and
 * SetMtLink builds and publishes the metatable. Initialize chooses which of these steps runs for a
 * given phase.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

namespace LuaGenerated.LuaUnityEngine
{
    public class LuaTexture
    {
        /// <summary>
        /// Refers to the same dictionary as LuaStatic.objs, so entries are shared with it.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_anisoLevel(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    // lua_error does not return normally, so this value never reaches Lua; it only
                    // completes the method.
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, obj.anisoLevel);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_anisoLevel(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tointeger yields 0 when slot 2 is not convertible to a number, so a missing
                // argument sets the level to 0 instead of failing here.
                obj.anisoLevel = LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_filterMode(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum goes to Lua as its integer, for example FilterMode.Bilinear as 1, so
                // Lua code compares against numbers.
                LuaDLL.lua_pushinteger(L, (int)obj.filterMode);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_filterMode(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Any integer is cast to FilterMode without a range check. For example, 2 becomes
                // FilterMode.Trilinear.
                obj.filterMode = (FilterMode)LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_width(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, obj.width);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_width(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The width comes from slot 2 as an integer. Whatever Texture.width's setter does
                // with it, including throwing, is caught below and reported as a Lua error.
                obj.width = LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_height(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, obj.height);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_height(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.height = LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mipMapBias(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // mipMapBias is a float, pushed as a Lua number, which is a double in standard
                // Lua.
                LuaDLL.lua_pushnumber(L, obj.mipMapBias);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_mipMapBias(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The Lua number is narrowed from double to float, so for example 0.1 is stored as
                // the nearest float value.
                obj.mipMapBias = (float)LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_wrapMode(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Sent as the integer value of TextureWrapMode, for example Repeat as 0 and Clamp
                // as 1.
                LuaDLL.lua_pushinteger(L, (int)obj.wrapMode);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_wrapMode(IntPtr L)
        {
            try
            {
                Texture obj = Funcs.GetObj(L, 1) as Texture;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Unchecked cast of the integer in slot 2, as in set_filterMode; 1 becomes
                // TextureWrapMode.Clamp.
                obj.wrapMode = (TextureWrapMode)LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGlobalAnisotropicFilteringLimits(IntPtr L)
        {
            try
            {
                // This is a static call with no receiver, so its arguments start at slot 1. For
                // example, Lua's Texture.SetGlobalAnisotropicFilteringLimits(1, 9) gives arg0 = 1
                // and arg1 = 9.
                Int32 arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                Int32 arg1 = 0;
                arg1 = LuaDLL.lua_tointeger(L, 2);
                Texture.SetGlobalAnisotropicFilteringLimits(arg0, arg1);
                // Returns zero results because the Unity method returns nothing.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Dispatches by phase: LUA_REGISTER builds the class table, LUA_SET_MTLINK wires the
        /// metatables, and LUA_ADD_TYPE_NAME records Texture with the type mapper. Any other value
        /// does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(Texture));
                    break;

            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Texture_");
            // The table stays at -1 throughout, so each pushed callback is stored with index -2.
            // Getters and setters are kept under get_ and set_ keys, next to the static method
            // under its own name.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_anisoLevel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anisoLevel");
            LuaDLL.lua_pushcfunction(L, set_anisoLevel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_anisoLevel");
            LuaDLL.lua_pushcfunction(L, get_filterMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_filterMode");
            LuaDLL.lua_pushcfunction(L, set_filterMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_filterMode");
            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");
            LuaDLL.lua_pushcfunction(L, set_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_width");
            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
            LuaDLL.lua_pushcfunction(L, set_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_height");
            LuaDLL.lua_pushcfunction(L, get_mipMapBias);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mipMapBias");
            LuaDLL.lua_pushcfunction(L, set_mipMapBias);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mipMapBias");
            LuaDLL.lua_pushcfunction(L, get_wrapMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_wrapMode");
            LuaDLL.lua_pushcfunction(L, set_wrapMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_wrapMode");
            LuaDLL.lua_pushcfunction(L, SetGlobalAnisotropicFilteringLimits);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalAnisotropicFilteringLimits");
            LuaStatic.RegisterClassTable(L, typeof(Texture));
            // Pops the callbacks table once RegisterClassTable has been handed it, restoring the
            // stack depth.
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Texture_");
            // The class table fetched by type gets its class metatable only when GetClassMetatable
            // reports one; otherwise it is left without one.
            LuaStatic.GetClassTable(L, typeof(Texture)); if (LuaStatic.GetClassMetatable(L, typeof(Texture))) { LuaDLL.lua_setmetatable(L, -2); }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Texture");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Stack at this point: class table, new metatable, empty table. The three
            // pushvalue(-4) calls below copy them in that order, so createcstable receives (class
            // table, metatable, empty table).
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // The call takes three arguments and keeps no results, which leaves the same three
            // tables on the stack. The next setmetatable then makes the empty table the metatable
            // of the new metatable.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            // Publishes the metatable as package.loaded["UnityEngine.Texture"]. It is also set as
            // the global Texture, but only when the mapper accepts that short name.
            LuaDLL.lua_getglobal(L, "package"); LuaDLL.lua_getfield(L, -1, "loaded"); LuaDLL.lua_pushvalue(L, -3); LuaDLL.lua_setfield(L, -2, "UnityEngine.Texture"); if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Texture")) { LuaDLL.lua_pushvalue(L, -3); LuaDLL.lua_setglobal(L, "Texture"); }
            // Pushes one more copy of the metatable so that RegisterUserdataMetatable can
            // associate it with the Texture type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(Texture));
            // Five values are discarded: the class table, the metatable, package, package.loaded
            // and the copy pushed above. This returns the stack to its depth before SetMtLink.
            LuaDLL.lua_pop(L, 5);
        }
    }

}
