/*
 * Exposes UnityEngine.Screen's static properties and its SetResolution method to Lua as native
 * callbacks. Each callback reads its arguments from the Lua stack by position and calls Screen. It
 * then returns how many values it pushed back, and any exception is turned into a Lua error
 * through wlua_error. Initialize runs one setup phase per call. Register builds a table of the
 * callbacks and hands it to RegisterClassTable for the Screen type. SetMtLink later fetches the
 * class table for the same type, builds a separate table, wires it up through the Lua function
 * createcstable, and publishes it under "UnityEngine.Screen" in package.loaded and, when allowed,
 * as the global Screen.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds no instance state; every member is static and is reached from Lua through the table
    /// built in Register.
    /// </summary>
    public class LuaScreen
    {
        public LuaScreen()
		{
		}

        /// <summary>
        /// Getter convention used throughout: push one value and return 1 so Lua sees exactly one
        /// result; a thrown exception goes through the catch instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_autorotateToLandscapeLeft(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, Screen.autorotateToLandscapeLeft);
				return 1;
			}
			catch(Exception e)
			{
				// The value from wlua_error becomes the callback's return value, so the failure is
				// reported through Lua's error path rather than escaping into native code.
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        /// <summary>
        /// Setters read the new value at stack index 1 and return 0 results. As in the Lua C API,
        /// nil, false or a missing argument become false and anything else becomes true. A
        /// colon-style call would put the table at index 1 and so always set true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_autorotateToLandscapeLeft(IntPtr L)
        {
            try
            {
                Screen.autorotateToLandscapeLeft = LuaDLL.lua_toboolean(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_autorotateToLandscapeRight(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, Screen.autorotateToLandscapeRight);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_autorotateToLandscapeRight(IntPtr L)
        {
            try
            {
                Screen.autorotateToLandscapeRight = LuaDLL.lua_toboolean(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_autorotateToPortrait(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, Screen.autorotateToPortrait);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_autorotateToPortrait(IntPtr L)
        {
            try
            {
                Screen.autorotateToPortrait = LuaDLL.lua_toboolean(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_autorotateToPortraitUpsideDown(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, Screen.autorotateToPortraitUpsideDown);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_autorotateToPortraitUpsideDown(IntPtr L)
        {
            try
            {
                Screen.autorotateToPortraitUpsideDown = LuaDLL.lua_toboolean(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_currentResolution(IntPtr L)
        {
            try
            {
                // Resolution is a struct, not a Lua primitive, so it goes through
                // AddGameObject2Lua instead of a push of a number or boolean.
                LuaStatic.AddGameObject2Lua(L, Screen.currentResolution);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_dpi(IntPtr L)
        {
            try
            {
                // dpi is a float and is pushed as a Lua number, so fractional values survive.
                LuaDLL.lua_pushnumber(L, Screen.dpi);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_fullScreen(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, Screen.fullScreen);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_fullScreen(IntPtr L)
        {
            try
            {
                Screen.fullScreen = LuaDLL.lua_toboolean(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_height(IntPtr L)
        {
            try
            {
                // Screen.height is an int, so it is pushed as a Lua integer, as are width and
                // sleepTimeout.
                LuaDLL.lua_pushinteger(L, Screen.height);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_lockCursor(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, Screen.lockCursor);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_lockCursor(IntPtr L)
        {
            try
            {
                Screen.lockCursor = LuaDLL.lua_toboolean(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_orientation(IntPtr L)
        {
            try
            {
                // The enum travels as its underlying integer, so Lua scripts compare orientations
                // by number, not by name.
                LuaDLL.lua_pushinteger(L, (int)Screen.orientation);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_orientation(IntPtr L)
        {
            try
            {
                // Any integer is cast to ScreenOrientation without a range check, so Lua must pass
                // one of the enum's defined numeric values.
                Screen.orientation = (UnityEngine.ScreenOrientation)LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_resolutions(IntPtr L)
        {
            try
            {
                // Running counter used as the 1-based Lua array key: the first resolution lands at
                // key 1, the second at 2, and so on.
                int count = 0;
                
                // An empty Screen.resolutions array leaves this table empty, and it is still
                // returned as the single result.
                LuaDLL.lua_newtable(L);

                foreach (UnityEngine.Resolution elem in Screen.resolutions)
                {
                    // Stack here is [table, elem]; pushing count gives [table, elem, count], and
                    // lua_insert at -2 reorders it to [table, count, elem]. lua_settable at -3
                    // then stores table[count] = elem and pops both, leaving only the table for
                    // the next pass.
                    LuaStatic.AddGameObject2Lua(L, elem);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_sleepTimeout(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, Screen.sleepTimeout);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_sleepTimeout(IntPtr L)
        {
            try
            {
                // lua_tointeger follows the Lua C API, so a non-number argument is read as 0 and
                // stored as the timeout.
                Screen.sleepTimeout = LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_width(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, Screen.width);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int SetResolution(IntPtr L)
        {
            try
            {
                // Arguments map by position to Unity's SetResolution(width, height, fullscreen,
                // preferredRefreshRate). Omitted trailing arguments read as 0 or false, so
                // SetResolution(800, 600) is called with fullscreen false and refresh rate 0.
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 1);
                int arg1 = 0;
                arg1 = LuaDLL.lua_tointeger(L, 2);
                bool arg2 = false;
                arg2 = LuaDLL.lua_toboolean(L, 3);
                int arg3 = 0;
                arg3 = LuaDLL.lua_tointeger(L, 4);
                UnityEngine.Screen.SetResolution(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Called once per phase; values other than the three handled here fall through the switch
		/// and do nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER: Register(L); break;

                case LuaInitializeType.LUA_SET_MTLINK: SetMtLink(L); break;

                // Registers the Screen type for name-based lookup; the check for the global name
                // in SetMtLink goes through the same LuaStringToTypeMapper instance.
                case LuaInitializeType.LUA_ADD_TYPE_NAME: LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Screen)); break;
            }
		}
		
		public static void Register(IntPtr L)
		{
            // Both Register and SetMtLink set the same "Screen_" name before touching the stack.
            LuaDLL.setCurrentMtName("Screen_");
            // This table holds the callbacks. In each pair below, the function is pushed on top,
            // so -2 addresses this table when storing it under its Lua-visible name.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_autorotateToLandscapeLeft);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autorotateToLandscapeLeft");

            LuaDLL.lua_pushcfunction(L, set_autorotateToLandscapeLeft);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autorotateToLandscapeLeft");

            LuaDLL.lua_pushcfunction(L, get_autorotateToLandscapeRight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autorotateToLandscapeRight");

            LuaDLL.lua_pushcfunction(L, set_autorotateToLandscapeRight);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autorotateToLandscapeRight");

            LuaDLL.lua_pushcfunction(L, get_autorotateToPortrait);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autorotateToPortrait");

            LuaDLL.lua_pushcfunction(L, set_autorotateToPortrait);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autorotateToPortrait");

            LuaDLL.lua_pushcfunction(L, get_autorotateToPortraitUpsideDown);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autorotateToPortraitUpsideDown");

            LuaDLL.lua_pushcfunction(L, set_autorotateToPortraitUpsideDown);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autorotateToPortraitUpsideDown");

            LuaDLL.lua_pushcfunction(L, get_currentResolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentResolution");

            LuaDLL.lua_pushcfunction(L, get_dpi);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dpi");

            LuaDLL.lua_pushcfunction(L, get_fullScreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fullScreen");

            LuaDLL.lua_pushcfunction(L, set_fullScreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fullScreen");

            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");

            LuaDLL.lua_pushcfunction(L, get_lockCursor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lockCursor");

            LuaDLL.lua_pushcfunction(L, set_lockCursor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lockCursor");

            LuaDLL.lua_pushcfunction(L, get_orientation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_orientation");

            LuaDLL.lua_pushcfunction(L, set_orientation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_orientation");

            LuaDLL.lua_pushcfunction(L, get_resolutions);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_resolutions");

            LuaDLL.lua_pushcfunction(L, get_sleepTimeout);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sleepTimeout");

            LuaDLL.lua_pushcfunction(L, set_sleepTimeout);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sleepTimeout");

            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");

            LuaDLL.lua_pushcfunction(L, SetResolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetResolution");

            // RegisterClassTable receives the table while it is still on top, and the pop
            // afterwards removes it from the stack.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Screen));
            LuaDLL.lua_pop(L, 1);
		}

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Screen_");
            // Pushes the class table stored for Screen. If GetClassMetatable pushes a metatable,
            // lua_setmetatable at -2 attaches it to the class table and pops it, so in both
            // branches the class table is back on top.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Screen));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Screen)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // This new table carries the name field and the __gc hook, and it is the value later
            // published to package.loaded and the global Screen.
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushstring(L, "Screen");
            LuaDLL.lua_setfield(L, -2, "name");

            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            LuaDLL.lua_newtable(L);

            // Stack is [class, newTable, emptyTable, createcstable]. Each pushvalue at -4 copies
            // the next of the three tables, because every push shifts the others down by one. The
            // pcall therefore runs createcstable(class, newTable, emptyTable) with no results
            // kept.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);


            // After the call the stack is [class, newTable, emptyTable], so this makes the empty
            // table, as filled by createcstable, the metatable of the new table and pops it.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Stack is [class, newTable, package, loaded]; index -3 is the new table, so require
            // of "UnityEngine.Screen" yields it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Screen");

            // The global is only set when the short name "Screen" passes the mapper's check;
            // otherwise scripts must go through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Screen"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Screen");
            }

            // A copy of the new table is pushed for RegisterUserdataMetatable, making five values
            // on the stack: class, new table, package, loaded and this copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Screen));
            
			// Pops those five values so the stack ends as it started.
			LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, not a copy, so entries added
        /// through either name are visible through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
