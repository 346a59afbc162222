/*
 * Lets Lua scripts call Finish on a TALBELOR.WEvent object held in Lua stack slot 1. A missing or
 * mistyped object raises a Lua error with a traceback, and managed exceptions are passed to
 * wlua_error. Initialize selects one setup step per phase.
 */
namespace LuaGenerated.LuaTALBELOR
{
	using System;
	using Object = UnityEngine.Object;
	using LuaInterface;
	using System.Collections.Generic;

	/// <summary>
	/// Lua binding for TALBELOR.WEvent, exposing only Finish. It follows the same register-then-link
	/// sequence as LuaWDrama.
	/// </summary>
	public class LuaWEvent
	{
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Finish(IntPtr L)
		{
			try
			{
				TALBELOR.WEvent self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WEvent;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				self.Finish();
				// Finish pushes nothing, so 0 results are reported to Lua.
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		public static void Initialize(System.IntPtr L,LuaInitializeType initializeType)
		{
			// An initializeType outside these three cases does nothing.
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(TALBELOR.WEvent));
					break;
			}
		}
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("WEvent_");
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(Finish));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Finish");

			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(TALBELOR.WEvent));
			// Popping one slot drops the method table, returning the stack to its depth on entry.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("WEvent_");
			LuaInterface.LuaStatic.GetClassTable(L,typeof(TALBELOR.WEvent));
			if(LuaStatic.GetClassMetatable(L,typeof(TALBELOR.WEvent)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			}
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushstring(L,"WEvent");
			LuaInterface.LuaDLL.lua_setfield(L, -2,"name");

			LuaInterface.LuaDLL.lua_pushcfunction(L,new lua_CFunction(LuaStatic.GameObjectGC));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L,-2,"__gc");
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_getglobal(L,"createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			// The call takes three arguments and returns no results; afterwards the four slots it
			// used are gone, leaving the three tables.
			LuaInterface.LuaDLL.lua_pcall(L,3,0,0);

			LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			LuaInterface.LuaDLL.lua_getglobal(L,"package");
			LuaInterface.LuaDLL.lua_getfield(L,-1,"loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			// package.loaded receives the table named WEvent, not the class table, so require
			// returns that named table.
			LuaInterface.LuaDLL.lua_setfield(L,-2,"TALBELOR.WEvent");

			// The global WEvent is set only if the short name is valid. Otherwise scripts must
			// reach it through require 'TALBELOR.WEvent'.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("WEvent"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L,-3);
				LuaInterface.LuaDLL.lua_setglobal(L, "WEvent");
			}
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaStatic.RegisterUserdataMetatable(L,typeof(TALBELOR.WEvent));
			// Removes the five slots still held: the class table, the named table, package,
			// package.loaded and the copy pushed for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop(L,5);
		}
		/// <summary>
		/// Refers to the same dictionary object that LuaStatic.objs held when this class was
		/// initialized.
		/// </summary>
		public static readonly Dictionary<long, System.Object> objs = LuaStatic.objs;
	}
}
