/*
 * Lets Lua scripts read and write the identity string of a TALBELOR.WDrama object and call its
 * ReleaseResource method. Each callback takes the object from Lua stack slot 1, raises a Lua error
 * with a traceback when that slot holds no WDrama, and passes managed exceptions to wlua_error.
 * Initialize picks one setup step per phase: recording the type name, building the method table,
 * or linking metatables and publishing the type.
 */
namespace LuaGenerated.LuaTALBELOR
{
	using System;
	using Object = UnityEngine.Object;
	using LuaInterface;
	using System.Collections.Generic;

	/// <summary>
	/// Lua binding for TALBELOR.WDrama. Initialize runs once per LuaInitializeType phase, and Register
	/// must run before SetMtLink, because SetMtLink fetches the class table that Register stored.
	/// </summary>
	public class LuaWDrama
	{
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_identity(IntPtr L)
		{
			try
			{
				// The as cast yields null for an object of another type as well as for a missing
				// one, so both take the nullobj path below.
				TALBELOR.WDrama self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WDrama;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				// A getter returns 1 to tell Lua it left one value, the string, on the stack; the
				// setter below returns 0 because it pushes nothing.
				LuaDLL.lua_pushstring(L, self.identity);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_identity(IntPtr L)
		{
			try
			{
				TALBELOR.WDrama self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WDrama;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				self.identity= LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ReleaseResource(IntPtr L)
		{
			try
			{
				TALBELOR.WDrama self = LuaInterface.Funcs.GetObj(L, 1) as TALBELOR.WDrama;
	
				if(null==self)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
	
				self.ReleaseResource();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		public static void Initialize(System.IntPtr L,LuaInitializeType initializeType)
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(TALBELOR.WDrama));
					break;
			}
		}
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("WDrama_");
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_identity));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_identity");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_identity));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_identity");
			LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(ReleaseResource));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ReleaseResource");

			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(TALBELOR.WDrama));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("WDrama_");
			// GetClassTable leaves the table stored by Register on the stack; when a class
			// metatable exists too, it sits above that table and lua_setmetatable(-2) attaches it
			// and pops it.
			LuaInterface.LuaStatic.GetClassTable(L,typeof(TALBELOR.WDrama));
			if(LuaStatic.GetClassMetatable(L,typeof(TALBELOR.WDrama)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			}
			// This new table, later given the name field and __gc, is the value that
			// package.loaded and the WDrama global end up holding.
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushstring(L,"WDrama");
			LuaInterface.LuaDLL.lua_setfield(L, -2,"name");

			LuaInterface.LuaDLL.lua_pushcfunction(L,new lua_CFunction(LuaStatic.GameObjectGC));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L,-2,"__gc");
			LuaInterface.LuaDLL.lua_newtable(L);

			// With the class table, the named table and a further empty table below, each
			// pushvalue(-4) reaches back past the copies already pushed, so createcstable receives
			// them in that order as its mt, cst and csmt parameters.
			LuaInterface.LuaDLL.lua_getglobal(L,"createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pushvalue(L,-4);
			LuaInterface.LuaDLL.lua_pcall(L,3,0,0);

			// After the call pops the function and its three arguments, -2 is the named table, so
			// the empty table filled by createcstable becomes its metatable.
			LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			LuaInterface.LuaDLL.lua_getglobal(L,"package");
			LuaInterface.LuaDLL.lua_getfield(L,-1,"loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaInterface.LuaDLL.lua_setfield(L,-2,"TALBELOR.WDrama");

			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("WDrama"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L,-3);
				LuaInterface.LuaDLL.lua_setglobal(L, "WDrama");
			}
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaStatic.RegisterUserdataMetatable(L,typeof(TALBELOR.WDrama));
			LuaInterface.LuaDLL.lua_pop(L,5);
		}
		public static readonly Dictionary<long, System.Object> objs = LuaStatic.objs;
	}
}
