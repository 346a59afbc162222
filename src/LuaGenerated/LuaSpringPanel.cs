/*
 * Exposes SpringPanel to Lua through lua_CFunction wrappers: a static current property,
 * per-instance target and strength as get_/set_ pairs, and the static Begin factory. Instance
 * accessors take the panel at stack slot 1 and, in setters, the new value at slot 2; Vector3
 * values go through the LuaStatic read and write helpers. Initialize drives Register, SetMtLink
 * and the type-name phase with the same stack layout as the SpeechChat binding, and SetMtLink
 * publishes the class to package.loaded and, when the mapper allows it, as a global.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace LuaGenerated {
    public class LuaSpringPanel {
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_current(IntPtr L)
        {
            try
            {
                // A null current panel is still pushed as one result, so the getter always returns
                // a value.
                if (SpringPanel.current == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, SpringPanel.current);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_current(IntPtr L)
        {
            try
            {
                // nil or no argument clears the static; any other value is cast directly, so a
                // non-SpringPanel object throws and is reported through wlua_error.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    SpringPanel.current = (SpringPanel)Funcs.GetObj(L, 1);
                }
                else
                {
                    SpringPanel.current = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_target(IntPtr L)
        {
            try
            {
                // Slot 1 is the panel; a value of another type becomes null through the as cast
                // and raises a Lua error.
                SpringPanel arg0 = Funcs.GetObj(L, 1) as SpringPanel;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The Vector3 is pushed by WriteVector3ToLua as the single result.
                LuaStatic.WriteVector3ToLua(L, arg0.target);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_target(IntPtr L)
        {
            try
            {
                SpringPanel arg0 = Funcs.GetObj(L, 1) as SpringPanel;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Slot 2 is decoded by ReadVector3FromLua, and the whole target is replaced.
                UnityEngine.Vector3 arg1 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0.target = arg1;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_strength(IntPtr L)
        {
            try
            {
                SpringPanel arg0 = Funcs.GetObj(L, 1) as SpringPanel;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Strength is returned as a Lua number.
                LuaDLL.lua_pushnumber(L, arg0.strength);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_strength(IntPtr L)
        {
            try
            {
                SpringPanel arg0 = Funcs.GetObj(L, 1) as SpringPanel;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber gives 0 for a missing or non-numeric slot 2, so such a call sets
                // strength to 0.
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                arg0.strength = arg1;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Begin(IntPtr L) {
            try
            {
                // Begin is static, so slot 1 holds the GameObject rather than a receiver. nil or
                // none passes null to SpringPanel.Begin, and any other non-GameObject value makes
                // the cast throw.
                UnityEngine.GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
                }
                // Slot 2 is the target position and slot 3 the strength, read as a double and
                // narrowed to float.
                UnityEngine.Vector3 arg1 = LuaStatic.ReadVector3FromLua(L, 2);
                float arg2 = (float)LuaDLL.lua_tonumber(L, 3);
                SpringPanel o = SpringPanel.Begin(arg0, arg1, arg2);
                // A null result is still pushed, so Lua always gets one value back.
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        static void RegisterFunction(IntPtr L, string name, lua_CFunction function)
        {
            LuaDLL.lua_pushcfunction(L, function);
            LuaDLL.wlua_setcfuncfield(L, -2, name);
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(SpringPanel));
                    break;
            }
        }
        static public void Register(IntPtr L)
        {
            // Sets the metatable name, fills a new table with the seven wrappers, hands it to
            // RegisterClassTable and pops the table made here.
            LuaDLL.setCurrentMtName("SpringPanel_");
            LuaDLL.lua_newtable(L);
            RegisterFunction(L, "get_current", get_current);
            RegisterFunction(L, "set_current", set_current);
            RegisterFunction(L, "get_target", get_target);
            RegisterFunction(L, "set_target", set_target);
            RegisterFunction(L, "get_strength", get_strength);
            RegisterFunction(L, "set_strength", set_strength);
            RegisterFunction(L, "Begin", Begin);
            LuaStatic.RegisterClassTable(L, typeof(SpringPanel));
            LuaDLL.lua_pop(L, 1);
        }
        static public void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("SpringPanel_");
            // Pushes the class table and attaches a class metatable to it when GetClassMetatable
            // finds one.
            LuaStatic.GetClassTable(L, typeof(SpringPanel));
            if (LuaStatic.GetClassMetatable(L, typeof(SpringPanel)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // userdata metatable
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "SpringPanel");
            LuaDLL.lua_setfield(L, -2, "name");
            RegisterFunction(L, "__gc", LuaStatic.GameObjectGC);
            // script-side class table
            LuaDLL.lua_newtable(L);
            // Each pushvalue(-4) passes, in order, the class table, the userdata metatable and the
            // new table to createcstable, and the pcall keeps no result.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            // package.loaded.SpringPanel is set to the userdata metatable, which sits at -3 under
            // package and loaded.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "SpringPanel");
            // The global is set only when the mapper accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("SpringPanel"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "SpringPanel");
            }
            // A last copy goes to RegisterUserdataMetatable, and the pop of five removes the
            // values this method pushed, starting with the class table.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(SpringPanel));
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Refers to the same dictionary object as LuaStatic.objs.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
