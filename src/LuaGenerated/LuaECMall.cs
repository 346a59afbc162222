/*
 * Binds ECMall instances to Lua: each wrapper takes the ECMall from stack slot 1, reads any
 * argument from slot 2, calls the instance method and pushes one result. Item lookups push the
 * found ECMallItem through AddGameObject2Lua, catalog lists become 1-based Lua arrays, and
 * LoadMallData and Init push a boolean. Register collects the wrappers into a class table, and
 * SetMtLink builds the metatable that package.loaded and, when the short name is valid, a global
 * of the same name point to. Create builds a new ECMall for Lua; it is exposed as "Create" through
 * extra_Create, which adds the exception guard.
 */
#pragma warning disable 414

namespace LuaGenerated
{
    			
	public class LuaECMall
	{
        /// <summary>
        /// Lua calls this as mall:GetItem(n), so slot 1 holds the ECMall object and slot 2 the
        /// number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetItem(System.IntPtr L)
		{
			try
			{
				// The as cast gives null both for a missing object and for an object of another
				// type, so either case takes the "nullobj call" path.
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					// traceback adds the Lua call stack to the message, and lua_error raises it
					// instead of calling a method on null.
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				System.Int32 arg0 = 0;
				
				// lua_tointeger gives 0 when slot 2 is not a number, so GetItem(0) is called
				// rather than an error being raised.
				arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				ECMallItem o = self.GetItem(arg0);
				// Both branches push exactly one value, which keeps the stack in line with the
				// return of 1.
				if (o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else { LuaInterface.LuaStatic.AddGameObject2Lua(L, o);}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetItem_Gold(System.IntPtr L)
		{
			try
			{
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				System.Int32 arg0 = 0;
				
				arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				// Same flow as GetItem, routed to the gold lookup.
				ECMallItem o = self.GetItem_Gold(arg0);
				if (o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else { LuaInterface.LuaStatic.AddGameObject2Lua(L, o);}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int FindItemByTid(System.IntPtr L)
		{
			try
			{
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				System.Int32 arg0 = 0;
				
				arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				// The identifier comes from slot 2 as an integer, with 0 for a non-number, and is
				// passed straight to FindItemByTid.
				ECMallItem o = self.FindItemByTid(arg0);
				if (o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else { LuaInterface.LuaStatic.AddGameObject2Lua(L, o);}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int FindItemByTid_Gold(System.IntPtr L)
		{
			try
			{
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				System.Int32 arg0 = 0;
				
				arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				ECMallItem o = self.FindItemByTid_Gold(arg0);
				if (o == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else { LuaInterface.LuaStatic.AddGameObject2Lua(L, o);}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetCatalogList(System.IntPtr L)
		{
			try
			{
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				// If the returned list is null, foreach throws and the catch turns it into a Lua
				// error.
				System.Collections.Generic.List<ECMallCatalog> o = self.GetCatalogList();
				int length = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(var i in o)
				{
					if (i == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else { LuaInterface.LuaStatic.AddGameObject2Lua(L, i);}
					// For a list of two catalogs the table ends up as {[1]=first, [2]=second}:
					// each element is pushed, its index is pushed, lua_insert swaps them so the
					// key sits under the value, and lua_settable stores the pair and pops both.
					length++;
					LuaInterface.LuaDLL.lua_pushnumber(L, length);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L,-3);
					
				}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetCatalogList_Gold(System.IntPtr L)
		{
			try
			{
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				System.Collections.Generic.List<ECMallCatalog> o = self.GetCatalogList_Gold();
				int length = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach(var i in o)
				{
					if (i == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else { LuaInterface.LuaStatic.AddGameObject2Lua(L, i);}
					// length counts null elements too, so Lua indices stay aligned with list
					// positions.
					length++;
					LuaInterface.LuaDLL.lua_pushnumber(L, length);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L,-3);
					
				}
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int LoadMallData(System.IntPtr L)
		{
			try
			{
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				
				System.Boolean arg0 = false;
				
				arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				// lua_toboolean is false for nil, so mall:LoadMallData() without an argument
				// passes false.
				System.Boolean o = self.LoadMallData(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L,o);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Init(System.IntPtr L)
		{
			try
			{
				ECMall self = LuaInterface.Funcs.GetObj(L,1) as ECMall;
				
				if (self == null) 
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				// Init takes no argument besides the object, and its boolean result is the single
				// value returned.
				System.Boolean o = self.Init();
				LuaInterface.LuaDLL.lua_pushboolean(L,o);
				return 1;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int extra_Create(System.IntPtr L)
		{
			try
			{
				
				// Create has no try block of its own, so this wrapper converts exceptions from the
				// ECMall constructor or from AddGameObject2Lua into a Lua error.
				return Create(L);
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:		Register(L);	break;
				case LuaInitializeType.LUA_SET_MTLINK:		SetMtLink(L);	break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:	LuaStringToTypeMapper.Instance.AddClassType(typeof(ECMall));	break;
			}
		}
		
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("ECMall_");
			
			LuaInterface.LuaDLL.lua_newtable(L);
			
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetItem);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetItem");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetItem_Gold);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetItem_Gold");
			LuaInterface.LuaDLL.lua_pushcfunction(L, FindItemByTid);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindItemByTid");
			LuaInterface.LuaDLL.lua_pushcfunction(L, FindItemByTid_Gold);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "FindItemByTid_Gold");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetCatalogList);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetCatalogList");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetCatalogList_Gold);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetCatalogList_Gold");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LoadMallData);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LoadMallData");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Init);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Init");
			LuaInterface.LuaDLL.lua_pushcfunction(L, extra_Create);
			// The name "Create" is bound to extra_Create, not Create, so Lua always goes through
			// the guarded wrapper.
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Create");
			
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECMall));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("ECMall_");
			
			LuaInterface.LuaStatic.GetClassTable(L, typeof(ECMall));
			// If GetClassMetatable reports a metatable, it is attached to the class table and
			// popped by lua_setmetatable.
			if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECMall))) { LuaInterface.LuaDLL.lua_setmetatable(L, -2); }
			
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushstring(L, "ECMall");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			LuaInterface.LuaDLL.lua_newtable(L); //cstable
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);			
			// pcall removes createcstable and its three argument copies, leaving the class table,
			// metatable and cstable.
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			
			// The cstable becomes the metatable of the new metatable and is popped, leaving the
			// new metatable at -1.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			// Storing the table in package.loaded lets require("ECMall") return it.
			LuaInterface.LuaDLL.lua_setfield(L, -2, "ECMall");
			
			// The global is set only for valid short names, so other types are reached only
			// through require.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECMall"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "ECMall");
			}
			
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(ECMall));
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
		
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Create(System.IntPtr L)
		{
			// The new object is handed to AddGameObject2Lua, and the one value pushed is what Lua
			// receives.
			ECMall obj = new ECMall();
			LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);
			return 1;
		}
		/// <summary>
		/// Exposes LuaStatic.objs under this class, so the field and LuaStatic.objs refer to one
		/// dictionary.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	}
}
