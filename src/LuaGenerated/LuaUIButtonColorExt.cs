/*
 * Exposes the fields and the OnPress/OnHover methods of UIButtonColorExt to Lua as static C
 * callbacks. Each callback takes its target from Lua stack slot 1 and reads or writes one member;
 * if slot 1 is not a UIButtonColorExt, it records a traceback and raises a Lua error. Managed
 * exceptions are caught and passed to wlua_error, so they return to Lua as errors. Initialize
 * dispatches by phase: Register stores the callbacks in a table and registers it as the class
 * table. SetMtLink later fetches that table by type, so Register must run first.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated {
	public class LuaUIButtonColorExt {
		/// <summary>
		/// The attribute lets native Lua call this static method as a lua_CFunction. The int it
		/// returns is the number of values left on the Lua stack for the caller.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_defaultColor(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L,self.defaultColor);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_defaultColor(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// A nil or missing argument leaves the colour at default(Color), with all four
				// components zero.
				UnityEngine.Color v=default(UnityEngine.Color);
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					// This unboxing cast throws InvalidCastException when the argument is not a
					// Color; the catch below turns that into a Lua error.
					v=(UnityEngine.Color)Funcs.GetObj(L,2);
				}
				self.defaultColor=v;
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_tweenTargets(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Builds a 1-based Lua array. With the result table at the top, pushing an item
				// and then index 1 leaves [table, item, 1]. lua_insert(-2) swaps these to [table,
				// 1, item], and lua_settable(-3) stores table[1]=item and pops both, so only the
				// table remains.
				int index=0;
				LuaDLL.lua_newtable(L);
				foreach(UnityEngine.GameObject item in self.tweenTargets) {
					// Null entries are still pushed and stored, so each Lua index matches the list
					// position plus one. If tweenTargets itself is null, foreach throws and the
					// catch reports it.
					if(item==null) {
						LuaStatic.AddGameObject2Lua(L,null);
					} else {
						LuaStatic.AddGameObject2Lua(L,item);
					}
					index++;
					LuaDLL.lua_pushnumber(L,index);
					LuaDLL.lua_insert(L,-2);
					LuaDLL.lua_settable(L,-3);
				}
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_tweenTargets(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The new list is assigned before it is filled. If a cast fails partway,
				// tweenTargets keeps the entries added up to that point.
				System.Collections.Generic.List<UnityEngine.GameObject> v=new System.Collections.Generic.List<UnityEngine.GameObject>();
				self.tweenTargets=v;
				// lua_objlen gives the array length of argument 2, and it is 0 for nil, which
				// produces an empty list.
				int count=LuaDLL.lua_objlen(L,2);
				for(int i=0;i<count;i++) {
					UnityEngine.GameObject item=null;
					// Lua keys start at 1. For a length of 3, keys 1, 2 and 3 fill list slots 0, 1
					// and 2, and a nil hole becomes a null entry.
					LuaDLL.lua_pushinteger(L,i+1);
					LuaDLL.lua_gettable(L,2);
					if(!LuaDLL.lua_isnoneornil(L,-1)) {
						item=(UnityEngine.GameObject)Funcs.GetObj(L,-1);
					}
					// Pops the value fetched by lua_gettable, so the stack is the same at the
					// start of each iteration.
					LuaDLL.lua_pop(L,1);
					v.Add(item);
				}
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_hover(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L,self.hover);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_hover(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Color v=default(UnityEngine.Color);
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					v=(UnityEngine.Color)Funcs.GetObj(L,2);
				}
				self.hover=v;
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_pressed(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L,self.pressed);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_pressed(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Color v=default(UnityEngine.Color);
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					v=(UnityEngine.Color)Funcs.GetObj(L,2);
				}
				self.pressed=v;
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_duration(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushnumber(L,self.duration);
				return 1;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_duration(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tonumber yields 0 for nil or a non-numeric value, so such input sets
				// duration to 0.
				self.duration=(float)LuaDLL.lua_tonumber(L,2);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnPress(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Only nil and false read as false; 0 and an empty string count as true in Lua.
				bool arg0=LuaDLL.lua_toboolean(L,2);
				self.OnPress(arg0);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnHover(IntPtr L) {
			try {
				UIButtonColorExt self=Funcs.GetObj(L,1) as UIButtonColorExt;
				if(self==null) {
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				bool arg0=LuaDLL.lua_toboolean(L,2);
				self.OnHover(arg0);
				return 0;
			}
			catch(Exception e) {
				return LuaDLL.wlua_error(L,e,null);
			}
		}

        /// <summary>
        /// The same method is called once for each initialization phase; any other phase value does
        /// nothing.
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIButtonColorExt));
                    break;
            }
        }

		public static void Register(IntPtr L) {
			LuaDLL.setCurrentMtName("UIButtonColorExt_");
			// The callbacks go into this table, each under its own C# name, so Lua reaches them as
			// get_x, set_x or the method name.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_defaultColor);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_defaultColor");
			LuaDLL.lua_pushcfunction(L, set_defaultColor);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_defaultColor");
			LuaDLL.lua_pushcfunction(L, get_tweenTargets);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_tweenTargets");
			LuaDLL.lua_pushcfunction(L, set_tweenTargets);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_tweenTargets");
			LuaDLL.lua_pushcfunction(L, get_hover);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_hover");
			LuaDLL.lua_pushcfunction(L, set_hover);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_hover");
			LuaDLL.lua_pushcfunction(L, get_pressed);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_pressed");
			LuaDLL.lua_pushcfunction(L, set_pressed);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_pressed");
			LuaDLL.lua_pushcfunction(L, get_duration);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_duration");
			LuaDLL.lua_pushcfunction(L, set_duration);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_duration");
			LuaDLL.lua_pushcfunction(L, OnPress);
			LuaDLL.wlua_setcfuncfield(L,-2,"OnPress");
			LuaDLL.lua_pushcfunction(L, OnHover);
			LuaDLL.wlua_setcfuncfield(L,-2,"OnHover");
			// RegisterClassTable records the table for this type, and the pop then removes it from
			// the stack.
			LuaStatic.RegisterClassTable(L, typeof(UIButtonColorExt));		LuaDLL.lua_pop(L,1);
		}

		public static void SetMtLink(IntPtr L) {
			LuaDLL.setCurrentMtName("UIButtonColorExt_");
			// Pushes the class table, and attaches the class metatable to it when
			// GetClassMetatable reports success.
			LuaStatic.GetClassTable(L,typeof(UIButtonColorExt));
			if (LuaStatic.GetClassMetatable(L, typeof(UIButtonColorExt)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// Add destroy callback for this object
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIButtonColorExt");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2,"__gc");

			// The three pushvalue(-4) calls copy, in order, the class table, the name/__gc table
			// and this new empty table. createcstable is therefore called with those three
			// arguments, and its results are discarded. The new table then becomes the metatable
			// of the name/__gc table.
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
			// Because require checks package.loaded first, require "UIButtonColorExt" returns the
			// name/__gc table without loading a file.
			LuaDLL.lua_setfield(L, -2, "UIButtonColorExt");

			// Map short type name to complete type name
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIButtonColorExt"))
			{
				LuaDLL.lua_pushvalue(L, -3);  // push base table
				// The global is set only when the short name passes the mapper's check, so it can
				// be looked up by short name.
				LuaDLL.lua_setglobal(L, "UIButtonColorExt");
			}

			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIButtonColorExt));

			// Removes the five values pushed in this method: the class table, the name/__gc table,
			// package, package.loaded and the copy pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Holds the reference that LuaStatic.objs had when this class initialized. readonly fixes
		/// the reference, not the dictionary's contents.
		/// </summary>
		public static readonly Dictionary<long, System.Object> objs = LuaStatic.objs;
	}
}
