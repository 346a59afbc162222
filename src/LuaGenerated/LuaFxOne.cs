/*
 * Exposes FxOne instances to Lua as C callbacks: getters and setters for Stable, id and
 * shaderParam, plus Play, Play2, Stop and IsPlaying. Each instance callback reads its target from
 * Lua stack slot 1 and raises a Lua error when that slot holds no FxOne. It reads further
 * arguments from slot 2 onward and returns how many values it pushed. Initialize runs three setup
 * phases: Register builds the callback table, SetMtLink fetches a class table for the same type
 * and publishes a module table, and the type-name phase records FxOne with the string-to-type
 * mapper.
 */
namespace LuaGenerated {
    using System;
    using System.Collections.Generic;
    using LuaInterface;

    public class LuaFxOne
    {
        /// <summary>
        /// Shares the one dictionary instance held by LuaStatic.objs, since Dictionary is a
        /// reference type.
        /// </summary>
        public readonly static Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_Stable(IntPtr L)
        {
            try
            {
                // The as-cast yields null both when slot 1 holds nothing and when it holds an
                // object of another type, so a wrong receiver gets the same "nullobj call" error
                // as a missing one.
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // One boolean is pushed, matching the return count of 1 that tells Lua how many
                // results to take.
                LuaDLL.lua_pushboolean(L, obj.Stable);
                return 1;
            }
            catch (Exception e)
            {
                // Any managed exception, including one thrown by the property itself, goes to
                // wlua_error, whose return value becomes the callback's result.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_Stable(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truth rules: only nil and false give false, so passing
                // 0 sets Stable to true and omitting the argument sets it to false.
                obj.Stable = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_id(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, obj.id);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_id(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tointeger gives 0 for a value that is neither a number nor a numeric string,
                // so set_id with nil or a table stores 0 instead of failing.
                obj.id = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shaderParam(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, obj.shaderParam);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shaderParam(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber returns a double that is narrowed to float: 0.1 arrives as about
                // 0.100000001, 1e39 becomes positive infinity, and a non-numeric argument gives 0.
                obj.shaderParam = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Play(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A missing or non-numeric second argument reaches Play as 0f rather than raising
                // an error.
                float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                obj.Play(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Play2(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                // Slot 3 uses Lua truth rules, so calling Play2 with only a number after the
                // object passes false.
                bool arg1 = LuaDLL.lua_toboolean(L, 3);
                obj.Play2(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Stop(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.Stop();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsPlaying(IntPtr L)
        {
            try
            {
                FxOne obj = Funcs.GetObj(L, 1) as FxOne;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool o = obj.IsPlaying();
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Each phase value selects one step, and any other LuaInitializeType value does
            // nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
                case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(FxOne));
                break;
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("FxOne_");
            // Each pushcfunction is followed by wlua_setcfuncfield on index -2, which stores the
            // function in this new table under a name matching the C# method.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_Stable);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Stable");
            LuaDLL.lua_pushcfunction(L, set_Stable);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Stable");
            LuaDLL.lua_pushcfunction(L, get_id);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_id");
            LuaDLL.lua_pushcfunction(L, set_id);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_id");
            LuaDLL.lua_pushcfunction(L, get_shaderParam);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shaderParam");
            LuaDLL.lua_pushcfunction(L, set_shaderParam);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shaderParam");
            LuaDLL.lua_pushcfunction(L, Play);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play");
            LuaDLL.lua_pushcfunction(L, Play2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play2");
            LuaDLL.lua_pushcfunction(L, Stop);
            LuaDLL.wlua_setcfuncfield(L, -2, "Stop");
            LuaDLL.lua_pushcfunction(L, IsPlaying);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsPlaying");
            // The finished table goes to RegisterClassTable keyed by typeof(FxOne), the type
            // SetMtLink later passes to GetClassTable. The pop drops the copy left on the stack.
            LuaStatic.RegisterClassTable(L, typeof(FxOne));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("FxOne_");
            // If GetClassTable leaves the class table on top, a true result from GetClassMetatable
            // means a metatable sits above it. setmetatable at -2 then pops that metatable and
            // attaches it to the class table.
            LuaStatic.GetClassTable(L, typeof(FxOne));
            if (LuaStatic.GetClassMetatable(L, typeof(FxOne)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // This second table is the module Lua sees: it gets name "FxOne" and a __gc entry
            // bound to LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "FxOne");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // With the stack ending in class table, module table, new table T and createcstable,
            // each pushvalue(-4) copies the next of the first three. createcstable(class, module,
            // T) then runs with no results, and setmetatable makes T the module's metatable.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            // The module table at -3 becomes package.loaded.FxOne, so require "FxOne" returns it.
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "FxOne");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("FxOne"))
            {
                // The module table is still at -3, but it becomes a global only when the mapper
                // accepts the short name.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "FxOne");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(FxOne));
            // Before RegisterUserdataMetatable, this method has left five values: class table,
            // module table, package, package.loaded and the copy just pushed. pop 5 removes that
            // many.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
