/*
 * Exposes the target, functionName, trigger and includeChildren fields of UIButtonMessage to Lua
 * as getter/setter C callbacks. Each callback resolves the object from stack slot 1 and raises a
 * Lua error with a traceback when that slot is not a UIButtonMessage. Managed exceptions are
 * converted with wlua_error. Register builds and records the class table, and SetMtLink later
 * retrieves it by type, links the metatables and publishes the table in package.loaded.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated {
	public class LuaUIButtonMessage {
		/// <summary>
		/// The return value is the count of values pushed for Lua: 1 for a getter and 0 for a
		/// setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_target(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Both branches call the same helper, so a null target reaches Lua through
				// AddGameObject2Lua's own handling of null.
				if(self.target==null) {
					LuaStatic.AddGameObject2Lua(L,null);
				} else {
					LuaStatic.AddGameObject2Lua(L,self.target);
				}
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_target(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// nil or a missing argument clears target to null. Any other value must cast to
				// GameObject, or the cast throws and the catch reports it.
				UnityEngine.GameObject v=null;
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					v=(UnityEngine.GameObject)Funcs.GetObj(L,2);
				}
				self.target=v;
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_functionName(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L,self.functionName);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_functionName(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				string arg0=LuaDLL.lua_tostring(L,2);
				self.functionName=arg0;
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_trigger(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The enum crosses to Lua as its underlying integer, so Lua code compares trigger
				// against numbers.
				LuaDLL.lua_pushinteger(L,(int)self.trigger);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_trigger(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tointeger gives 0 for nil or a non-number, so such input selects the enum
				// member with value 0. C# enum casts do not range-check, so any integer is stored
				// as is.
				self.trigger=(UIButtonMessage.Trigger)LuaDLL.lua_tointeger(L,2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_includeChildren(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L,self.includeChildren);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_includeChildren(IntPtr L) {
			try {
				UIButtonMessage self=Funcs.GetObj(L,1) as UIButtonMessage;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Lua truthiness applies: nil and false give false, and every other value,
				// including 0, gives true.
				self.includeChildren=LuaDLL.lua_toboolean(L,2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

        /// <summary>
        /// Runs the step for the given phase; LUA_ADD_TYPE_NAME adds UIButtonMessage to the
        /// type-name mapper.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIButtonMessage));
                    break;
            }
        }

		public static void Register(IntPtr L) {
			LuaDLL.setCurrentMtName("UIButtonMessage_");
			// Each callback is stored in this table under its own name before the table is
			// registered for the type and popped.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_target);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_target");
			LuaDLL.lua_pushcfunction(L, set_target);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_target");
			LuaDLL.lua_pushcfunction(L, get_functionName);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_functionName");
			LuaDLL.lua_pushcfunction(L, set_functionName);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_functionName");
			LuaDLL.lua_pushcfunction(L, get_trigger);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_trigger");
			LuaDLL.lua_pushcfunction(L, set_trigger);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_trigger");
			LuaDLL.lua_pushcfunction(L, get_includeChildren);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_includeChildren");
			LuaDLL.lua_pushcfunction(L, set_includeChildren);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_includeChildren");
			LuaStatic.RegisterClassTable(L, typeof(UIButtonMessage));		LuaDLL.lua_pop(L,1);
		}

		public static void SetMtLink(IntPtr L) {
			LuaDLL.setCurrentMtName("UIButtonMessage_");
			// Fetches the table that Register recorded, and sets the class metatable on it if one
			// exists.
			LuaStatic.GetClassTable(L,typeof(UIButtonMessage));
			if (LuaStatic.GetClassMetatable(L, typeof(UIButtonMessage)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// Add destroy callback for this object
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIButtonMessage");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2,"__gc");

			// The three pushvalue(-4) calls pass the class table, the name/__gc table and this
			// empty table to createcstable, with no results kept. The empty table then becomes the
			// metatable of the name/__gc table.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);  // push base table
			LuaDLL.lua_pushvalue(L, -4);  // push this metatable
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);  // set metatable

			// Add table to package.loaded
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// require "UIButtonMessage" then returns this name/__gc table directly from
			// package.loaded.
			LuaDLL.lua_setfield(L, -2, "UIButtonMessage");

			// Map short type name to complete type name
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIButtonMessage"))
			{
				LuaDLL.lua_pushvalue(L, -3);  // push base table
				LuaDLL.lua_setglobal(L, "UIButtonMessage");
			}

			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIButtonMessage));

			// Removes the class table, the name/__gc table, package, package.loaded and the copy
			// pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Holds the reference that LuaStatic.objs had at class initialization; the entries
		/// themselves can still change.
		/// </summary>
		public static readonly Dictionary<long, System.Object> objs = LuaStatic.objs;
	}
}
