/*
 * Exposes a UILayout component to Lua scripts as a class table holding two C callbacks: one writes
 * the repositionNow flag and one runs Reposition. Initialize is called once per phase. Register
 * builds and stores the function table. SetMtLink later fetches that table, links metatables, and
 * publishes a Lua-side table under package.loaded and, if the name is accepted, as a global. The
 * LUA_ADD_TYPE_NAME phase records the type name. Each callback takes the UILayout as Lua argument
 * 1 and reports a missing object or a thrown exception back to Lua as an error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;


namespace LuaGenerated
{
	public class LuaUILayout
	{
		static LuaInterface.lua_CFunction setRepositionNowFunction;
		static LuaInterface.lua_CFunction repositionFunction;
		static LuaInterface.lua_CFunction gcFunction;
		

		
		public LuaUILayout()
		{
		}
		
		/// <summary>
		/// Lua calls this as obj:set_repositionNow(value). Argument 2 follows Lua truthiness, so
		/// nil or an absent value stores false and any other value, 0 included, stores true. It
		/// returns 0 because nothing is pushed, and Lua has no matching getter.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_repositionNow(IntPtr L)
		{
			try
			{
				UILayout obj = LuaInterface.Funcs.GetObj(L, 1) as UILayout;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				bool arg0;
				arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				obj.repositionNow = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Reposition(IntPtr L)
		{
			try
			{
				UILayout obj = LuaInterface.Funcs.GetObj(L, 1) as UILayout;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				obj.Reposition();
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// Any phase value not listed falls through the switch and does nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UILayout));
				break;
				
			}
		}
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UILayout_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, set_repositionNow);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_repositionNow");
			LuaDLL.lua_pushcfunction(L, Reposition);
			LuaDLL.wlua_setcfuncfield(L, -2, "Reposition");
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UILayout));
			LuaDLL.lua_pop(L, 1);
		}
		
		/// <summary>
		/// Uses the same stack sequence as LuaUIList.SetMtLink, with "UILayout" as the name under
		/// which the Lua-side table is stored.
		/// </summary>
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UILayout_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UILayout));
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UILayout)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UILayout");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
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
			LuaDLL.lua_setfield(L, -2, "UILayout");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UILayout"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UILayout");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UILayout));
			LuaDLL.lua_pop(L, 5);
		}

		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	}
}
