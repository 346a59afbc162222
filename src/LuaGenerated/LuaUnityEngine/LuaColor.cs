/*
 * Exposes UnityEngine.Color to Lua as C callbacks that read arguments from the Lua stack and push
 * results back. Static getters push the named color constants. Instance accessors read a Color
 * from stack slot 1 and either push one channel or replace it. Color builds a new value from a
 * userdata or from up to four numbers. Initialize runs one phase per call: Register fills a method
 * table, SetMtLink attaches metatables and publishes the module, and the type-name phase adds
 * Color to LuaStringToTypeMapper. Every callback except Color turns an exception into a Lua error
 * through wlua_error; Color raises it with a traceback and lua_error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds no per-instance state; its only field refers to the shared object map in LuaStatic.
    /// </summary>
    public class LuaColor
    {
        /// <summary>
        /// Each constant getter takes no arguments, places its Color constant on the Lua stack
        /// through AddGameObject2Lua and returns 1, so Lua takes that one value as the result; the
        /// getters that follow differ only in the constant they push.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_black(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.black);
                return 1;
            }
            catch (Exception e)
            {
                // The value wlua_error returns is handed straight back to Lua as the callback's
                // result count.
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_blue(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.blue);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clear(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.clear);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cyan(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.cyan);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_gray(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.gray);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_green(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.green);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_grey(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.grey);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_magenta(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.magenta);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_red(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.red);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_white(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.white);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_yellow(IntPtr L)
        {
            try
            {
                LuaStatic.AddGameObject2Lua(L, UnityEngine.Color.yellow);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Argument 1 must be a Color that Funcs.GetObj can return, otherwise the cast throws and
        /// the catch raises a Lua error; the channel is pushed as a plain Lua number, and the r, g
        /// and b getters follow the same shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_a(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushnumber(L, o.a);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Called with the Color at index 1 and the new channel value at index 2, and returns 0
        /// results; the r, g and b setters work the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_a(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                // Lua's number conversion gives 0 for an argument that is not numeric, so set_a(c,
                // "x") zeroes alpha rather than failing; the double is then narrowed to float.
                o.a = (float)LuaDLL.lua_tonumber(L, 2);
                // Color is a struct, so the unboxing cast above produced a copy; this call is the
                // only step that passes the changed copy back for index 1, and without it the
                // assignment would touch only the local copy.
                Funcs.ModifyValue(L, 1, o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_r(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushnumber(L, o.r);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_r(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                o.r = (float)LuaDLL.lua_tonumber(L, 2);
                Funcs.ModifyValue(L, 1, o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_g(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushnumber(L, o.g);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_g(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                o.g = (float)LuaDLL.lua_tonumber(L, 2);
                Funcs.ModifyValue(L, 1, o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_b(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushnumber(L, o.b);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_b(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                o.b = (float)LuaDLL.lua_tonumber(L, 2);
                Funcs.ModifyValue(L, 1, o);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// gamma and linear produce whole Color values, so they are pushed through
        /// AddGameObject2Lua like the constants, while grayscale is a single float pushed as a
        /// number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_gamma(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                LuaStatic.AddGameObject2Lua(L, o.gamma);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_grayscale(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushnumber(L, o.grayscale);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_linear(IntPtr L)
        {
            try
            {   
                Color o = (Color)Funcs.GetObj(L, 1);
                LuaStatic.AddGameObject2Lua(L, o.linear);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


		/// <summary>
		/// Pushes the text of Color.ToString for the value at index 1 as one Lua string.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ToString(IntPtr L)
		{
			try
			{
                Color o = (Color)Funcs.GetObj(L, 1);
                string s = o.ToString();
				LuaDLL.lua_pushstring(L,s);
                Funcs.ModifyValue(L, 1, o);
				return 1;
			}
			catch (Exception e)
			{
                return LuaDLL.wlua_error(L, e);
			}
            
		}
        
		/// <summary>
		/// Stored under the "Color" key of the class table; it forwards to Color and passes any
		/// exception that escapes to wlua_error.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_Color(IntPtr L)
		{
			try{
					return Color(L);
			}
			catch (Exception e)
			{ 
                return LuaDLL.wlua_error(L, e);
			}
        }
        
        /// <summary>
        /// Maps a userdata address, stored as a long, to the managed object behind it; Color looks
        /// up its userdata argument here.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    
        /// <summary>
        /// Each value of initializeType selects one step, and any other value does nothing.
        /// </summary>
        public static void Initialize(IntPtr L,LuaInitializeType initializeType)
        {
            switch(initializeType)
            {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(Color));
                break;
            }
        }
    
        /// <summary>
        /// Builds a fresh table, stores each callback in it under its own name, registers it for
        /// typeof(Color) and then pops the one table it pushed.
        /// </summary>
        public static void Register(IntPtr L)
        {

            LuaDLL.setCurrentMtName("Color_");
            LuaDLL.lua_newtable(L);
			// Each pair pushes a function and stores it into the table at index -2, which is the
			// new table lying just under the pushed function.
			LuaDLL.lua_pushcfunction(L, get_black);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_black");
			LuaDLL.lua_pushcfunction(L, get_blue);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_blue");
			LuaDLL.lua_pushcfunction(L, get_clear);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_clear");
			LuaDLL.lua_pushcfunction(L, get_cyan);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cyan");
			LuaDLL.lua_pushcfunction(L, get_gray);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_gray");
			LuaDLL.lua_pushcfunction(L, get_green);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_green");
			LuaDLL.lua_pushcfunction(L, get_grey);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_grey");
			LuaDLL.lua_pushcfunction(L, get_magenta);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_magenta");
			LuaDLL.lua_pushcfunction(L, get_red);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_red");
			LuaDLL.lua_pushcfunction(L, get_white);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_white");
			LuaDLL.lua_pushcfunction(L, get_yellow);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_yellow");
			LuaDLL.lua_pushcfunction(L, get_a);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_a");
			LuaDLL.lua_pushcfunction(L, set_a);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_a");
			LuaDLL.lua_pushcfunction(L, get_r);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_r");
			LuaDLL.lua_pushcfunction(L, set_r);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_r");
			LuaDLL.lua_pushcfunction(L, get_g);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_g");
			LuaDLL.lua_pushcfunction(L, set_g);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_g");
			LuaDLL.lua_pushcfunction(L, get_b);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_b");
			LuaDLL.lua_pushcfunction(L, set_b);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_b");
			LuaDLL.lua_pushcfunction(L, get_gamma);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_gamma");
			LuaDLL.lua_pushcfunction(L, get_grayscale);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_grayscale");
			LuaDLL.lua_pushcfunction(L, get_linear);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_linear");
			LuaDLL.lua_pushcfunction(L, ToString);
			LuaDLL.wlua_setcfuncfield(L, -2, "ToString");

			
			// The constructor goes into the same table as "Color", next to the getters and
			// setters.
			LuaDLL.lua_pushcfunction(L, extra_Color);
			LuaDLL.wlua_setcfuncfield(L, -2, "Color");
			
            LuaStatic.RegisterClassTable(L,typeof(Color));
            LuaDLL.lua_pop(L, 1);
        }
    
        public static void SetMtLink(IntPtr L)
        {
    
            LuaDLL.setCurrentMtName("Color_");
			// The class table pushed here stays at the bottom slot for the rest of the method;
			// when GetClassMetatable reports true, lua_setmetatable attaches the supplied
			// metatable to the class table and pops it.
			LuaStatic.GetClassTable(L,typeof(Color));
			if(LuaStatic.GetClassMetatable(L,typeof(Color)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
            // This second table gets a name field and a __gc field, and later becomes the value
            // stored in package.loaded and possibly the global Color.
            LuaDLL.lua_newtable(L);
            
			LuaDLL.lua_pushstring(L,"Color");
			LuaDLL.lua_setfield(L, -2, "name");
			
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2, "__gc" );
			
			// create c# static table
			LuaDLL.lua_newtable(L);
			// The stack is now class table, second table, static table and createcstable; each
			// lua_pushvalue(-4) copies the slot three below the top, and since the top grows by
			// one each time, the call receives the class table, the second table and the static
			// table in that order.
			LuaDLL.lua_getglobal(L,"createcstable");
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			// With 3 arguments and 0 results the call consumes the function and its arguments,
			// leaving the class table, the second table and the static table.
			LuaDLL.lua_pcall(L,3,0,0);
			
			// The static table becomes the metatable of the second table and is popped, leaving
			// two tables on the stack.
			LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            // After package and package.loaded are pushed, -3 is the second table, so it is stored
            // as package.loaded["UnityEngine.Color"] and a require of that name returns it.
            LuaDLL.lua_getfield(L,-1,"loaded");
            LuaDLL.lua_pushvalue(L,-3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Color");
            // The same table also becomes the global Color, but only when LuaStringToTypeMapper
            // accepts "Color" as a short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Color"))
            {
                LuaDLL.lua_pushvalue(L,-3);
                LuaDLL.lua_setglobal(L,"Color");
            }
            // Five values are on the stack here: the class table, the second table, package,
            // package.loaded and this copy of the second table, and pop(5) removes that many.
            LuaDLL.lua_pushvalue(L,-3);
            LuaStatic.RegisterUserdataMetatable(L,typeof(Color));
            LuaDLL.lua_pop(L,5);
        }
	
		/// <summary>
		/// A userdata first argument is treated as an existing Color and copied; otherwise the
		/// numeric arguments fill r, g, b and a, and the result is pushed as one return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Color(IntPtr L)
		{
			string error;
			try
			{
                Color color;
                // Only the type of argument 1 picks the branch, so a call with a userdata first
                // ignores any further arguments.
                if (LuaDLL.lua_isuserdata(L, 1))
                {
                    IntPtr udata = LuaDLL.lua_touserdata(L, 1);
                    color = new Color();
                    object obj = null;
                    // The userdata address is the lookup key; an unknown address raises a Lua
                    // error with a traceback instead of building a color.
                    if (!objs.TryGetValue(udata.ToInt64(), out obj))
                    {
                        LuaStatic.traceback(L, "Lua traceback:");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    color = (Color)obj;
                    color = new Color(color.r, color.g, color.b, color.a);
                }
                else
                {
                    // A missing trailing channel repeats the one before it: Color(0.5) gives
                    // (0.5,0.5,0.5,0.5), Color(1,0.5) gives (1,0.5,0.5,0.5), and arguments past
                    // the fourth are ignored.
                    int n = LuaDLL.lua_gettop(L);
                    float[] vs = new float[4];
                    // With no arguments the loop does not run and vs stays all zeros, giving
                    // (0,0,0,0); for the same reason vs[i - 1] is never read at i = 0.
                    for (int i = 0; i < 4 && n > 0; i++)
                    {
                        vs[i] = (n >= i + 1) ? LuaDLL.lua_tofloat(L, i + 1) : vs[i - 1];
                    }
                    // Exactly three arguments give alpha 1, so Color(1,0,0) yields (1,0,0,1)
                    // instead of copying the blue value into alpha.
                    if (n == 3)
                        vs[3] = 1f;
                    color = new Color(vs[0], vs[1], vs[2], vs[3]);

                }

				// Both branches end here, pushing the new value as the single result.
				LuaStatic.AddGameObject2Lua(L, color);
				return 1;
			}
			catch (Exception e)
			{
				// The catch keeps only the message; the traceback and lua_error run after the
				// try/catch has been left.
				error=e.ToString();
			}
            LuaStatic.traceback(L, error);
			LuaDLL.lua_error(L);
			return 1;
		}
    }
}
