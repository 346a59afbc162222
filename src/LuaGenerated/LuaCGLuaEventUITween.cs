/*
 * Exposes CGLuaEventUITween to Lua through SetTweenTransform, which forwards a Transform, or null,
 * to the object in slot 1. Initialize handles three setup phases. Register stores a one-entry
 * method table, SetMtLink then reads that table back and attaches it to a named metatable
 * published in package.loaded, and the final phase records the class type with
 * LuaStringToTypeMapper.
 */
using Lua;
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaCGLuaEventUITween
	{
		[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.lua_CFunction))]
		public static int SetTweenTransform (IntPtr L)
		{
			try {
				CGLuaEventUITween obj = Funcs.GetObj(L,1) as CGLuaEventUITween;
				if (obj == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				Transform arg0;
				// A nil or omitted argument passes null. Any other value is cast to Transform, and
				// a mismatch throws and reaches Lua as an error through the catch below.
				if (!LuaDLL.lua_isnoneornil(L,2)){
					
					arg0=(Transform)Funcs.GetObj(L,2);
				}
				else {
					arg0=null;
				}
				obj.SetTweenTransform(arg0);
				return 0;
			}
			catch (Exception e) {
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		
		/// <summary>
		/// Refers to the same dictionary object as LuaStatic.objs, not a copy, so entries added
		/// under either name show through both.
		/// </summary>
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEventUITween));
					break;
			}
		}
		
		static LuaInterface.lua_CFunction registerFunc = null;

		/// <summary>
		/// Only SetTweenTransform is placed in the method table, so that is the sole method Lua
		/// sees on this type.
		/// </summary>
		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventUITween_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, SetTweenTransform);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetTweenTransform");
			
			LuaStatic.RegisterClassTable(L, typeof(CGLuaEventUITween));
			LuaDLL.lua_pop(L, 1);
		}
		
		static LuaInterface.lua_CFunction setmtfunc = null;
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CGLuaEventUITween_");
			LuaStatic.GetClassTable(L, typeof(CGLuaEventUITween));
			if(LuaStatic.GetClassMetatable(L, typeof(CGLuaEventUITween)))
				LuaDLL.lua_setmetatable(L,-2);
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushstring(L, "CGLuaEventUITween");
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
			LuaDLL.lua_setfield(L, -2,"CGLuaEventUITween");
			if (Lua.LuaStringToTypeMapper.Instance.IsValidTypeShortName("CGLuaEventUITween"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CGLuaEventUITween");
			}
			// RegisterUserdataMetatable is given a copy of the named table on top of the stack,
			// paired with this class type.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(CGLuaEventUITween));
			LuaDLL.lua_pop(L,5); 
		}
		
		
	}
}
