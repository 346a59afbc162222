/*
 * Binds CGLuaEventPlayOther for Lua through one wrapper, SetEvent, which takes a GameObject. It
 * uses the same three-phase setup as the other event bindings: Register builds the method table,
 * SetMtLink gives it a named metatable with a __gc handler and stores it in package.loaded, and
 * the type-name phase records the type with LuaStringToTypeMapper.
 */
using Lua;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaCGLuaEventPlayOther
	{
		[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.lua_CFunction))]
		public static int SetEvent (IntPtr L)
		{
			try {
				CGLuaEventPlayOther obj = Funcs.GetObj(L,1) as CGLuaEventPlayOther;
				// The as-cast yields null both for nil and for an object of another type, so
				// either case raises a Lua error with a "nullobj call" traceback.
				if (obj == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				GameObject arg0;
				// A missing or nil second argument becomes null. Anything else is cast directly,
				// so a value that is not a GameObject throws InvalidCastException, which the catch
				// turns into a Lua error through wlua_error.
				if (!LuaDLL.lua_isnoneornil(L,2)){
					
					arg0=(GameObject)Funcs.GetObj(L,2);
				}
				else {
					arg0=null;
				}
				obj.SetEvent(arg0);
				return 0;
			}
			catch (Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		
		public static readonly Dictionary<long,object> objs = LuaStatic.objs;
		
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEventPlayOther));
					break;
			}
		}
		
		static LuaInterface.lua_CFunction registerFunc = null;

		/// <summary>
		/// Builds a fresh table holding SetEvent and hands it to RegisterClassTable while it is on
		/// top of the stack. It then pops the table, so the stack ends as it began.
		/// </summary>
		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventPlayOther_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, SetEvent);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetEvent");
			
			LuaStatic.RegisterClassTable(L, typeof(CGLuaEventPlayOther));
			LuaDLL.lua_pop(L, 1);
		}
		
		static LuaInterface.lua_CFunction setmtfunc = null;
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventPlayOther_");
			LuaStatic.GetClassTable(L, typeof(CGLuaEventPlayOther));
			if(LuaStatic.GetClassMetatable(L, typeof(CGLuaEventPlayOther)))
				LuaDLL.lua_setmetatable(L,-2);
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushstring(L, "CGLuaEventPlayOther");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L,	LuaStatic.GameObjectGC);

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
			LuaDLL.lua_setfield(L, -2,"CGLuaEventPlayOther");
			// package.loaded is always filled. The global CGLuaEventPlayOther is set only when the
			// mapper accepts the short name.
			if (Lua.LuaStringToTypeMapper.Instance.IsValidTypeShortName("CGLuaEventPlayOther"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CGLuaEventPlayOther");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(CGLuaEventPlayOther));
			LuaDLL.lua_pop(L,5); 
		}
		
		
	}
}
