/*
 * Binds the static members of ECGameInst to Lua: two get_/set_ pairs for MaxFlyHei and
 * CurShadowType, plus ChangeTimeScale. Each is a lua_CFunction that reads its arguments from
 * absolute stack slots starting at 1 and returns how many results it pushed. Register collects
 * them in a class table, and SetMtLink later builds the module table, gives it a metatable through
 * the Lua global createcstable, and adds the package.loaded and global entries. An exception
 * inside a binding is caught and handed to wlua_error rather than left to escape into native Lua
 * code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using LuaCoroutine = LuaInterface.LuaCoroutine;

namespace LuaGenerated
{
	public class LuaECGameInst
	{
		public LuaECGameInst ()
		{
		}
		
		/// <summary>
		/// MonoPInvokeCallback marks the method so it can be handed to native Lua as a callback
		/// under ahead-of-time compilation. Every exported function here carries it.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_MaxFlyHei(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushnumber(L, ECGameInst.MaxFlyHei);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_MaxFlyHei(IntPtr L)
		{
			try
			{
				// There is no self argument, so the new value is read from slot 1. lua_tonumber
				// yields 0 for a missing or non-numeric argument, and the double is narrowed to
				// float.
				ECGameInst.MaxFlyHei = (float)LuaDLL.lua_tonumber(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_CurShadowType(IntPtr L)
		{
			try
			{
				LuaDLL.lua_pushinteger(L, (int)ECGameInst.CurShadowType);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_CurShadowType(IntPtr L)
		{
			try
			{
				// The integer is cast straight to LightShadows without checking that it names a
				// defined member, so 7, for example, is stored as (LightShadows)7.
				ECGameInst.CurShadowType = (UnityEngine.LightShadows)LuaDLL.lua_tointeger(L, 1);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ChangeTimeScale(IntPtr L)
		{
			try
			{
				float arg0 = 0;
				// All four arguments are read in order from slots 1 to 4, and a missing one reads
				// as 0.
				arg0 = (float)LuaDLL.lua_tonumber(L, 1);
				float arg1 = 0;
				arg1 = (float)LuaDLL.lua_tonumber(L, 2);
				float arg2 = 0;
				arg2 = (float)LuaDLL.lua_tonumber(L, 3);
				float arg3 = 0;
				arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				ECGameInst.ChangeTimeScale(arg0, arg1, arg2, arg3);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		
		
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(ECGameInst));
					break;
			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("ECGameInst_");
			LuaDLL.lua_newtable(L);
			
			// The functions are stored under the names Lua code calls, so changing a string here
			// changes the Lua-side API.
			LuaDLL.lua_pushcfunction(L, get_MaxFlyHei);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_MaxFlyHei");
			LuaDLL.lua_pushcfunction(L, set_MaxFlyHei);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_MaxFlyHei");
			LuaDLL.lua_pushcfunction(L, get_CurShadowType);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_CurShadowType");
			LuaDLL.lua_pushcfunction(L, set_CurShadowType);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_CurShadowType");
			LuaDLL.lua_pushcfunction(L, ChangeTimeScale);
			LuaDLL.wlua_setcfuncfield(L, -2, "ChangeTimeScale");
			
			LuaStatic.RegisterClassTable(L, typeof(ECGameInst));

			LuaDLL.lua_pop (L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("ECGameInst_");
			LuaStatic.GetClassTable(L, typeof(ECGameInst));
			if (LuaStatic.GetClassMetatable(L, typeof(ECGameInst)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_pushstring(L, "ECGameInst");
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

			LuaDLL.lua_getglobal (L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue (L, -3);
			LuaDLL.lua_setfield (L, -2, "ECGameInst");
			
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECGameInst") == true)
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "ECGameInst");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(ECGameInst));
			
			LuaDLL.lua_pop(L, 5);
		}
		
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
	}
}
