/*
 * Exposes ECMallCatalog's Name, bItemValid, catalogList and ItemList members to Lua as get_/set_
 * callback pairs, each taking the object as argument 1 and, for setters, the new value as argument
 * 2. Initialize runs one phase per call: LUA_REGISTER stores the eight callbacks in a class table,
 * LUA_SET_MTLINK fetches that table by type and publishes a name/__gc table in package.loaded and
 * optionally as a global, and LUA_ADD_TYPE_NAME records the type with the mapper. List getters
 * copy C# lists into new 1-based Lua tables, and list setters rebuild new C# lists from Lua array
 * tables.
 */
namespace LuaGenerated
{
	using System;
	using LuaInterface;
	
	public class LuaECMallCatalog
	{
        public static readonly System.Collections.Generic.Dictionary<long,object> objs = LuaInterface.LuaStatic.objs;

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_Name(IntPtr L)
		{
			try
			{
				// Argument 1 is the receiver; if it does not resolve to an ECMallCatalog, whether
				// nil or another type, the as-cast yields null and a Lua error with traceback is
				// raised, and every accessor below repeats this check.
				ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

				LuaDLL.lua_pushstring(L, self.Name);
				return 1;
			}
			catch(Exception e)
			{
				// A managed exception is handed to wlua_error so it reaches Lua as an error
				// instead of propagating out of the callback.
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_Name(IntPtr L)
		{
			try
			{
                ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                // Argument 2 is read as a string and nothing is pushed, so the setter returns 0
                // results.
                self.Name = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_bItemValid(IntPtr L)
		{
			try
			{
				ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

				LuaDLL.lua_pushboolean(L, self.bItemValid);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_bItemValid(IntPtr L)
		{
			try
			{
                ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                // lua_toboolean treats only nil and false as false, so passing 0 or an empty
                // string from Lua sets bItemValid to true.
                self.bItemValid = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_catalogList(IntPtr L)
		{
			try
			{
                ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                int count = 0;
                // A fresh table is built on each call, so adding or removing entries in the
                // returned table does not change self.catalogList; keys run from 1 in list order.
                LuaDLL.lua_newtable(L);
                foreach(var item in self.catalogList)
                {
                    if (item == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, item);
                    }

                    count += 1;
                    LuaDLL.lua_pushnumber(L, count);
                    // Stack for one element: table, item, then key 1; lua_insert moves the key
                    // under the item, giving table, 1, item, and lua_settable stores table[1] =
                    // item and pops both, leaving only the table.
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_catalogList(IntPtr L)
		{
			try
			{
                ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                // The old list is replaced before any element is read, so if a cast below throws,
                // catalogList keeps only the elements added so far.
                self.catalogList = new System.Collections.Generic.List<ECMallCatalog>();

                // Argument 2 is treated as an array table; for {a, b} objslen is 2 and the loop
                // reads tb[1] and tb[2].
                int objslen = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < objslen; ++i)
                {
                    ECMallCatalog var_item = null;
                    //tb[i+1]
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);

                    if (LuaDLL.lua_isnoneornil(L, -1) == false)
                    {
                        // A non-nil entry that is not an ECMallCatalog makes this cast throw
                        // InvalidCastException, which the catch below turns into a Lua error; nil
                        // entries become null list elements.
                        var_item = (ECMallCatalog)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        var_item = (ECMallCatalog)null;
                    }
                    LuaDLL.lua_pop(L, 1);

                    self.catalogList.Add(var_item);
                }

				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_ItemList(IntPtr L)
		{
			try
			{
                ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                int count = 0;
                LuaDLL.lua_newtable(L);
                foreach(var item in self.ItemList)
                {
                    if (item == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, item);
                    }

                    count += 1;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_ItemList(IntPtr L)
		{
			try
			{
                ECMallCatalog self = Funcs.GetObj(L, 1) as ECMallCatalog;
				if (self == null)
				{
				    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
                    return 1;
				}

                // Same rebuild as set_catalogList, but each non-nil entry must be an
                // ECMallCatalogItem.
                self.ItemList = new System.Collections.Generic.List<ECMallCatalogItem>();

                int objslen = LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < objslen; ++i)
                {
                    ECMallCatalogItem var_item = null;
                    //tb[i+1]
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);

                    if (LuaDLL.lua_isnoneornil(L, -1) == false)
                    {
                        var_item = (ECMallCatalogItem)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        var_item = (ECMallCatalogItem)null;
                    }
                    LuaDLL.lua_pop(L, 1);

                    self.ItemList.Add(var_item);
                }

				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Each phase value triggers one step; any other value does nothing. SetMtLink looks
            // the class table up by the same type that Register passes to RegisterClassTable.
            switch(initializeType)
            {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(ECMallCatalog));
                break;
            }
        }


        public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("ECMallCatalog_");
			// This table holds the eight accessors under their get_/set_ names and becomes the
			// class table for ECMallCatalog.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_Name);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_Name");
			LuaDLL.lua_pushcfunction(L, set_Name);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_Name");

			LuaDLL.lua_pushcfunction(L, get_bItemValid);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_bItemValid");
			LuaDLL.lua_pushcfunction(L, set_bItemValid);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_bItemValid");

			LuaDLL.lua_pushcfunction(L, get_catalogList);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_catalogList");
			LuaDLL.lua_pushcfunction(L, set_catalogList);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_catalogList");

			LuaDLL.lua_pushcfunction(L, get_ItemList);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ItemList");
			LuaDLL.lua_pushcfunction(L, set_ItemList);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ItemList");
            LuaStatic.RegisterClassTable(L,typeof(ECMallCatalog));
			LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
		{
            LuaDLL.setCurrentMtName("ECMallCatalog_");
			LuaStatic.GetClassTable(L,typeof(ECMallCatalog));
            // If a class metatable is registered for the type, it is attached to the table just
            // fetched; otherwise that table keeps its current metatable.
            if (LuaStatic.GetClassMetatable(L,typeof(ECMallCatalog)))
            {
				LuaDLL.lua_setmetatable(L,-2);
            }
            // New table carrying the type name and the GameObjectGC __gc handler; this is the
            // table published under ECMallCatalog below.
            LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L,"ECMallCatalog");
			LuaDLL.lua_setfield(L,-2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2, "__gc");
			
				LuaDLL.lua_newtable(L); //metatable
				LuaDLL.lua_getglobal(L, "createcstable");
				LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                // Each pushvalue(-4) copies a slot that shifts as values are added, so
                // createcstable receives the value under the name/__gc table, that table, and the
                // empty metatable, in that order; pcall with 0 results pops the function and its
                // arguments.
                LuaDLL.lua_pcall(L, 3, 0, 0);
                // The table created for createcstable is now on top and becomes the metatable of
                // the name/__gc table.
                LuaDLL.lua_setmetatable(L, -2); //set class tb
  

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);                            // duplicate instance table for loaded lib
            // Setting package.loaded.ECMallCatalog lets require("ECMallCatalog") return this
            // table.
            LuaDLL.lua_setfield(L, -2, "ECMallCatalog");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECMallCatalog"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ECMallCatalog");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ECMallCatalog));
			// Pops five slots to undo the pushes still on the stack; adding or removing a push
			// above requires changing this count.
			LuaDLL.lua_pop(L, 5);
			
        }
    }
}
