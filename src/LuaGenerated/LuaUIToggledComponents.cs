/*
 * Exposes UIToggledComponents to Lua with one method, Toggle, which forwards to the C# object's
 * own Toggle. Initialize dispatches on the phase. LUA_REGISTER builds the method table and passes
 * it to RegisterClassTable. LUA_SET_MTLINK fetches the class table for the same type, links
 * metatables and publishes a module table. LUA_ADD_TYPE_NAME records the type with
 * LuaStringToTypeMapper.
 */
namespace LuaGenerated
{
	public class LuaUIToggledComponents
	{
		static LuaInterface.lua_CFunction cachedFunction1 = null;
		static LuaInterface.lua_CFunction cachedFunction2 = null;

		public LuaUIToggledComponents()
		{
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Toggle(System.IntPtr L)
		{
			try
			{
				// Argument 1 is self. The `as` cast maps both nil and an object of another type to
				// null, and either case is reported as "nullobj call".
				UIToggledComponents obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggledComponents;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				obj.Toggle();
				// Zero results are returned to Lua.
				return 0;
			}
			catch (System.Exception e)
			{
				// Any C# exception, including one thrown by Toggle itself, becomes a Lua error
				// through wlua_error rather than escaping the native callback.
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Values outside these three phases do nothing.
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
				break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIToggledComponents));
                break;
			}
		}

		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIToggledComponents_");
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, Toggle);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Toggle");
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIToggledComponents));
			// The pop removes the method table pushed by lua_newtable above.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIToggledComponents_");
			// get its class table
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UIToggledComponents));
			// set the parent class metatable to be its metatable
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIToggledComponents)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UIToggledComponents");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaInterface.LuaDLL.lua_newtable(L);
			// create class static-only table with metatable, so that props and methods 
			// can not be accessed by instance object
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue -4 copies the slot three below the top as the stack grows. This gives
			// createcstable the class table, the name/__gc table and the fresh static table, in
			// that order.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UIToggledComponents");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIToggledComponents"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "UIToggledComponents");
			}
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIToggledComponents));
			// The five pops clear the class table, the module table, package, package.loaded and
			// the copy pushed for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
