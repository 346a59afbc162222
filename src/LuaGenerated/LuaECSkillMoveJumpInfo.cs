/*
 * Exposes each value of ECSkillMoveJumpInfo to Lua as a get_/set_ callback pair. Getters push one
 * value and return 1, while setters read slot 2, write it and return 0. Values cross as Lua
 * numbers: the enum travels as an int, and the float values widen on the way out and narrow back
 * to float on the way in. Initialize, Register and SetMtLink build the class table, metatables,
 * package.loaded entry and optional global the same way the manager binding does. The table here
 * holds only accessors and no entry that constructs an instance from Lua.
 */
namespace LuaGenerated {
	public class LuaECSkillMoveJumpInfo {
		/// <summary>
		/// Refers to the same dictionary LuaStatic.objs held at class initialization, shared with
		/// the other bindings.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, System.Object> objs = LuaInterface.LuaStatic.objs;
		
		public LuaECSkillMoveJumpInfo () {
		}

		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_Type(System.IntPtr L)
		{
			try
			{
				// The receiver must be in slot 1 and be an ECSkillMoveJumpInfo or a subclass.
				// Anything else, including nil, fails the as-cast and raises "nullobj call".
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// The enum is pushed as its underlying value cast to int, so Lua sees a plain
				// integer, not a name.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.Type);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_Type(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// Casting an integer to the enum does not check it against the declared members,
				// so any value is stored as is, including 0 from a missing argument.
				obj.Type = (e_SkillMoveJumpInfo_Type)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				
				// Returning 0 tells Lua the setter leaves no results.
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_PerformIdx(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// PerformIdx travels as an integer in both directions, with no range check in this
				// binding.
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.PerformIdx);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_PerformIdx(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// Unlike set_Type and the manager lookups, the value goes straight from
				// lua_tointeger into PerformIdx with no cast; a missing argument writes 0.
				obj.PerformIdx = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_BeginTime(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// lua_pushnumber widens the float to a Lua number, so a stored 0.1f comes back to
				// Lua as 0.100000001490116 rather than 0.1.
				LuaInterface.LuaDLL.lua_pushnumber(L, obj.BeginTime);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_BeginTime(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// The Lua number is narrowed to float, losing precision beyond about seven
				// significant digits; a missing or non-numeric argument stores 0.
				obj.BeginTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_EndTime(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaInterface.LuaDLL.lua_pushnumber(L, obj.EndTime);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_EndTime(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// Nothing here ties EndTime to BeginTime, so either can be set to any float, in
				// any order.
				obj.EndTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_UpTimeRatio(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaInterface.LuaDLL.lua_pushnumber(L, obj.UpTimeRatio);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_UpTimeRatio(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// The ratio is stored exactly as narrowed, with no clamping in this setter.
				obj.UpTimeRatio = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_UpDisplace(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaInterface.LuaDLL.lua_pushnumber(L, obj.UpDisplace);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_UpDisplace(System.IntPtr L)
		{
			try
			{
				ECSkillMoveJumpInfo obj = LuaInterface.Funcs.GetObj(L, 1) as ECSkillMoveJumpInfo;
				
				if(obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// The same narrowing applies as in the other float setters: 2.5 survives exactly,
				// while 1.3 reads back as 1.29999995231628.
				obj.UpDisplace = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}
		
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Only the three listed phases act; LUA_ADD_TYPE_NAME adds this type to the shared
			// type mapper.
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
                    Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
				    LuaStringToTypeMapper.Instance.AddClassType(typeof(ECSkillMoveJumpInfo));
					break;
			}
		}
		
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("ECSkillMoveJumpInfo_");
			// Each accessor is stored under the same get_/set_ name as its C# method.
			LuaInterface.LuaDLL.lua_newtable(L);
			
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_Type);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Type");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_Type);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_Type");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_PerformIdx);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_PerformIdx");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_PerformIdx);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_PerformIdx");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_BeginTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_BeginTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_BeginTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_BeginTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_EndTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_EndTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_EndTime);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_EndTime");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_UpTimeRatio);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_UpTimeRatio");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_UpTimeRatio);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_UpTimeRatio");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_UpDisplace);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_UpDisplace");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_UpDisplace);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_UpDisplace");

            
			// RegisterClassTable receives the accessor table keyed by type, and then the table is
			// popped; no Create or Init entries exist for this type.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECSkillMoveJumpInfo));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
            LuaInterface.LuaDLL.setCurrentMtName("ECSkillMoveJumpInfo_");
			// If GetClassMetatable reports true, the table it supplies becomes the metatable of
			// the class table.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(ECSkillMoveJumpInfo));
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECSkillMoveJumpInfo))) {
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			
			// New table M carries the type name and GameObjectGC as its __gc handler.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "ECSkillMoveJumpInfo");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
            LuaInterface.LuaDLL.lua_newtable(L);
			// As in the manager binding, the three pushvalue(-4) calls copy the class table, M and
			// the new empty table N. createcstable receives them in that order and is asked for no
			// results.
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            
            // N becomes the metatable of M.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // With M stored in package.loaded, require("ECSkillMoveJumpInfo") returns M directly.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "ECSkillMoveJumpInfo");
            
            // The global is created only when the mapper accepts this short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECSkillMoveJumpInfo"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			    LuaInterface.LuaDLL.lua_setglobal(L, "ECSkillMoveJumpInfo");
            }
			
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(ECSkillMoveJumpInfo));
			// Pops the class table, M, package, package.loaded and the copy of M passed to
			// RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
