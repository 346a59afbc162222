/*
 * Binds CGLuaEventShake for Lua: the Shake wrapper takes a GameObject and three numbers and
 * forwards them to the object in stack slot 1. The rest of the file is the shared setup sequence.
 * It builds a method table, then a named metatable with a __gc handler, passes both through
 * createcstable, and registers the result in package.loaded and, conditionally, as a global.
 */
using Lua;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaCGLuaEventShake
	{
		/// <summary>
		/// Called as obj:Shake(go, a, b, c), which fills slots 2 to 5. Each number is read with
		/// lua_tonumber and cast to float, so a missing or non-numeric value becomes 0; for example
		/// obj:Shake(go, 2) passes 2, 0, 0.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.lua_CFunction))]
		public static int Shake (IntPtr L)
		{
			try {
				CGLuaEventShake obj = Funcs.GetObj(L,1) as CGLuaEventShake;
				if (obj == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				GameObject arg0;
				if (!LuaDLL.lua_isnoneornil(L,2)){
					
					arg0=(GameObject)Funcs.GetObj(L,2);
				}
				else {
					arg0=null;
				}
				float arg1 = default(float);
				arg1=(float)LuaDLL.lua_tonumber(L,3);
				float arg2 = default(float);
				arg2=(float)LuaDLL.lua_tonumber(L,4);
				float arg3 = default(float);
				arg3=(float)LuaDLL.lua_tonumber(L,5);
				obj.Shake(arg0,arg1,arg2,arg3);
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEventShake));
					break;
			}
		}
		
		static LuaInterface.lua_CFunction registerFunc = null;

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventShake_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, Shake);
			LuaDLL.wlua_setcfuncfield(L, -2, "Shake");
			
			LuaStatic.RegisterClassTable(L, typeof(CGLuaEventShake));
			LuaDLL.lua_pop(L, 1);
		}
		
		static LuaInterface.lua_CFunction setmtfunc = null;
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventShake_");
			LuaStatic.GetClassTable(L, typeof(CGLuaEventShake));
			if(LuaStatic.GetClassMetatable(L, typeof(CGLuaEventShake)))
				LuaDLL.lua_setmetatable(L,-2);
			// This new table gets the "name" field and the __gc handler, and later has the
			// createcstable table set as its metatable.
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushstring(L, "CGLuaEventShake");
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
			LuaDLL.lua_setfield(L, -2,"CGLuaEventShake");
			// Only a short name the mapper recognises is also exposed as a global; package.loaded
			// holds the table either way.
			if (Lua.LuaStringToTypeMapper.Instance.IsValidTypeShortName("CGLuaEventShake"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CGLuaEventShake");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(CGLuaEventShake));
			// Leaves the Lua stack at its starting depth, provided RegisterUserdataMetatable does
			// not change it.
			LuaDLL.lua_pop(L,5); 
		}
		
		
	}
}
