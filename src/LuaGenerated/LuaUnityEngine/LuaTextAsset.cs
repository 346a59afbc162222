/*
 * Exposes UnityEngine.TextAsset to Lua through two read-only callbacks, get_bytes and get_text.
 * Register puts both callbacks in a new table and stores it as the class table. SetMtLink then
 * builds a named metatable with a __gc handler, passes it through the Lua function createcstable,
 * and publishes it in package.loaded. Initialize runs one of these steps for each initialization
 * phase.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

namespace LuaGenerated.LuaUnityEngine
{
    public class LuaTextAsset
    {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, not a copy, so both names see the
        /// same entries.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bytes(IntPtr L)
        {
            try
            {
                // Stack slot 1 is the receiver. The as cast yields null for a missing value or a
                // non-TextAsset, and the check below turns that into a Lua error with a traceback.
                TextAsset obj = Funcs.GetObj(L, 1) as TextAsset;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    // lua_error raises a Lua error and does not return normally, so Lua never
                    // receives this return value.
                    return 1;
                }
                // A null byte array is pushed as null instead of being wrapped, so Lua never gets
                // a ByteArray built over null.
                if (obj.bytes != null)
                {
                    ByteArray ret = new ByteArray(obj.bytes);
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_text(IntPtr L)
        {
            try
            {
                // Same receiver check as get_bytes; the text is then pushed as a Lua string, and
                // the method returns one result.
                TextAsset obj = Funcs.GetObj(L, 1) as TextAsset;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushstring(L, obj.text);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TextAsset));
                    break;

            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TextAsset_");
            // The new table stays at index -1 while each callback is pushed above it, which is why
            // every field is set at -2.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_bytes);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bytes");
            LuaDLL.lua_pushcfunction(L, get_text);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_text");
            LuaStatic.RegisterClassTable(L, typeof(TextAsset));
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TextAsset_");
            LuaStatic.GetClassTable(L, typeof(TextAsset)); if (LuaStatic.GetClassMetatable(L, typeof(TextAsset))) { LuaDLL.lua_setmetatable(L, -2); }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "TextAsset");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            // Stores the metatable as package.loaded["UnityEngine.TextAsset"] so that require can
            // find it. It is also set as the global TextAsset, but only when the type mapper
            // accepts that short name.
            LuaDLL.lua_getglobal(L, "package"); LuaDLL.lua_getfield(L, -1, "loaded"); LuaDLL.lua_pushvalue(L, -3); LuaDLL.lua_setfield(L, -2, "UnityEngine.TextAsset"); if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TextAsset")) { LuaDLL.lua_pushvalue(L, -3); LuaDLL.lua_setglobal(L, "TextAsset"); }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(TextAsset));
            // The count of five matches what this method leaves on the stack: the class table, the
            // new metatable, package, package.loaded and the copy pushed for
            // RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }

}
