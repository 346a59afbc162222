/*
 * Exposes UIScaledSnap instances to Lua through five static C functions that read or write the
 * container and runOnlyOnce members or call Reposition, each taking the instance as argument 1.
 * Initialize is called once per loading phase. Register builds the method table and hands it to
 * LuaStatic.RegisterClassTable. SetMtLink later fetches that class table, builds a metatable named
 * "UIScaledSnap" with a GameObjectGC finalizer, and publishes it in package.loaded, as the
 * userdata metatable and sometimes as a global. Any exception inside a wrapper becomes a Lua error
 * through wlua_error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated {
public class LuaUIScaledSnap {
	/// <summary>
	/// Holds a reference to the LuaStatic.objs dictionary, so every wrapper that does the same
	/// shares one dictionary rather than a per-class copy.
	/// </summary>
	public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    static LuaInterface.lua_CFunction getContainerCallback;
	static LuaInterface.lua_CFunction setContainerCallback;
	static LuaInterface.lua_CFunction getRunOnlyOnceCallback;
	static LuaInterface.lua_CFunction setRunOnlyOnceCallback;
	static LuaInterface.lua_CFunction repositionCallback;
	static LuaInterface.lua_CFunction gcCallback;

	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_container(System.IntPtr L) {
		try {
			// Argument 1 is the receiver; the as-cast gives null both for nil and for an object of
			// another type, and either case raises a Lua error with a traceback before any member
			// is touched.
			UIScaledSnap self = LuaInterface.Funcs.GetObj(L, 1) as UIScaledSnap;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}

			if (self.container == null)
				LuaStatic.AddGameObject2Lua(L, null);
			else
				LuaStatic.AddGameObject2Lua(L, self.container);

			// One result is returned because exactly one value, the container or the null form
			// from AddGameObject2Lua, is left on the stack.
			return 1;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_container(System.IntPtr L) {
		try {
			UIScaledSnap self = LuaInterface.Funcs.GetObj(L, 1) as UIScaledSnap;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}

			// A missing argument and an explicit nil both clear the container; any other value
			// goes through a direct cast, which throws InvalidCastException if it is not a
			// GameObject, and the catch reports that to Lua as an error.
			if (!LuaDLL.lua_isnoneornil(L, 2)) {
				self.container = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
			} else {
				self.container = null;
			}

			// Setters push nothing, so they report zero results.
			return 0;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_runOnlyOnce(System.IntPtr L) {
		try {
			UIScaledSnap self = LuaInterface.Funcs.GetObj(L, 1) as UIScaledSnap;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}

			LuaDLL.lua_pushboolean(L, self.runOnlyOnce);

			return 1;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_runOnlyOnce(System.IntPtr L) {
		try {
			UIScaledSnap self = LuaInterface.Funcs.GetObj(L, 1) as UIScaledSnap;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}
			// Uses Lua truthiness: only nil, false or an absent argument give false, while every
			// number, including 0, gives true.
			self.runOnlyOnce = LuaDLL.lua_toboolean(L, 2);

			return 0;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int Reposition(System.IntPtr L) {
		try {
			UIScaledSnap self = LuaInterface.Funcs.GetObj(L, 1) as UIScaledSnap;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}
			self.Reposition();

			return 0;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	/// <summary>
	/// Register must run before SetMtLink, because SetMtLink reads back the class table that
	/// Register stored; any other initializeType value does nothing.
	/// </summary>
	public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
		switch (initializeType) {
		case LuaInitializeType.LUA_REGISTER:
			Register(L);
			break;
		case LuaInitializeType.LUA_SET_MTLINK:
			SetMtLink(L);
			break;
		case LuaInitializeType.LUA_ADD_TYPE_NAME:
			LuaStringToTypeMapper.Instance.AddClassType(typeof(UIScaledSnap));
			break;
		}
	}

	public static void Register(System.IntPtr L) {
		LuaDLL.setCurrentMtName("UIScaledSnap_");
		LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushcfunction(L, get_container);
        // After lua_pushcfunction the new table sits at -2, so each function is stored under the
        // name Lua code looks up.
        LuaDLL.wlua_setcfuncfield(L, -2, "get_container");

        LuaDLL.lua_pushcfunction(L, set_container);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_container");

        LuaDLL.lua_pushcfunction(L, get_runOnlyOnce);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_runOnlyOnce");

        LuaDLL.lua_pushcfunction(L, set_runOnlyOnce);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_runOnlyOnce");

        LuaDLL.lua_pushcfunction(L, Reposition);
        LuaDLL.wlua_setcfuncfield(L, -2, "Reposition");

        LuaStatic.RegisterClassTable(L, typeof(UIScaledSnap));
		// Pops the method table created by lua_newtable, so the stack depth matches what it was on
		// entry.
		LuaDLL.lua_pop(L, 1);
	}

	public static void SetMtLink(System.IntPtr L) {
		LuaDLL.setCurrentMtName("UIScaledSnap_");
		LuaStatic.GetClassTable(L, typeof(UIScaledSnap));
       // The class table is on top here; a class metatable is attached to it only when
       // GetClassMetatable reports that one was pushed.
       if(LuaStatic.GetClassMetatable(L, typeof(UIScaledSnap))) LuaDLL.lua_setmetatable(L, -2);
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushstring(L, "UIScaledSnap");
        LuaDLL.lua_setfield(L, -2, "name");

		LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

        LuaDLL.lua_newtable(L);
        LuaDLL.lua_getglobal(L, "createcstable");
        // The stack now holds the class table, the metatable, a new table T and createcstable, so
        // each pushvalue of -4 copies the next of those three; the call is createcstable(class
        // table, metatable, T), and pcall consumes the function and its three arguments.
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);

        LuaDLL.lua_pcall(L, 3, 0, 0);

        // T becomes the metatable of the metatable built above.
        LuaDLL.lua_setmetatable(L, -2);
		LuaDLL.lua_getglobal(L, "package");
		LuaDLL.lua_getfield(L, -1,  "loaded");
		// With package and loaded above it, -3 is the metatable again, so require("UIScaledSnap")
		// returns it.
		LuaDLL.lua_pushvalue(L, -3);
		LuaDLL.lua_setfield(L, -2,  "UIScaledSnap");

        // The global is set only when the type mapper accepts the short name.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIScaledSnap")) {
		LuaDLL.lua_pushvalue(L, -3);
		LuaDLL.lua_setglobal(L, "UIScaledSnap");
        }

		LuaDLL.lua_pushvalue(L, -3);
		LuaStatic.RegisterUserdataMetatable(L, typeof(UIScaledSnap));
		// Pops the class table, the metatable, package, loaded and the copy pushed for
		// RegisterUserdataMetatable.
		LuaDLL.lua_pop(L, 5);
	}
}
}
