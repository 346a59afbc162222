/*
 * Exposes ECMonoEventBehavor to Lua through one native callback, SetCallBack, which hands a Lua
 * function to the component as a registry reference. Initialize runs one setup phase per call.
 * Register builds the method table. SetMtLink builds the type's metatable and publishes it in
 * package.loaded, and also as a global when the short name is valid. The third phase records the
 * type with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaECMonoEventBehavor
	{
		/// <summary>
		/// Holds a reference to the same dictionary instance as LuaStatic.objs, so any change
		/// through either name is seen by both.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetCallBack (IntPtr L)
		{
			try {

				// Lua argument 1 is the receiver; a value that is not an ECMonoEventBehavor,
				// including nil, becomes null here and raises a Lua error carrying a traceback.
				ECMonoEventBehavor self = LuaInterface.Funcs.GetObj(L,1) as ECMonoEventBehavor;
				if(self==null){
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				LuaInterface.LuaRegistryRef func = null;
				// Any argument 2 that is not a function, including nil or a missing argument,
				// leaves func null, and null is handed to the component. The function is copied to
				// the top of the stack so CreateRef can take it from there while argument 2 stays
				// in place.
				if (LuaInterface.LuaDLL.lua_isfunction(L, 2)) {
					LuaInterface.LuaDLL.lua_pushvalue(L, 2);
					func = LuaInterface.LuaRegistryRef.CreateRef(L);
				}
				self.SetCallBack(func);

				// Zero results are returned to Lua.
				return 0;
			}
			catch (Exception e) {
				// Any managed exception is caught here so it does not propagate out of the native
				// callback; it is reported to Lua through wlua_error, whose value is returned.
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		public static void Initialize(IntPtr L,LuaInitializeType initializeType)
		{
			// Each call runs a single phase; any other initializeType value does nothing.
			switch(initializeType){
			case LuaInitializeType.LUA_REGISTER:
				Register (L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink (L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(ECMonoEventBehavor));
				break;
			}
		}

		
		public static void Register(IntPtr L){
			LuaInterface.LuaDLL.setCurrentMtName ("ECMonoEventBehavor_");
			// The new table collects the type's callable functions under their Lua names, and the
			// final pop removes it from the stack once RegisterClassTable has it.
			LuaInterface.LuaDLL.lua_newtable (L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetCallBack);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetCallBack");
			LuaInterface.LuaStatic.RegisterClassTable (L, typeof(ECMonoEventBehavor));
			LuaInterface.LuaDLL.lua_pop (L, 1);
		}
		
		public static void SetMtLink(IntPtr L){
			LuaInterface.LuaDLL.setCurrentMtName ("ECMonoEventBehavor_");
			LuaInterface.LuaStatic.GetClassTable (L, typeof(ECMonoEventBehavor));
			if (LuaInterface.LuaStatic.GetClassMetatable (L, typeof(ECMonoEventBehavor))) {
				LuaInterface.LuaDLL.lua_setmetatable (L, -2);
			}
			//set golua meatable		
			LuaInterface.LuaDLL.lua_newtable (L);
			LuaInterface.LuaDLL.lua_pushstring (L, "ECMonoEventBehavor");
			LuaInterface.LuaDLL.lua_setfield (L, -2, "name");        
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// create self table
			LuaInterface.LuaDLL.lua_newtable (L);
			// get create func
			LuaInterface.LuaDLL.lua_getglobal (L, "createcstable");
			// The stack now holds the class table, the new metatable, the self table and
			// createcstable. Each push of index -4 copies the next of the first three, so the call
			// is createcstable(classTable, metatable, selfTable). The self table then becomes the
			// metatable's own metatable.
			LuaInterface.LuaDLL.lua_pushvalue (L, -4);
			LuaInterface.LuaDLL.lua_pushvalue (L, -4);
			LuaInterface.LuaDLL.lua_pushvalue (L, -4);
			LuaInterface.LuaDLL.lua_pcall (L, 3, 0, 0);
			LuaInterface.LuaDLL.lua_setmetatable (L, -2);
			LuaInterface.LuaDLL.lua_getglobal (L, "package");
			LuaInterface.LuaDLL.lua_getfield (L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue (L, -3);
			LuaInterface.LuaDLL.lua_setfield (L, -2, "ECMonoEventBehavor");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECMonoEventBehavor")) {
				LuaInterface.LuaDLL.lua_pushvalue (L, -3);
				LuaInterface.LuaDLL.lua_setglobal (L, "ECMonoEventBehavor");
			}
			LuaInterface.LuaDLL.lua_pushvalue (L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable (L, typeof(ECMonoEventBehavor));
			// The five values popped are the class table, the metatable, package, package.loaded
			// and the copy pushed for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop (L, 5);
		}
		
	}
}
