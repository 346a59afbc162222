/*
 * Exposes the static properties of UnityEngine.Time to Lua as native callbacks that read or write
 * the engine value directly on every call. Each get_ method pushes one value onto the Lua stack
 * and returns 1. Each set_ method reads its first argument, casts it to the property's type,
 * assigns it, and returns 0. Initialize is called once per setup phase: Register fills a table
 * with the callbacks and hands it to LuaStatic as the class table, and SetMtLink later fetches
 * that class table, builds a value table with its metatable, and publishes the value table under
 * package.loaded and, when allowed, a global name.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated.LuaUnityEngine
{
    public class LuaTime
    {
        /// <summary>
        /// Static readonly holding the same dictionary reference as LuaStatic.objs, so entries
        /// added through either name are seen through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// The attribute marks the method as a lua_CFunction callable from native code, which
        /// ahead-of-time compiled runtimes need to marshal a static method as a callback. The int
        /// returned is the count of results left on the Lua stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_time(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.time);
                // Exactly one value was pushed, so Lua receives one result.
                return 1;
            }
            catch (Exception e)
            {
                // Any exception is turned into a Lua-side error through wlua_error, and its return
                // value becomes the callback's result so no managed exception crosses into native
                // code.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_timeSinceLevelLoad(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.timeSinceLevelLoad);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_deltaTime(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.deltaTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_fixedTime(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.fixedTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_unscaledTime(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.unscaledTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_unscaledDeltaTime(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.unscaledDeltaTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_fixedDeltaTime(IntPtr L)
        {
            try
            {
                // fixedDeltaTime is the physics step interval, for example 0.02 for 50 fixed
                // updates per second.
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.fixedDeltaTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_fixedDeltaTime(IntPtr L)
        {
            try
            {
                // The new value is expected as the first Lua argument, stack index 1. lua_tonumber
                // yields a double that is narrowed to float, so 0.02 from Lua becomes the nearest
                // float, about 0.0199999996.
                UnityEngine.Time.fixedDeltaTime = (float)LuaDLL.lua_tonumber(L, 1);
                // Nothing is pushed, so the Lua call returns no values.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maximumDeltaTime(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.maximumDeltaTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maximumDeltaTime(IntPtr L)
        {
            try
            {
                // Same pattern as set_fixedDeltaTime: argument 1 read as a number and narrowed to
                // float.
                UnityEngine.Time.maximumDeltaTime = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_smoothDeltaTime(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.smoothDeltaTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maximumParticleDeltaTime(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.maximumParticleDeltaTime);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maximumParticleDeltaTime(IntPtr L)
        {
            try
            {
                UnityEngine.Time.maximumParticleDeltaTime = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_timeScale(IntPtr L)
        {
            try
            {
                // timeScale multiplies scaled time. At 0.5, deltaTime is half the real frame time
                // while unscaledDeltaTime is unchanged.
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.timeScale);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_timeScale(IntPtr L)
        {
            try
            {
                // Writing 0 here pauses scaled time and deltaTime in Unity, while the unscaled and
                // realtime getters keep advancing.
                UnityEngine.Time.timeScale = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_frameCount(IntPtr L)
        {
            try
            {
                // frameCount is an int, so it is pushed with lua_pushinteger and reaches Lua as an
                // integer rather than a float.
                LuaDLL.lua_pushinteger(L, UnityEngine.Time.frameCount);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_renderedFrameCount(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, UnityEngine.Time.renderedFrameCount);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_realtimeSinceStartup(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, UnityEngine.Time.realtimeSinceStartup);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_captureFramerate(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, UnityEngine.Time.captureFramerate);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_captureFramerate(IntPtr L)
        {
            try
            {
                // The explicit cast narrows lua_tointeger's result to the int that
                // captureFramerate takes.
                UnityEngine.Time.captureFramerate = (int)LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Each call performs only the step for the given phase. Any other enum value matches
            // no case and does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Makes UnityEngine.Time known to the string-to-type mapper. It does not touch
                    // the Lua state.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Time));
                    break;
            }
        }
        public static void Register(IntPtr L)
        {
            // The same Time_ name is set here and at the start of SetMtLink, so both phases
            // register under it.
            LuaDLL.setCurrentMtName("Time_");
            // The new table stays at -2 while each callback is pushed at -1. wlua_setcfuncfield
            // stores that callback in the table under the given key, which matches the method
            // name.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_time);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_time");
            LuaDLL.lua_pushcfunction(L, get_timeSinceLevelLoad);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_timeSinceLevelLoad");
            LuaDLL.lua_pushcfunction(L, get_deltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_deltaTime");
            LuaDLL.lua_pushcfunction(L, get_fixedTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fixedTime");
            LuaDLL.lua_pushcfunction(L, get_unscaledTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_unscaledTime");
            LuaDLL.lua_pushcfunction(L, get_unscaledDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_unscaledDeltaTime");
            LuaDLL.lua_pushcfunction(L, get_fixedDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fixedDeltaTime");
            LuaDLL.lua_pushcfunction(L, set_fixedDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fixedDeltaTime");
            LuaDLL.lua_pushcfunction(L, get_maximumDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maximumDeltaTime");
            LuaDLL.lua_pushcfunction(L, set_maximumDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maximumDeltaTime");
            LuaDLL.lua_pushcfunction(L, get_smoothDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_smoothDeltaTime");
            LuaDLL.lua_pushcfunction(L, get_maximumParticleDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maximumParticleDeltaTime");
            LuaDLL.lua_pushcfunction(L, set_maximumParticleDeltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maximumParticleDeltaTime");
            LuaDLL.lua_pushcfunction(L, get_timeScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_timeScale");
            LuaDLL.lua_pushcfunction(L, set_timeScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_timeScale");
            LuaDLL.lua_pushcfunction(L, get_frameCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_frameCount");
            LuaDLL.lua_pushcfunction(L, get_renderedFrameCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_renderedFrameCount");
            LuaDLL.lua_pushcfunction(L, get_realtimeSinceStartup);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_realtimeSinceStartup");
            LuaDLL.lua_pushcfunction(L, get_captureFramerate);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_captureFramerate");
            LuaDLL.lua_pushcfunction(L, set_captureFramerate);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_captureFramerate");
            // The filled table is handed to LuaStatic as the class table for UnityEngine.Time.
            // This is the table SetMtLink later reads back through GetClassTable.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Time));
            // Removes the one table this method pushed, leaving the stack as it was on entry.
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
            // Stack after the next steps: class table C, then value table V at -1.
            LuaDLL.setCurrentMtName("Time_");
            
            /* push class table by typename */
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Time));
            
            /* push class metatable if it has */
            if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Time)))
                LuaDLL.lua_setmetatable(L, -2);
            
            /* set class table to value table valuemt */
            LuaDLL.lua_newtable(L);
            // V.name is set to "Time", and V.__gc to LuaStatic.GameObjectGC.
            LuaDLL.lua_pushstring(L, "Time");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A second new table M is pushed, so the stack is C, V, M.
            LuaDLL.lua_newtable(L);
            
            /* set value table to metatable of class */
            LuaDLL.lua_getglobal(L, "createcstable");
            // With createcstable on top, each pushvalue(-4) copies the next item: first C, then V,
            // then M. This passes them to the function in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(C, V, M), asking for no results. On success the function and its
            // three arguments are popped, leaving C, V, M.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // M becomes V's metatable and is popped, so the stack is C, V.
            LuaDLL.lua_setmetatable(L, -2);
            
            /* map userdata metatable to typename */
            LuaDLL.lua_getglobal(L, "package");
            // Stack is now C, V, package, loaded.
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is V, so require("UnityEngine.Time") in Lua yields the value table, not the
            // class table.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Time");
            // The global Time is bound to V only when the mapper accepts the short name "Time".
            // Otherwise scripts reach it only through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Time"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Time");
            }
            
            /* add class meta to userdata metatable */
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Time));
            // Pops the five entries C, V, package, loaded and the V copy. This balances the stack
            // only if RegisterUserdataMetatable leaves its count unchanged.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
