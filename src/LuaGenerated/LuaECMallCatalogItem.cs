/*
 * Exposes ECMallCatalogItem's ID, ItemTID and ShowModel members to Lua as get_/set_ callback pairs
 * that take the object as argument 1 and, for setters, the value as argument 2. Initialize follows
 * the same three phases as the catalog binding: Register stores the six callbacks in a class
 * table, SetMtLink builds a name/__gc table, runs createcstable on it and publishes it in
 * package.loaded and optionally as a global, and LUA_ADD_TYPE_NAME records the type with the
 * mapper.
 */
namespace LuaGenerated
{
	using System;
	using LuaInterface;
	
	public class LuaECMallCatalogItem
	{
        public static readonly System.Collections.Generic.Dictionary<long,object> objs = LuaInterface.LuaStatic.objs;

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ID(IntPtr L)
		{
			try
			{
				// A receiver that is nil or not an ECMallCatalogItem raises a Lua error with
				// traceback; all six accessors share this check.
				ECMallCatalogItem self = Funcs.GetObj(L, 1) as ECMallCatalogItem;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

				// ID is pushed as a Lua integer, and the return count of 1 covers that single
				// value.
				LuaDLL.lua_pushinteger(L, self.ID);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ID(IntPtr L)
		{
			try
			{
                ECMallCatalogItem self = Funcs.GetObj(L, 1) as ECMallCatalogItem;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                // lua_tointeger returns 0 for an argument that is not a number or numeric string,
                // so set_ID(obj, "abc") stores 0 instead of failing.
                self.ID = LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ItemTID(IntPtr L)
		{
			try
			{
				ECMallCatalogItem self = Funcs.GetObj(L, 1) as ECMallCatalogItem;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

				LuaDLL.lua_pushinteger(L, self.ItemTID);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ItemTID(IntPtr L)
		{
			try
			{
                ECMallCatalogItem self = Funcs.GetObj(L, 1) as ECMallCatalogItem;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                // ItemTID uses the same conversion, so a missing argument 2 also stores 0.
                self.ItemTID = LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ShowModel(IntPtr L)
		{
			try
			{
				ECMallCatalogItem self = Funcs.GetObj(L, 1) as ECMallCatalogItem;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

				LuaDLL.lua_pushboolean(L, self.ShowModel);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ShowModel(IntPtr L)
		{
			try
			{
                ECMallCatalogItem self = Funcs.GetObj(L, 1) as ECMallCatalogItem;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                // Only nil and false give false here, so a missing argument clears ShowModel while
                // 0 sets it.
                self.ShowModel = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Only the three listed phases act; other values leave the Lua state untouched.
            switch(initializeType)
            {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(ECMallCatalogItem));
                break;
            }
        }


        public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("ECMallCatalogItem_");
			// Each accessor is stored in this table under its own name before the table is
			// registered as the class table for ECMallCatalogItem.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_ID);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ID");
			LuaDLL.lua_pushcfunction(L, set_ID);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ID");

			LuaDLL.lua_pushcfunction(L, get_ItemTID);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ItemTID");
			LuaDLL.lua_pushcfunction(L, set_ItemTID);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ItemTID");

			LuaDLL.lua_pushcfunction(L, get_ShowModel);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ShowModel");
			LuaDLL.lua_pushcfunction(L, set_ShowModel);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ShowModel");
            LuaStatic.RegisterClassTable(L,typeof(ECMallCatalogItem));
			LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
		{
            LuaDLL.setCurrentMtName("ECMallCatalogItem_");
			LuaStatic.GetClassTable(L,typeof(ECMallCatalogItem));
            // An existing class metatable, if found, is attached to the fetched class table.
            if (LuaStatic.GetClassMetatable(L,typeof(ECMallCatalogItem)))
            {
				LuaDLL.lua_setmetatable(L,-2);
            }
            LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L,"ECMallCatalogItem");
			LuaDLL.lua_setfield(L,-2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2, "__gc");
			
				LuaDLL.lua_newtable(L); //metatable
				LuaDLL.lua_getglobal(L, "createcstable");
				// Each pushvalue(-4) copies a slot that shifts with the pushes, passing
				// createcstable the value below the name/__gc table, that table, and the new
				// metatable; pcall with no results then pops the function and its arguments.
				LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pcall(L, 3, 0, 0);
                LuaDLL.lua_setmetatable(L, -2); //set class tb
  

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);                            // duplicate instance table for loaded lib
            // Registering under package.loaded lets require("ECMallCatalogItem") return the table
            // without a loader.
            LuaDLL.lua_setfield(L, -2, "ECMallCatalogItem");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECMallCatalogItem"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ECMallCatalogItem");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ECMallCatalogItem));
			// The pop count of five matches the slots this method leaves; it must change with any
			// added or removed push.
			LuaDLL.lua_pop(L, 5);
			
        }
    }
}
