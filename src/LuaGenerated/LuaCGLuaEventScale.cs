/*
 * Lets Lua scripts call two CGLuaEventScale methods: GetEventType, which returns a string, and
 * Scale, which takes a GameObject and two numbers. Both wrappers resolve the receiver from stack
 * slot 1 and raise a Lua error if it is not a CGLuaEventScale. Register puts both into one method
 * table. SetMtLink, which needs that table registered first, wraps it in a named metatable and
 * publishes it.
 */
using Lua;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaCGLuaEventScale
	{
		/// <summary>
		/// Returns 1 because exactly one value, the event-type string, is left on the Lua stack for
		/// the caller.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.lua_CFunction))]
		public static int GetEventType (IntPtr L)
		{
			try {
				CGLuaEventScale obj = Funcs.GetObj(L,1) as CGLuaEventScale;
				if (obj == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				string o;
				o=obj.GetEventType();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			catch (Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}
		/// <summary>
		/// Lua call shape is obj:Scale(go, a, b). Slot 2 may be nil and is then passed as null.
		/// Slots 3 and 4 go through lua_tonumber, which gives 0 for non-numbers, and are narrowed
		/// from double to float; for example 1.25 stays exact while 0.1 becomes the nearest float.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.lua_CFunction))]
		public static int Scale (IntPtr L)
		{
			try {
				CGLuaEventScale obj = Funcs.GetObj(L,1) as CGLuaEventScale;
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
				obj.Scale(arg0,arg1,arg2);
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEventScale));
					break;
			}
		}
		
		static LuaInterface.lua_CFunction registerFunc = null;

		/// <summary>
		/// Both wrappers go into one table under their Lua-visible names before the table is handed
		/// to RegisterClassTable and popped.
		/// </summary>
		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventScale_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, GetEventType);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetEventType");
			LuaDLL.lua_pushcfunction(L, Scale);
			LuaDLL.wlua_setcfuncfield(L, -2, "Scale");
			
			LuaStatic.RegisterClassTable(L, typeof(CGLuaEventScale));
			LuaDLL.lua_pop(L, 1);
		}
		
		static LuaInterface.lua_CFunction setmtfunc = null;
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventScale_");
			LuaStatic.GetClassTable(L, typeof(CGLuaEventScale));
			// The class table gets a metatable only when one is already available for this type.
			// Otherwise it is left without one and setup carries on.
			if(LuaStatic.GetClassMetatable(L, typeof(CGLuaEventScale)))
				LuaDLL.lua_setmetatable(L,-2);
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushstring(L, "CGLuaEventScale");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L,	LuaStatic.GameObjectGC);

			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// Runs createcstable with three arguments and keeps no results. The three
			// lua_pushvalue(-4) calls each reach back past the values just pushed, copying in turn
			// the class table, the named table and the empty table.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2,"CGLuaEventScale");
			if (Lua.LuaStringToTypeMapper.Instance.IsValidTypeShortName("CGLuaEventScale"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CGLuaEventScale");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(CGLuaEventScale));
			LuaDLL.lua_pop(L,5); 
		}
		
		
	}
}
