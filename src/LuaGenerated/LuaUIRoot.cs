/*
 * Lets Lua scripts read and write UIRoot's scaling settings, read its computed height and pixel
 * size adjustment, and call GetPixelSizeAdjustment and the static Broadcast. Instance callbacks
 * take the UIRoot from stack slot 1 and raise a Lua error when it is missing or of another type;
 * static ones read their arguments from slot 1 on. Each C# overload gets its own callback, named
 * by its parameter types, because Lua finds functions by name alone. Register fills a callback
 * table for the class, SetMtLink later builds and publishes the userdata metatable, and Initialize
 * chooses between them by phase.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaUIRoot
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, since only the reference is
		/// copied.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_scalingStyle(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// The enum reaches Lua as its underlying integer, so scripts compare scalingStyle
				// with numbers, not member names.
				LuaDLL.lua_pushinteger(L, (int)obj.scalingStyle);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_scalingStyle(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// Casting to UIRoot.Scaling does no range check, so an integer that matches no
				// enum member is stored as it is. A value Lua cannot convert to a number yields 0.
				obj.scalingStyle = (UIRoot.Scaling)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_manualHeight(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.manualHeight);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_manualHeight(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// If lua_tointeger returns a type wider than int, the cast keeps only the low 32
				// bits in the default unchecked context, so 4294967396 would be stored as 100.
				obj.manualHeight = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_minimumHeight(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.minimumHeight);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_minimumHeight(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// Uses the same integer conversion as set_manualHeight.
				obj.minimumHeight = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_maximumHeight(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.maximumHeight);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_maximumHeight(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// Uses the same integer conversion as set_manualHeight.
				obj.maximumHeight = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_adjustByDPI(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.adjustByDPI);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_adjustByDPI(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// Any Lua value other than nil and false sets adjustByDPI to true, 0 included.
				obj.adjustByDPI = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_shrinkPortraitUI(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.shrinkPortraitUI);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int set_shrinkPortraitUI(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// Uses the same truthiness rule as set_adjustByDPI, so 0 also gives true.
				obj.shrinkPortraitUI = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_activeHeight(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// activeHeight has no setter registered, so Lua can only read it.
				LuaDLL.lua_pushinteger(L, obj.activeHeight);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int get_pixelSizeAdjustment(IntPtr L)
		{
			try {
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				// Pushed as a Lua number rather than an integer; like activeHeight, it has no
				// setter.
				LuaDLL.lua_pushnumber(L, obj.pixelSizeAdjustment);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int GetPixelSizeAdjustment_GameObject(IntPtr L)
		{
			try {
				// This overload is static, so there is no self: slot 1 is the GameObject argument,
				// and nil or an absent argument passes null to UIRoot.GetPixelSizeAdjustment.
				UnityEngine.GameObject go = null;
				if (!LuaDLL.lua_isnoneornil(L, 1)) {
				// A value that is not a GameObject fails the direct cast and reaches Lua as an
				// error through the catch.
				go = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
				} else {
					go = null;
				}
				var ret = UIRoot.GetPixelSizeAdjustment(go);
				LuaDLL.lua_pushnumber(L, ret);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int GetPixelSizeAdjustment_int(IntPtr L)
		{
			try {
				// This overload is an instance method, so the UIRoot must come first and the
				// height second, unlike the static GameObject overload.
				UIRoot obj = Funcs.GetObj(L, 1) as UIRoot;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error (L);
					return 1;
				}
				int height = 0;
				height = (int)LuaDLL.lua_tointeger(L, 2);
				var ret = obj.GetPixelSizeAdjustment(height);
				LuaDLL.lua_pushnumber(L, ret);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int Broadcast_string(IntPtr L)
		{
			try {
				System.String funcName = null;
				// Broadcast is static, so the function name comes from slot 1 and no UIRoot
				// instance is needed.
				funcName = LuaDLL.lua_tostring(L, 1);
				UIRoot.Broadcast(funcName);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback (typeof (LuaInterface.lua_CFunction))]
		public static int Broadcast_string_object(IntPtr L)
		{
			try {
				System.String funcName = null;
				funcName = LuaDLL.lua_tostring(L, 1);
				System.Object param = null;
				// A nil or missing second argument broadcasts with a null parameter. Any other
				// value is passed on as whatever Funcs.GetObj returns for it, with no type check.
				if (!LuaDLL.lua_isnoneornil(L, 2)) {
				param = Funcs.GetObj(L, 2);
				} else {
					param = null;
				}
				UIRoot.Broadcast(funcName, param);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}

		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			// Phases other than these three leave UIRoot untouched.
			switch(initializeType) {
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIRoot));
				break;
			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIRoot_");

			// Every callback is stored in this table under its Lua name; setcfuncfield targets -2
			// because the function just pushed sits on top.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_scalingStyle);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_scalingStyle");

			LuaDLL.lua_pushcfunction(L, set_scalingStyle);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_scalingStyle");

			LuaDLL.lua_pushcfunction(L, get_manualHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_manualHeight");

			LuaDLL.lua_pushcfunction(L, set_manualHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_manualHeight");

			LuaDLL.lua_pushcfunction(L, get_minimumHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_minimumHeight");

			LuaDLL.lua_pushcfunction(L, set_minimumHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_minimumHeight");

			LuaDLL.lua_pushcfunction(L, get_maximumHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_maximumHeight");

			LuaDLL.lua_pushcfunction(L, set_maximumHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_maximumHeight");

			LuaDLL.lua_pushcfunction(L, get_adjustByDPI);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_adjustByDPI");

			LuaDLL.lua_pushcfunction(L, set_adjustByDPI);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_adjustByDPI");

			LuaDLL.lua_pushcfunction(L, get_shrinkPortraitUI);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_shrinkPortraitUI");

			LuaDLL.lua_pushcfunction(L, set_shrinkPortraitUI);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_shrinkPortraitUI");

			LuaDLL.lua_pushcfunction(L, get_activeHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_activeHeight");

			LuaDLL.lua_pushcfunction(L, get_pixelSizeAdjustment);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelSizeAdjustment");

			// Both GetPixelSizeAdjustment overloads are stored under separate names, so a Lua
			// caller picks one outright instead of relying on argument types.
			LuaDLL.lua_pushcfunction(L, GetPixelSizeAdjustment_GameObject);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetPixelSizeAdjustment_GameObject");

			LuaDLL.lua_pushcfunction(L, GetPixelSizeAdjustment_int);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetPixelSizeAdjustment_int");

			LuaDLL.lua_pushcfunction(L, Broadcast_string);
			LuaDLL.wlua_setcfuncfield(L, -2, "Broadcast_string");

			LuaDLL.lua_pushcfunction(L, Broadcast_string_object);
			LuaDLL.wlua_setcfuncfield(L, -2, "Broadcast_string_object");

			LuaStatic.RegisterClassTable(L, typeof(UIRoot));

			// Pops the table pushed by lua_newtable above, balancing the stack.
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L) 
		{	
			LuaDLL.setCurrentMtName("UIRoot_");

			LuaStatic.GetClassTable(L, typeof(UIRoot));

			// When a class metatable exists it is pushed and then popped by lua_setmetatable,
			// which attaches it to the class table, so the stack ends with just the class table
			// either way.
			if(LuaStatic.GetClassMetatable(L, typeof(UIRoot)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushstring(L, "UIRoot");
			LuaDLL.lua_setfield (L, -2, "name");

			LuaDLL.lua_pushcfunction (L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			// Once createcstable is pushed, the stack holds the class table, the metatable, this
			// empty table and the function. Each lua_pushvalue(L, -4) therefore passes the class
			// table, the metatable and the empty table in that order, and after the call the empty
			// table becomes the metatable's metatable.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);

			// With package and package.loaded pushed, index -3 is again the metatable, which is
			// stored as package.loaded.UIRoot so that require returns it.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue (L, -3);
			LuaDLL.lua_setfield (L, -2, "UIRoot"); 
			
			// The global UIRoot is set only when the type mapper accepts the short name; otherwise
			// the metatable is reachable only through package.loaded.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName ("UIRoot"))
			{
				LuaDLL.lua_pushvalue (L, -3);
				LuaDLL.lua_setglobal (L, "UIRoot");
			}
			
			// The final lua_pop(L, 5) clears the class table, metatable, package, package.loaded
			// and this copy. It balances only if RegisterUserdataMetatable leaves the stack height
			// unchanged.
			LuaDLL.lua_pushvalue (L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIRoot));
			LuaDLL.lua_pop(L, 5);
		}

	}
}
