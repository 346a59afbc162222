/*
 * Exposes a UIButtonScale component's tweenTarget, hover, pressed and duration members to Lua
 * through static C callbacks. Each callback takes the target object from stack slot 1 and, for
 * setters, the new value from slot 2. Initialize dispatches by phase: Register fills a table with
 * these callbacks and hands it to RegisterClassTable, and SetMtLink reads that class table back
 * through GetClassTable. SetMtLink then builds and publishes a metatable, and LUA_ADD_TYPE_NAME
 * records the type for name lookup.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaUIButtonScale
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, so entries added through either
		/// name are visible through both.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;

		public LuaUIButtonScale()
		{
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_tweenTarget(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				// The as cast yields null both when slot 1 holds no object and when it holds
				// another type, so both cases take this error path.
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(obj.tweenTarget == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
				    LuaStatic.AddGameObject2Lua(L,obj.tweenTarget);
                }
				return 1;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_tweenTarget(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// A nil or absent second argument clears the target; any other value goes through
				// the Transform cast, and a non-Transform value throws InvalidCastException, which
				// the catch reports through wlua_error.
				if(!LuaDLL.lua_isnoneornil(L, 2))
                    obj.tweenTarget = (UnityEngine.Transform)Funcs.GetObj(L, 2);
                else
                    obj.tweenTarget = null;
				// Setters push nothing, so they report zero results to Lua.
				return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_hover(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector3 ret;
				// Vector3 is a struct, so this copies the value and WriteVector3ToLua pushes the
				// single result.
				ret=obj.hover;
				LuaStatic.WriteVector3ToLua(L, ret);
				return 1;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_hover(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector3 v;
				v=default(UnityEngine.Vector3);
				v = LuaStatic.ReadVector3FromLua(L,2);
				obj.hover = v;
				return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_pressed(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector3 ret;
				ret=obj.pressed;
				LuaStatic.WriteVector3ToLua(L, ret);
				return 1;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_pressed(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector3 v;
				v=default(UnityEngine.Vector3);
				v = LuaStatic.ReadVector3FromLua(L,2);
				obj.pressed = v;
				return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_duration(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The float field is widened to double when pushed as a Lua number.
				LuaDLL.lua_pushnumber(L,obj.duration);
				return 1;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_duration(IntPtr L)
		{
			try {
 				UIButtonScale obj = Funcs.GetObj(L, 1) as UIButtonScale;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tonumber returns a double that is narrowed to float; for example 0.1 is
				// stored as the nearest float, and a non-numeric argument gives 0.
				obj.duration = (float)LuaDLL.lua_tonumber(L,2);
				return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{ 
			// Any initializeType other than the three listed cases does nothing.
			switch(initializeType)
			{
				default:
					break;
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UIButtonScale));
					break;
			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIButtonScale_");
			// After each pushcfunction the function is on top and this table sits at -2, which is
			// why every field store targets -2.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_tweenTarget);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_tweenTarget");
			LuaDLL.lua_pushcfunction(L, set_tweenTarget);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_tweenTarget");
			LuaDLL.lua_pushcfunction(L, get_hover);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hover");
			LuaDLL.lua_pushcfunction(L, set_hover);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_hover");
			LuaDLL.lua_pushcfunction(L, get_pressed);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_pressed");
			LuaDLL.lua_pushcfunction(L, set_pressed);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_pressed");
			LuaDLL.lua_pushcfunction(L, get_duration);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_duration");
			LuaDLL.lua_pushcfunction(L, set_duration);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_duration");
			LuaStatic.RegisterClassTable(L, typeof(UIButtonScale));
			// Pops the table pushed above, leaving the stack as it was on entry.
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIButtonScale_");
			LuaStatic.GetClassTable(L, typeof(UIButtonScale));
			bool isNotNeedSetMt = LuaStatic.GetClassMetatable(L, typeof(UIButtonScale));
			{
				if(isNotNeedSetMt)
				{	
					LuaDLL.lua_setmetatable(L,-2);
				}
			}

			// New metatable M with a name field and a __gc handler; the class table sits just
			// beneath it.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIButtonScale");
			LuaDLL.lua_setfield(L,-2, "name");

			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// The three pushes copy the class table, M and the new table N, in that order, as the
			// arguments for createcstable. The pcall consumes them and returns nothing, and N then
			// becomes M's metatable.
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L,-2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// M, not the class table, is what gets stored under package.loaded and the optional
			// global.
			LuaDLL.lua_pushvalue(L,-3);
			LuaDLL.lua_setfield(L,-2, "UIButtonScale");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIButtonScale"))
			{
				LuaDLL.lua_pushvalue(L,-3);
				LuaDLL.lua_setglobal(L,"UIButtonScale");
			}
			LuaDLL.lua_pushvalue(L,-3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIButtonScale));
			// Removes the class table, M, package, package.loaded and the extra copy of M.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
