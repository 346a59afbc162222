/*
 * Exposes CGLuaEventScreenTint to Lua through SetUISprite, which hands a UISprite, or null, to the
 * wrapped object. Initialize is driven once per setup phase. Register must come before SetMtLink,
 * which reads the registered class table back by type and links it to a metatable named
 * "CGLuaEventScreenTint". That table is stored in package.loaded and, when the mapper accepts the
 * name, as a global.
 */
using Lua;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaCGLuaEventScreenTint
	{
		[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.lua_CFunction))]
		public static int SetUISprite (IntPtr L)
		{
			try {
				CGLuaEventScreenTint obj = Funcs.GetObj(L,1) as CGLuaEventScreenTint;
				if (obj == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UISprite arg0;
				// Nil or an absent argument clears the sprite by passing null. Any non-UISprite
				// value fails the direct cast and comes back to Lua as an error.
				if (!LuaDLL.lua_isnoneornil(L,2)){
					
					arg0=(UISprite)Funcs.GetObj(L,2);
				}
				else {
					arg0=null;
				}
				obj.SetUISprite(arg0);
				return 0;
			}
			catch (Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		
		public static readonly Dictionary<long,object> objs = LuaStatic.objs;
		
		/// <summary>
		/// The LUA_REGISTER phase has to precede LUA_SET_MTLINK, because SetMtLink fetches the
		/// class table that Register stored for this type.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEventScreenTint));
					break;
			}
		}
		
		static LuaInterface.lua_CFunction registerFunc = null;

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventScreenTint_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, SetUISprite);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetUISprite");
			
			LuaStatic.RegisterClassTable(L, typeof(CGLuaEventScreenTint));
			LuaDLL.lua_pop(L, 1);
		}
		
		static LuaInterface.lua_CFunction setmtfunc = null;
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventScreenTint_");
			LuaStatic.GetClassTable(L, typeof(CGLuaEventScreenTint));
			if(LuaStatic.GetClassMetatable(L, typeof(CGLuaEventScreenTint)))
				LuaDLL.lua_setmetatable(L,-2);
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushstring(L, "CGLuaEventScreenTint");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L,	LuaStatic.GameObjectGC);

			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// No error handler is given and zero results are requested, so on success
			// createcstable leaves nothing behind.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2,"CGLuaEventScreenTint");
			if (Lua.LuaStringToTypeMapper.Instance.IsValidTypeShortName("CGLuaEventScreenTint"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CGLuaEventScreenTint");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(CGLuaEventScreenTint));
			// The five pops match the five values left on the stack above: class table, named
			// table, package, package.loaded and the copy passed to RegisterUserdataMetatable.
			LuaDLL.lua_pop(L,5); 
		}
		
		
	}
}
