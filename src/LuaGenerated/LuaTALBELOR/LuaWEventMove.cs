/*
 * Gives Lua scripts read and write access to the mTarget and mDriver Transform fields of a
 * TALBELOR.WEventMove object. Getters push the field through LuaStatic.AddGameObject2Lua and
 * return one result. Setters take the new value from stack slot 2, and nil or an absent argument
 * clears the field. Every callback first checks slot 1 for the object and raises a Lua error with
 * a traceback when it is missing.
 */
namespace LuaGenerated.LuaTALBELOR
{
	using System;
	using Object = UnityEngine.Object;
	using LuaInterface;
	using System.Collections.Generic;

	/// <summary>
	/// Lua binding for TALBELOR.WEventMove. It gives read/write access to the mTarget and mDriver
	/// Transform fields.
	/// </summary>
	public class LuaWEventMove
	{
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_mTarget(IntPtr L)
		{
			try
			{
				// Any value in slot 1 that is not a WEventMove, including nil, makes the as cast
				// return null.
				TALBELOR.WEventMove self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WEventMove;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				// A null field is pushed by passing null explicitly, so Lua receives whatever
				// AddGameObject2Lua produces for null.
				if(null==self.mTarget)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,self.mTarget);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_mTarget(IntPtr L)
		{
			try
			{
				TALBELOR.WEventMove self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WEventMove;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				// This covers both an explicit nil and a call that passed no second argument;
				// either one clears the field.
				if(!LuaDLL.lua_isnoneornil(L,2))
				{
					// The cast throws InvalidCastException when slot 2 holds an object that is not
					// a Transform; the catch below turns that into a Lua error and nothing is
					// assigned.
					self.mTarget= (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L,2);
				}
				else
				{
					self.mTarget=null;
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_mDriver(IntPtr L)
		{
			try
			{
				TALBELOR.WEventMove self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WEventMove;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				if(null==self.mDriver)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,self.mDriver);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_mDriver(IntPtr L)
		{
			try
			{
				TALBELOR.WEventMove self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WEventMove;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				if(!LuaDLL.lua_isnoneornil(L,2))
				{
					self.mDriver= (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L,2);
				}
				else
				{
					self.mDriver=null;
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		public static void Initialize(System.IntPtr L,LuaInitializeType initializeType)
		{
			// Any other initializeType is ignored.
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(TALBELOR.WEventMove));
					break;
			}
		}
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("WEventMove_");
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_mTarget));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mTarget");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_mTarget));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mTarget");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_mDriver));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mDriver");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_mDriver));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mDriver");

			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(TALBELOR.WEventMove));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}
		/// <summary>
		/// Builds the metatables and exposes the type as package.loaded["TALBELOR.WEventMove"] and, if
		/// the name is valid, as global WEventMove.
		/// </summary>
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("WEventMove_");
			// Leaves the class table on the stack and, when a class metatable exists, attaches it
			// with lua_setmetatable(-2), which also pops it.
			LuaInterface.LuaStatic.GetClassTable(L,typeof(TALBELOR.WEventMove));
			if(LuaStatic.GetClassMetatable(L,typeof(TALBELOR.WEventMove)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			}
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushstring(L,"WEventMove");
			LuaInterface.LuaDLL.lua_setfield(L, -2,"name");

			LuaInterface.LuaDLL.lua_pushcfunction(L,new lua_CFunction(LuaStatic.GameObjectGC));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L,-2,"__gc");
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_getglobal(L,"createcstable");
			// Each pushvalue(-4) lands on the next of the three tables because the previous push
			// moved them one slot further down: first the class table, then the named table, then
			// the empty table.
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pcall(L,3,0,0);

			// After the pcall the empty table is on top and the named table is at -2, so the named
			// table gets the empty table as its metatable.
			LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			LuaInterface.LuaDLL.lua_getglobal(L,"package");
			LuaInterface.LuaDLL.lua_getfield(L,-1,"loaded");
			// The stack now holds the class table, the named table, package and loaded, so -3
			// copies the named table into loaded.
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaInterface.LuaDLL.lua_setfield(L,-2,"TALBELOR.WEventMove");

			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("WEventMove"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L,-3);
				LuaInterface.LuaDLL.lua_setglobal(L, "WEventMove");
			}
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaStatic.RegisterUserdataMetatable(L,typeof(TALBELOR.WEventMove));
			LuaInterface.LuaDLL.lua_pop(L,5);
		}
		/// <summary>
		/// Same dictionary reference as LuaStatic.objs at type initialization.
		/// </summary>
		public static readonly Dictionary<long, System.Object> objs = LuaStatic.objs;
	}
}
