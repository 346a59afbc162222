/*
 * Exposes AnimatedAlpha's alpha value to Lua through a getter and setter registered as get_alpha
 * and set_alpha, with the same phased Initialize, Register and SetMtLink setup as the other
 * generated wrappers. Both accessors take the target object in slot 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaAnimatedAlpha
	{
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_alpha(System.IntPtr L)
		{
			try
			{
				// A receiver of another type, or a null result from GetObj, leaves obj null and is
				// reported as a nullobj Lua error.
				AnimatedAlpha obj = Funcs.GetObj(L, 1) as AnimatedAlpha;

				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The float is widened to a Lua number; for example 0.25f arrives as 0.25.
				LuaDLL.lua_pushnumber(L, obj.alpha);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_alpha(System.IntPtr L)
		{
			try
			{
				AnimatedAlpha obj = Funcs.GetObj(L, 1) as AnimatedAlpha;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Slot 2 is read as a double and narrowed to float. lua_tonumber gives 0 for a
				// value it cannot convert, so a missing or non-numeric argument sets alpha to 0,
				// while a numeric string such as "0.5" sets 0.5.
				float arg0 = (float)LuaDLL.lua_tonumber(L, 2);

				obj.alpha = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Alias of LuaStatic.objs, the same dictionary the other shown wrappers refer to.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(AnimatedAlpha));
					break;
			}
		}

		/// <summary>
		/// Only the two accessors go into the method table, which RegisterClassTable receives
		/// before the table is popped.
		/// </summary>
		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("AnimatedAlpha_");
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_alpha);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_alpha");
			LuaDLL.lua_pushcfunction(L, set_alpha);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_alpha");
			LuaStatic.RegisterClassTable(L, typeof(AnimatedAlpha));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("AnimatedAlpha_");
			LuaStatic.GetClassTable(L, typeof(AnimatedAlpha));

			if (LuaStatic.GetClassMetatable(L, typeof(AnimatedAlpha)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "AnimatedAlpha");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);

			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "AnimatedAlpha");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AnimatedAlpha"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "AnimatedAlpha");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(AnimatedAlpha));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
