/*
 * Exposes UIScrollBar instances to Lua through wrappers for scrollValue and barSize and a
 * ForceUpdate call, each taking the instance as argument 1. Lua numbers arrive as doubles and are
 * narrowed to float on write. Initialize runs the type-name, registration and metatable phases,
 * and Register must precede SetMtLink because SetMtLink reads back the class table Register
 * stored. The resulting metatable carries a GameObjectGC finalizer and is published in
 * package.loaded and sometimes as a global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated {
public class LuaUIScrollBar {
	/// <summary>
	/// Holds a reference to the LuaStatic.objs dictionary, shared with the other wrappers rather
	/// than copied.
	/// </summary>
	public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    static LuaInterface.lua_CFunction getScrollValueCallback;
	static LuaInterface.lua_CFunction setScrollValueCallback;
	static LuaInterface.lua_CFunction getBarSizeCallback;
	static LuaInterface.lua_CFunction setBarSizeCallback;
	static LuaInterface.lua_CFunction forceUpdateCallback;
	static LuaInterface.lua_CFunction gcCallback;

	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_scrollValue(System.IntPtr L) {
		try {
			// Nil or a value of another type makes the as-cast yield null, which raises a Lua
			// error with a traceback.
			UIScrollBar self = LuaInterface.Funcs.GetObj(L, 1) as UIScrollBar;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}

			// The float is widened to a Lua double, so one value is returned.
			LuaDLL.lua_pushnumber(L, self.scrollValue);

			return 1;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_scrollValue(System.IntPtr L) {
		try {
			UIScrollBar self = LuaInterface.Funcs.GetObj(L, 1) as UIScrollBar;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}
			// A value that is neither a number nor a numeric string reads as 0, and the double is
			// narrowed to float, so a value such as 0.1 comes back slightly different from the Lua
			// literal.
			self.scrollValue = (float)LuaDLL.lua_tonumber(L, 2);

			return 0;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_barSize(System.IntPtr L) {
		try {
			UIScrollBar self = LuaInterface.Funcs.GetObj(L, 1) as UIScrollBar;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}

			LuaDLL.lua_pushnumber(L, self.barSize);

			return 1;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_barSize(System.IntPtr L) {
		try {
			UIScrollBar self = LuaInterface.Funcs.GetObj(L, 1) as UIScrollBar;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}
			// Uses the same conversion as scrollValue: non-numeric input becomes 0 and the value
			// is stored as a float.
			self.barSize = (float)LuaDLL.lua_tonumber(L, 2);

			return 0;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int ForceUpdate(System.IntPtr L) {
		try {
			UIScrollBar self = LuaInterface.Funcs.GetObj(L, 1) as UIScrollBar;
			if(self == null) {
				LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
				return 1;
			}
			// Returns no values; any exception thrown by ForceUpdate reaches the catch and is
			// raised in Lua.
			self.ForceUpdate();

			return 0;
		} catch(Exception e) {
		return LuaDLL.wlua_error(L, e, null);
		}
	}
	/// <summary>
	/// Phases are dispatched separately; an initializeType that matches no case leaves the state
	/// untouched.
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
			LuaStringToTypeMapper.Instance.AddClassType(typeof(UIScrollBar));
			break;
		}
	}

	public static void Register(System.IntPtr L) {
		LuaDLL.setCurrentMtName("UIScrollBar_");
		LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushcfunction(L, get_scrollValue);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_scrollValue");

        LuaDLL.lua_pushcfunction(L, set_scrollValue);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_scrollValue");

        LuaDLL.lua_pushcfunction(L, get_barSize);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_barSize");

        LuaDLL.lua_pushcfunction(L, set_barSize);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_barSize");

        LuaDLL.lua_pushcfunction(L, ForceUpdate);
        LuaDLL.wlua_setcfuncfield(L, -2, "ForceUpdate");

        // Stores the method table as the class table that SetMtLink later reads back.
        LuaStatic.RegisterClassTable(L, typeof(UIScrollBar));
		LuaDLL.lua_pop(L, 1);
	}

	public static void SetMtLink(System.IntPtr L) {
		LuaDLL.setCurrentMtName("UIScrollBar_");
		LuaStatic.GetClassTable(L, typeof(UIScrollBar));
       // Attaches the class metatable only when one was found and pushed.
       if(LuaStatic.GetClassMetatable(L, typeof(UIScrollBar))) LuaDLL.lua_setmetatable(L, -2);
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushstring(L, "UIScrollBar");
        LuaDLL.lua_setfield(L, -2, "name");

		LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

        LuaDLL.lua_newtable(L);
        LuaDLL.lua_getglobal(L, "createcstable");
        // The three copies pass the class table, the new metatable and a fresh table to
        // createcstable; pcall removes the function and these arguments.
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);

        LuaDLL.lua_pcall(L, 3, 0, 0);

        // The fresh table becomes the metatable of the named metatable.
        LuaDLL.lua_setmetatable(L, -2);
		LuaDLL.lua_getglobal(L, "package");
		LuaDLL.lua_getfield(L, -1,  "loaded");
		// -3 is the named metatable once package and loaded sit above it, so
		// require("UIScrollBar") returns it.
		LuaDLL.lua_pushvalue(L, -3);
		LuaDLL.lua_setfield(L, -2,  "UIScrollBar");

        // The global is created only when the short name is valid in the mapper.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIScrollBar")) {
		LuaDLL.lua_pushvalue(L, -3);
		LuaDLL.lua_setglobal(L, "UIScrollBar");
        }

		LuaDLL.lua_pushvalue(L, -3);
		LuaStatic.RegisterUserdataMetatable(L, typeof(UIScrollBar));
		// Clears the class table, metatable, package, loaded and the extra copy pushed above.
		LuaDLL.lua_pop(L, 5);
	}
}
}
