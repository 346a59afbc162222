/*
 * Lets Lua scripts use UITable components. Each static callback takes the target component from
 * Lua stack slot 1 and converts any further arguments from Lua values. It then reads or writes one
 * member, or calls one method, and pushes any result back. Register gathers all callbacks into one
 * table and stores it as the class table for UITable; SetMtLink later fetches that table and
 * builds a second table with a name, a __gc handler and a metatable from the Lua function
 * createcstable, which it publishes as package.loaded.UITable and, if the short name is valid, as
 * a global. Initialize picks which of those steps runs for a given phase, and each callback passes
 * any exception to wlua_error and returns its result.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaUITable
	{
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, keyed by long, not a copy of
		/// it.
		/// </summary>
		public readonly static Dictionary<long, object> objs = LuaStatic.objs;
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sortNamePrefix(IntPtr L)
		{
			try
			{
				// Slot 1 is the receiver; `as` yields null for a value that is not a UITable as
				// well as for a null result from GetObj, so both take the error branch below.
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    // This null guard opens every callback in the class: it reports the call
                    // through LuaStatic.traceback with the message "nullobj call" and then raises
                    // a Lua error.
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushstring(L,obj.sortNamePrefix);
				// Returning 1 tells Lua that one value, the string just pushed, is the result of
				// the call.
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sortNamePrefix(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// The new value comes from slot 2, the argument after the receiver; returning 0
				// means a setter gives Lua no results.
				obj.sortNamePrefix = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_repositionNow(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// lua_toboolean follows Lua truthiness: only nil and false give false, so passing
				// 0 sets repositionNow to true. Register exposes no getter for this member.
				obj.repositionNow = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_columns(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// columns reaches Lua as a plain integer.
				LuaDLL.lua_pushinteger(L,obj.columns);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_columns(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				obj.columns = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_direction(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Enum members cross to Lua as their underlying integer, so scripts work with the
				// numbers rather than the names.
				LuaDLL.lua_pushinteger(L,(int)obj.direction);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_direction(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// The integer is cast straight to UITable.Direction with no range check, so a
				// number outside the enum's values is stored as is.
				obj.direction = (UITable.Direction)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sorting(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushinteger(L,(int)obj.sorting);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sorting(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Same integer-to-enum rule as set_direction, here for UITable.Sorting.
				obj.sorting = (UITable.Sorting)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_pivot(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushinteger(L,(int)obj.pivot);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_pivot(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// pivot and cellAlignment both use UIWidget.Pivot, so the same numbers mean the
				// same alignment for both.
				obj.pivot = (UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_cellAlignment(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushinteger(L,(int)obj.cellAlignment);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_cellAlignment(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				obj.cellAlignment = (UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_hideInactive(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushboolean(L,obj.hideInactive);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_hideInactive(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Same truthiness rule as set_repositionNow: any value but nil or false turns
				// hideInactive on.
				obj.hideInactive = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_keepWithinPanel(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushboolean(L,obj.keepWithinPanel);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_keepWithinPanel(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				obj.keepWithinPanel = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_padding(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// A Vector2 is not one Lua number, so WriteVector2ToLua builds its Lua form; that
				// single value is the result.
				LuaStatic.WriteVector2ToLua(L,obj.padding);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_padding(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				Vector2 padding;padding = default(Vector2);
				// The result of ReadVector2FromLua on slot 2 is cast to Vector2, replacing the
				// default set on the line above.
				padding =(Vector2)LuaStatic.ReadVector2FromLua(L, 2);
				obj.padding = padding;
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_center(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushboolean(L,obj.center);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_center(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				obj.center = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetChildList(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				List<Transform> o = obj.GetChildList();
				int i=0;
				// The result table is created before the loop, so a UITable with no children gives
				// Lua an empty table.
				LuaDLL.lua_newtable(L);
				foreach(Transform t in o)
				{
				    // Unity's overloaded == treats a destroyed Transform as null, so such an entry
				    // is passed on as a literal null rather than the destroyed object.
				    if (t == null)
				    {
				        LuaStatic.AddGameObject2Lua(L, null);
				    }
				    else
				    {
				        LuaStatic.AddGameObject2Lua(L, t);
				    }
				    // i is incremented before use, so keys run 1, 2, 3 as a Lua sequence; three
				    // children give {[1]=c1,[2]=c2,[3]=c3} in the order GetChildList returned
				    // them.
				    i++;
				    LuaDLL.lua_pushnumber(L, i);
				    // With the child's value just pushed above the table and the key above that,
				    // lua_insert moves the key under the value; lua_settable(-3) then stores
				    // table[key]=value and pops both, leaving only the table.
				    LuaDLL.lua_insert(L, -2);
				    LuaDLL.lua_settable(L, -3);
				}
				
				// One result: the filled table.
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SortByNumberSuffix(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				Transform a;
				// nil or a missing argument becomes null; any other value goes through a direct
				// cast, not `as`, so a value that is not a Transform throws InvalidCastException,
				// which the catch hands to wlua_error.
				if(LuaDLL.lua_isnoneornil(L,2)){ a = null;}
				else { a = (Transform)Funcs.GetObj(L, 2); }
				Transform b;
				if(LuaDLL.lua_isnoneornil(L,3)){ b = null;}
				else { b = (Transform)Funcs.GetObj(L, 3); }
				// The comparison result from UITable is returned to Lua unchanged as an integer.
				int oret = obj.SortByNumberSuffix(a,b);
				LuaDLL.lua_pushinteger(L,oret);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Reposition(IntPtr L)
		{
			try
			{
				UITable obj = Funcs.GetObj(L, 1) as UITable;
				if(obj == null)
				{
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Reposition runs at once during the call and returns nothing to Lua.
				obj.Reposition();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}
		
		/// <summary>
		/// Runs one step per phase; an initializeType outside the three cases does nothing. The
		/// type recorded under LUA_ADD_TYPE_NAME goes into the same mapper instance that SetMtLink
		/// queries with IsValidTypeShortName.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
				{
					Register(L);
				}break;
				case LuaInitializeType.LUA_SET_MTLINK:
				{
					SetMtLink(L);
				}break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
				{
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UITable));
				}break;
			}
		}

		public static void Register(IntPtr L)
		{
			// Sets the current metatable name before any callback is pushed; SetMtLink sets the
			// same name.
			LuaDLL.setCurrentMtName("UITable_");
			// The new table stays just below the top: each pushcfunction puts a callback above it,
			// and wlua_setcfuncfield(-2, name) stores it in the table under the method's own name.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_sortNamePrefix);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sortNamePrefix");
			LuaDLL.lua_pushcfunction(L, set_sortNamePrefix);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sortNamePrefix");
			LuaDLL.lua_pushcfunction(L, set_repositionNow);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_repositionNow");
			LuaDLL.lua_pushcfunction(L, get_columns);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_columns");
			LuaDLL.lua_pushcfunction(L, set_columns);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_columns");
			LuaDLL.lua_pushcfunction(L, get_direction);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_direction");
			LuaDLL.lua_pushcfunction(L, set_direction);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_direction");
			LuaDLL.lua_pushcfunction(L, get_sorting);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sorting");
			LuaDLL.lua_pushcfunction(L, set_sorting);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sorting");
			LuaDLL.lua_pushcfunction(L, get_pivot);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_pivot");
			LuaDLL.lua_pushcfunction(L, set_pivot);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_pivot");
			LuaDLL.lua_pushcfunction(L, get_cellAlignment);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cellAlignment");
			LuaDLL.lua_pushcfunction(L, set_cellAlignment);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_cellAlignment");
			LuaDLL.lua_pushcfunction(L, get_hideInactive);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hideInactive");
			LuaDLL.lua_pushcfunction(L, set_hideInactive);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_hideInactive");
			LuaDLL.lua_pushcfunction(L, get_keepWithinPanel);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_keepWithinPanel");
			LuaDLL.lua_pushcfunction(L, set_keepWithinPanel);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_keepWithinPanel");
			LuaDLL.lua_pushcfunction(L, get_padding);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_padding");
			LuaDLL.lua_pushcfunction(L, set_padding);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_padding");
			LuaDLL.lua_pushcfunction(L, get_center);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_center");
			LuaDLL.lua_pushcfunction(L, set_center);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_center");
			LuaDLL.lua_pushcfunction(L, GetChildList);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetChildList");
			LuaDLL.lua_pushcfunction(L, SortByNumberSuffix);
			LuaDLL.wlua_setcfuncfield(L, -2, "SortByNumberSuffix");
			LuaDLL.lua_pushcfunction(L, Reposition);
			LuaDLL.wlua_setcfuncfield(L, -2, "Reposition");
			// Stored under typeof(UITable), the key SetMtLink uses to fetch it back; the pop then
			// clears the table from the stack.
			LuaStatic.RegisterClassTable(L, typeof(UITable));
			LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UITable_");
			// Pushes the class table that Register stored for UITable; it stays at the bottom of
			// this method's stack.
			LuaStatic.GetClassTable(L, typeof(UITable));
			// When GetClassMetatable returns true, the metatable it pushed is attached to the
			// class table and popped by lua_setmetatable.
			if(LuaStatic.GetClassMetatable(L, typeof(UITable))) { LuaDLL.lua_setmetatable(L, -2); }
			// Second table: it gets a name, a __gc handler that calls GameObjectGC and a
			// metatable, and it is the table published to Lua below.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UITable");
			LuaDLL.lua_setfield(L,-2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2,"__gc");
			// Third table, which becomes the second table's metatable.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue(-4) counts from the growing top: with class, second, third and
			// createcstable on the stack, the copies are the class table, then the second table,
			// then the third, and createcstable receives them in that order with no results kept.
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pcall(L,3,0,0);
			// The stack is back to class, second, third; the third becomes the second's metatable
			// and is popped.
			LuaDLL.lua_setmetatable(L,-2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L,-1,"loaded");
			// -3 is the second table, below package and package.loaded, so require("UITable")
			// finds it already loaded.
			LuaDLL.lua_pushvalue(L,-3);
			LuaDLL.lua_setfield(L,-2,"UITable");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UITable")) 
			{
			    // -3 is still the second table, so the global UITable and package.loaded.UITable
			    // are the same table.
			    LuaDLL.lua_pushvalue(L, -3);
			    LuaDLL.lua_setglobal(L, "UITable");
			}
			// The second table once more, pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UITable));
			// Removes the five values still left: class table, second table, package,
			// package.loaded and the copy pushed above.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
