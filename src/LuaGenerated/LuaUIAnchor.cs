/*
 * Exposes the UIAnchor fields uiCamera, container, side, runOnlyOnce, relativeOffset and
 * pixelOffset to Lua as get_ and set_ C callbacks. Each callback reads the target from stack slot
 * 1 and raises a Lua error with a traceback when that is not a UIAnchor. Setters then convert slot
 * 2 and return 0, while getters push one value and return 1. Initialize runs one phase per call:
 * Register builds the table of callbacks and registers it as the class table, and SetMtLink
 * fetches a class table, builds a metatable for it and publishes the result in package.loaded and
 * possibly as a global.
 */
namespace LuaGenerated
{
	using System;
	using LuaInterface;
	using UnityEngine;
	public class LuaUIAnchor
	{
        /// <summary>
        /// Holds no state; every member used by Lua is static.
        /// </summary>
        public LuaUIAnchor()
        {
        }
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_uiCamera(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    // A failed cast from the "as" above also lands here, so a wrong object type
			    // reports the same "nullobj call" error as nil.
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	// lua_error raises a Lua error and does not return normally, so this return
			    	// only satisfies the C# compiler.
			    	return 1;
			    }
			    

				// Both branches hand the value to AddGameObject2Lua, so an unset camera is pushed
				// as null rather than skipped, and Lua still gets exactly one result.
				if (self.uiCamera == null)
				{
				    LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaStatic.AddGameObject2Lua(L, self.uiCamera);
				}
				return 1;
			}
			catch (Exception e)
			{
				// Any managed exception is converted into a Lua error instead of crossing the
				// native boundary, and wlua_error's result becomes the callback's return value.
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_uiCamera(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
			    // Nil or an absent second argument clears the camera; any other value is cast
			    // directly, so a non-Camera object throws InvalidCastException, which is caught
			    // below and reported as a Lua error.
			    if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					self.uiCamera = (UnityEngine.Camera)Funcs.GetObj(L, 2);
				}
				else
				{
				    self.uiCamera = null;
				}
				// Setters push nothing, so they report zero results.
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_container(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    

				if (self.container == null)
				{
				    LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
				    LuaStatic.AddGameObject2Lua(L, self.container);
				}
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_container(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
			    // Same nil-clears rule as set_uiCamera; a value that is not a GameObject fails the
			    // cast and becomes a Lua error.
			    if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					self.container = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
				}
				else
				{
				    self.container = null;
				}
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_side(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
				// The enum travels as its underlying integer, so Lua scripts compare side against
				// numbers.
				LuaDLL.lua_pushinteger(L, (int)self.side);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_side(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    // The C# enum cast does not check range, so any integer is stored even if no Side
			    // member has that value.
			    self.side = (UIAnchor.Side)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_runOnlyOnce(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
				LuaDLL.lua_pushboolean(L, self.runOnlyOnce);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_runOnlyOnce(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    // Lua truthiness applies: only nil and false give false, so passing 0 sets
			    // runOnlyOnce to true.
			    self.runOnlyOnce = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_relativeOffset(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
				LuaStatic.WriteVector2ToLua(L, self.relativeOffset);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_relativeOffset(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
				UnityEngine.Vector2 v;
				v = new UnityEngine.Vector2();
				// Vector2 is a struct, so the field receives a copy and later changes to the Lua
				// value do not reach the anchor.
				v = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
				self.relativeOffset = v;
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_pixelOffset(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
				LuaStatic.WriteVector2ToLua(L, self.pixelOffset);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_pixelOffset(IntPtr L)
		{
			try
			{
			    
			    UIAnchor self = Funcs.GetObj(L, 1) as UIAnchor;
			    
			    
			    if (self == null)
			    {
			    	LuaStatic.traceback(L, "nullobj call");
			    	LuaDLL.lua_error(L);
			    	return 1;
			    }
			    
				UnityEngine.Vector2 v;
				v = new UnityEngine.Vector2();
				v = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
				self.pixelOffset = v;
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, not a copy.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Phases other than the three listed do nothing.
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// SetMtLink later asks this same mapper whether "UIAnchor" is a valid short
					// name before creating the global.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(global::UIAnchor));
					break;
			}
		}
		
		
		public static void Register(System.IntPtr L)
		{
			// The same metatable name is set again in SetMtLink before its own work.
			LuaDLL.setCurrentMtName("UIAnchor_");
			// With the new table on the stack, each callback pushed on top leaves the table at
			// index -2, which is why every wlua_setcfuncfield call targets -2.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_uiCamera);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");
			
			
			LuaDLL.lua_pushcfunction(L, set_uiCamera);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");
			
			
			
			LuaDLL.lua_pushcfunction(L, get_container);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_container");
			
			
			LuaDLL.lua_pushcfunction(L, set_container);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_container");
			
			
			
			LuaDLL.lua_pushcfunction(L, get_side);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_side");
			
			
			LuaDLL.lua_pushcfunction(L, set_side);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_side");
			
			
			
			LuaDLL.lua_pushcfunction(L, get_runOnlyOnce);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_runOnlyOnce");
			
			
			LuaDLL.lua_pushcfunction(L, set_runOnlyOnce);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_runOnlyOnce");
			
			
			
			LuaDLL.lua_pushcfunction(L, get_relativeOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_relativeOffset");
			
			
			LuaDLL.lua_pushcfunction(L, set_relativeOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_relativeOffset");
			
			
			
			LuaDLL.lua_pushcfunction(L, get_pixelOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelOffset");
			
			
			LuaDLL.lua_pushcfunction(L, set_pixelOffset);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelOffset");
			
			
			LuaStatic.RegisterClassTable(L, typeof(global::UIAnchor));
			// Pops the callback table so Register leaves the stack as it found it.
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIAnchor_");
			LuaStatic.GetClassTable(L, typeof(global::UIAnchor));
			// When a class metatable exists it is pushed and then attached to the class table at
			// -2.
			if (LuaStatic.GetClassMetatable(L, typeof(global::UIAnchor)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			// This new table, called m here, gets a name field and a __gc handler routed to
			// LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIAnchor");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			// Stack is now class table, m, a fresh table t, then createcstable; each pushvalue(-4)
			// below copies one of the three in order, so the call receives (class table, m, t).
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// pcall consumes the function and its arguments, so t is on top again and becomes the
			// metatable of m.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// Index -3 is m, with package and package.loaded above it, so package.loaded.UIAnchor
			// is m, not the class table.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIAnchor");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIAnchor"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIAnchor");
			}
			// The stack holds class table, m, package, package.loaded and this copy of m, and
			// lua_pop(5) below discards that many slots.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(global::UIAnchor));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
