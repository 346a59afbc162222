/*
 * Gives Lua access to UIToggledObjects through a class table holding one function, Toggle, which
 * calls Toggle on the wrapped C# instance. The three Initialize phases do separate jobs.
 * LUA_REGISTER builds that table. LUA_SET_MTLINK fetches it again by type, attaches metatables and
 * exposes it as a module and an optional global. LUA_ADD_TYPE_NAME registers the type name with
 * LuaStringToTypeMapper.
 */
namespace LuaGenerated
{
	public class LuaUIToggledObjects
	{
		static LuaInterface.lua_CFunction cachedFunction1 = null;
		static LuaInterface.lua_CFunction cachedFunction2 = null;

		public LuaUIToggledObjects()
		{
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Toggle(System.IntPtr L)
		{
			try
			{
				// Index 1 carries the receiver. A nil there, or a value that is not a
				// UIToggledObjects, fails the `as` cast and raises the "nullobj call" error.
				UIToggledObjects obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggledObjects;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				obj.Toggle();
				return 0;
			}
			catch (System.Exception e)
			{
				// Exceptions are turned into Lua errors by wlua_error so they do not propagate out
				// of the callback that Lua invokes.
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
				break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIToggledObjects));
                break;
			}
		}

		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIToggledObjects_");
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, Toggle);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Toggle");
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIToggledObjects));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIToggledObjects_");
			// get its class table
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UIToggledObjects));
			// set the parent class metatable to be its metatable
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIToggledObjects)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			// This new table receives the type name and GameObjectGC as __gc. It becomes the
			// module table stored in package.loaded and handed to RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UIToggledObjects");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaInterface.LuaDLL.lua_newtable(L);
			// create class static-only table with metatable, so that props and methods 
			// can not be accessed by instance object
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// After pcall the stack holds the class table, the module table and the static table.
			// This line sets the static table as the module table's metatable and pops it.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UIToggledObjects");
			// package.loaded always receives the table, but the global UIToggledObjects is set
			// only when the mapper accepts the short name.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIToggledObjects"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "UIToggledObjects");
			}
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIToggledObjects));
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
