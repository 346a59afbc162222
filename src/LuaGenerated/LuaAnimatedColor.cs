/*
 * Exposes AnimatedColor's color to Lua as get_color and set_color, passing the UnityEngine Color
 * struct as a boxed object rather than as separate numbers. Setup follows the same Initialize,
 * Register and SetMtLink sequence as the other wrappers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaAnimatedColor
	{
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_color(System.IntPtr L)
		{
			try
			{
				AnimatedColor obj = Funcs.GetObj(L, 1) as AnimatedColor;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Boxing copies the struct, so the Lua side holds a snapshot; changing that
				// snapshot does not change obj.color until it is passed back through set_color.
				LuaStatic.AddGameObject2Lua(L, (object)(obj.color));
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_color(System.IntPtr L)
		{
			try
			{
				AnimatedColor obj = Funcs.GetObj(L, 1) as AnimatedColor;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Nil or no argument gives transparent black, (0, 0, 0, 0). Anything else must
				// unbox as a Color; another type makes the cast throw InvalidCastException, which
				// wlua_error reports.
				Color arg0 = new Color(0, 0, 0, 0);
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					arg0 = (Color)Funcs.GetObj(L, 2);
				}
				else
				{
					arg0 = new Color(0, 0, 0, 0);
				}

				// The whole struct is assigned in one step; for example Color(1, 0, 0, 1) from
				// slot 2 replaces all four channels at once.
				obj.color = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Alias of the shared LuaStatic.objs dictionary.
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(AnimatedColor));
					break;
			}
		}

		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("AnimatedColor_");
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_color);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_color");
			LuaDLL.lua_pushcfunction(L, set_color);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_color");
			LuaStatic.RegisterClassTable(L, typeof(AnimatedColor));
			LuaDLL.lua_pop(L, 1);
		}

		/// <summary>
		/// Same stack steps as the other wrappers: the type table named AnimatedColor gets
		/// GameObjectGC as __gc and is published in package.loaded, and also as a global if the
		/// mapper accepts the name.
		/// </summary>
		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("AnimatedColor_");
			LuaStatic.GetClassTable(L, typeof(AnimatedColor));

			if (LuaStatic.GetClassMetatable(L, typeof(AnimatedColor)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "AnimatedColor");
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
			LuaDLL.lua_setfield(L, -2, "AnimatedColor");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AnimatedColor"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "AnimatedColor");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(AnimatedColor));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
