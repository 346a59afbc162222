/*
 * Lets Lua scripts work with a UIResizedSnap component. Each static callback takes the component
 * from Lua stack slot 1, then reads or writes one member or calls Reposition, and returns how many
 * results it pushed. Register builds a table of these callbacks and hands it to
 * LuaStatic.RegisterClassTable. SetMtLink fetches the class table for the same type, builds the
 * userdata metatable, publishes it and passes it to RegisterUserdataMetatable. Initialize picks
 * which step runs for each phase, and every callback turns a thrown exception into a Lua error
 * through wlua_error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaUIResizedSnap
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, because the static field copies
		/// the reference, not the contents.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_container(IntPtr L)
		{
			try {
				// The as-cast gives null both when slot 1 is empty and when it holds an object of
				// another type, and both cases are raised as a Lua error with a traceback instead
				// of a null reference exception.
				UIResizedSnap obj = Funcs.GetObj(L, 1) as UIResizedSnap;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				if (obj.container == null) {
					LuaStatic.AddGameObject2Lua(L, null);
				} else {
					LuaStatic.AddGameObject2Lua(L, obj.container);
				}
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_container(IntPtr L)
		{
			try {
				UIResizedSnap obj = Funcs.GetObj(L, 1) as UIResizedSnap;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// A missing or nil second argument clears the container. Any other value goes
				// through a direct cast, so a non-GameObject throws InvalidCastException, which
				// the catch turns into a Lua error.
				if (!LuaDLL.lua_isnoneornil(L, 2)) {
				obj.container = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
				} else {
					obj.container = null;
				}
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_runOnlyOnce(IntPtr L)
		{
			try {
				UIResizedSnap obj = Funcs.GetObj(L, 1) as UIResizedSnap;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.runOnlyOnce);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_runOnlyOnce(IntPtr L)
		{
			try {
				UIResizedSnap obj = Funcs.GetObj(L, 1) as UIResizedSnap;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// Lua truthiness applies here: only nil and false give false, so passing 0 from
				// Lua sets runOnlyOnce to true.
				obj.runOnlyOnce = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int Reposition(IntPtr L)
		{
			try {
				UIResizedSnap obj = Funcs.GetObj(L, 1) as UIResizedSnap;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				obj.Reposition();
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType) {
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIResizedSnap));
				break;
			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIResizedSnap_");

			// Each pushcfunction and setcfuncfield pair stores one callback in this table under
			// the name Lua calls it by; the table sits at -2 because the function was just pushed
			// above it.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_container);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_container");

			LuaDLL.lua_pushcfunction(L, set_container);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_container");

			LuaDLL.lua_pushcfunction(L, get_runOnlyOnce);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_runOnlyOnce");

			LuaDLL.lua_pushcfunction(L, set_runOnlyOnce);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_runOnlyOnce");

			LuaDLL.lua_pushcfunction(L, Reposition);
			LuaDLL.wlua_setcfuncfield(L, -2, "Reposition");

			LuaStatic.RegisterClassTable(L, typeof(UIResizedSnap));

			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L) 
		{	
			LuaDLL.setCurrentMtName("UIResizedSnap_");

			LuaStatic.GetClassTable(L, typeof(UIResizedSnap));

			// When a class metatable exists it is pushed, and lua_setmetatable attaches it to the
			// class table at -2 and pops it, so either way only the class table stays on the
			// stack.
			if(LuaStatic.GetClassMetatable(L, typeof(UIResizedSnap)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushstring(L, "UIResizedSnap");
			LuaDLL.lua_setfield (L, -2, "name");

			LuaDLL.lua_pushcfunction (L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			// Each push moves the stack by one, so the three lua_pushvalue(L, -4) calls pass the
			// class table, the new metatable and this empty table, in that order, to
			// createcstable. The call keeps no results, and the empty table then becomes the new
			// metatable's own metatable.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue (L, -3);
			// Makes require("UIResizedSnap") return the userdata metatable without running a
			// loader.
			LuaDLL.lua_setfield (L, -2, "UIResizedSnap"); 
			
			// The global is set only when the type mapper accepts the short name; otherwise
			// scripts reach the metatable only through package.loaded.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName ("UIResizedSnap"))
			{
				LuaDLL.lua_pushvalue (L, -3);
				LuaDLL.lua_setglobal (L, "UIResizedSnap");
			}
			
			LuaDLL.lua_pushvalue (L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIResizedSnap));
			// Five values remain: class table, metatable, package, package.loaded and the copy
			// pushed for RegisterUserdataMetatable, which that call is expected to leave on the
			// stack.
			LuaDLL.lua_pop(L, 5);
		}

	}
}
