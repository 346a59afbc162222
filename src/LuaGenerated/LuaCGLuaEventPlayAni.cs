/*
 * Exposes CGLuaEventPlayAni to Lua scripts. SetEndTime is a Lua-callable wrapper that checks the
 * receiver and forwards one number. Initialize runs once per setup phase. The register phase
 * builds the method table, the link phase gives it a named metatable and publishes it in
 * package.loaded and possibly as a global, and the last phase records the type with
 * LuaStringToTypeMapper.
 */
using Lua;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaCGLuaEventPlayAni
	{
		/// <summary>
		/// Called as obj:SetEndTime(t), so slot 1 is the receiver and slot 2 the time. A
		/// non-numeric slot 2 reads as 0 through lua_tonumber, so SetEndTime(0) runs rather than
		/// raising an error. The return value is the count of Lua results, here 0.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.lua_CFunction))]
		public static int SetEndTime (IntPtr L)
		{
			try {
				CGLuaEventPlayAni obj = Funcs.GetObj(L,1) as CGLuaEventPlayAni;
				if (obj == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				float arg0 = default(float);
				arg0=(float)LuaDLL.lua_tonumber(L,2);
				obj.SetEndTime(arg0);
				return 0;
			}
			catch (Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		
		public static readonly Dictionary<long,object> objs = LuaStatic.objs;
		
		/// <summary>
		/// Any phase other than the three listed does nothing.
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEventPlayAni));
					break;
			}
		}
		
		static LuaInterface.lua_CFunction registerFunc = null;

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventPlayAni_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, SetEndTime);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetEndTime");
			
			LuaStatic.RegisterClassTable(L, typeof(CGLuaEventPlayAni));
			LuaDLL.lua_pop(L, 1);
		}
		
		static LuaInterface.lua_CFunction setmtfunc = null;
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventPlayAni_");
			// Stack from here on: class table, then the new table. createcstable later receives
			// the class table, the new table and a third empty table, and that third table becomes
			// the new table's metatable.
			LuaStatic.GetClassTable(L, typeof(CGLuaEventPlayAni));
			if(LuaStatic.GetClassMetatable(L, typeof(CGLuaEventPlayAni)))
				LuaDLL.lua_setmetatable(L,-2);
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushstring(L, "CGLuaEventPlayAni");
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
			LuaDLL.lua_setfield(L, -2,"CGLuaEventPlayAni");
			if (Lua.LuaStringToTypeMapper.Instance.IsValidTypeShortName("CGLuaEventPlayAni"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CGLuaEventPlayAni");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(CGLuaEventPlayAni));
			// Pops the class table, the new table, package, package.loaded and the copy pushed
			// just above, so it relies on RegisterUserdataMetatable leaving the stack depth
			// unchanged.
			LuaDLL.lua_pop(L,5); 
		}
		
		
	}
}
