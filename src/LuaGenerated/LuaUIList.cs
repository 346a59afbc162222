/*
 * Binds a UIList component to Lua. Each static callback reads the UIList from Lua argument 1, then
 * pushes one field value (getters return 1), writes a field from argument 2 (setters return 0), or
 * calls Resize, Reposition or DragToMakeVisible. Register places these callbacks in a new table
 * under names matching the method names and stores it as the UIList class table. SetMtLink, run in
 * a later Initialize phase, looks that table up, attaches metatables and exposes a Lua-side table
 * through package.loaded. A first argument that is not a UIList raises a "nullobj call" traceback,
 * and any exception is turned into a Lua error by wlua_error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;


namespace LuaGenerated
{
	public class LuaUIList
	{
		static LuaInterface.lua_CFunction setRepositionNowFunction;
		static LuaInterface.lua_CFunction getChildrenFunction;
		static LuaInterface.lua_CFunction getColumnsFunction;
		static LuaInterface.lua_CFunction setColumnsFunction;
		static LuaInterface.lua_CFunction getDirectionFunction;
		static LuaInterface.lua_CFunction setDirectionFunction;
		static LuaInterface.lua_CFunction getTemplateFunction;
		static LuaInterface.lua_CFunction setTemplateFunction;
		static LuaInterface.lua_CFunction getItemCountFunction;
		static LuaInterface.lua_CFunction setItemCountFunction;
		static LuaInterface.lua_CFunction getRenameControlFunction;
		static LuaInterface.lua_CFunction setRenameControlFunction;
		static LuaInterface.lua_CFunction getKeepWithinPanelFunction;
		static LuaInterface.lua_CFunction setKeepWithinPanelFunction;
		static LuaInterface.lua_CFunction getPaddingFunction;
		static LuaInterface.lua_CFunction setPaddingFunction;
		static LuaInterface.lua_CFunction resizeFunction;
		static LuaInterface.lua_CFunction repositionFunction;
		static LuaInterface.lua_CFunction dragToMakeVisibleFunction;
		static LuaInterface.lua_CFunction gcFunction;
		

		
		public LuaUIList()
		{
		}
		
		/// <summary>
		/// Argument 2 follows Lua truthiness: nil, false or an absent argument store false, and
		/// every other value, 0 included, stores true. There is no matching getter, so Lua can only
		/// write this flag.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_repositionNow(IntPtr L)
		{
			try
			{
				// The as-cast yields null both when argument 1 is absent and when it wraps some
				// other type, so both cases take the error branch.
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				bool arg0;
				arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				obj.repositionNow = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		/// <summary>
		/// Returns a new Lua array of the children in enumeration order, keyed from 1; an empty
		/// children collection gives an empty table.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_children(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int i = 0; 
				LuaDLL.lua_newtable(L);
				foreach( GameObject v in obj.children)
				{
					// Comparing as UnityEngine.Object makes destroyed Unity objects count as null
					// too, so those entries go through AddGameObject2Lua(null) instead of being
					// cast.
					if ((UnityEngine.Object)v == null)
					{
                    	LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
                    	LuaInterface.LuaStatic.AddGameObject2Lua(L, (GameObject)v);
					}
					// The value is already on top, so the key is pushed after it and lua_insert
					// moves it below, giving table, i, value. lua_settable(-3) then stores
					// table[i] = value and pops both. For two children a and b this yields {[1]=a,
					// [2]=b}.
					++i;
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_insert(L, -2);
					LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_columns(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.columns);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_columns(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0;
				// lua_tointeger converts the Lua number to an integer, and a non-number argument
				// reads as 0 under the standard Lua API.
				arg0 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				obj.columns = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_direction(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The enum travels to Lua as its underlying integer, and set_direction converts it
				// back the same way.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.direction);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_direction(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UIList.Direction arg0;
				// The cast performs no range check, so an integer that matches no UIList.Direction
				// member is still stored.
				arg0 = (UIList.Direction)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				obj.direction = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_template(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Casting to UnityEngine.Object makes a destroyed template compare equal to null,
				// so Lua gets the same AddGameObject2Lua(null) result as for an unset template.
				if ((UnityEngine.Object)obj.template == null)
				{
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
                	LuaInterface.LuaStatic.AddGameObject2Lua(L, (GameObject)obj.template);
				}
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_template(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Both nil and a missing argument clear the template. Otherwise argument 2 must
				// wrap a GameObject: the direct cast throws for any other type, the catch turns
				// that into a Lua error, and template stays unchanged.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					GameObject arg0 = (GameObject)LuaInterface.Funcs.GetObj(L, 2);
					obj.template = arg0;
				}
				else
				{
					obj.template = null;
				}
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_itemCount(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushinteger(L, obj.itemCount);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_itemCount(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0;
				// The value is stored without a bounds check, so a negative count passes straight
				// to UIList.
				arg0 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				obj.itemCount = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_renameControl(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, obj.renameControl);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_renameControl(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				bool arg0;
				arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				obj.renameControl = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_keepWithinPanel(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, obj.keepWithinPanel);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_keepWithinPanel(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				bool arg0;
				arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				obj.keepWithinPanel = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_padding(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// WriteVector2ToLua pushes the Vector2 as one Lua value, which is why this getter
				// returns 1; set_padding reads it back from argument 2 with ReadVector2FromLua.
				LuaInterface.LuaStatic.WriteVector2ToLua(L, obj.padding);
				return 1;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_padding(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Vector2 arg0 = default(UnityEngine.Vector2);
				// The default assignment above is overwritten here. If ReadVector2FromLua throws,
				// the assignment below is skipped and padding keeps its old value.
				arg0 = (UnityEngine.Vector2)
LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
				obj.padding = arg0;
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Resize(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				obj.Resize();
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Reposition(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				obj.Reposition();
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int DragToMakeVisible(IntPtr L)
		{
			try
			{
				UIList obj = LuaInterface.Funcs.GetObj(L, 1) as UIList;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = 0;
				// Argument 2 is read as an integer and argument 3 as a number narrowed to float.
				// Omitted arguments read as 0 under the standard Lua API, so
				// obj:DragToMakeVisible(3) calls DragToMakeVisible(3, 0).
				arg0=(int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				float arg1 = 0;
				arg1=(float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				obj.DragToMakeVisible(arg0,arg1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		/// <summary>
		/// LUA_REGISTER must run before LUA_SET_MTLINK, because SetMtLink fetches the class table
		/// that Register stored. Phase values not listed do nothing.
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
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIList));
				break;
				
			}
		}
		/// <summary>
		/// Builds one table holding every callback under its own name. Each lua_pushcfunction and
		/// wlua_setcfuncfield pair stores a function into the table at -2 and leaves the table on
		/// top. RegisterClassTable records the table for typeof(UIList), and the final pop of 1
		/// balances the lua_newtable, so the stack ends as it started.
		/// </summary>
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIList_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, set_repositionNow);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_repositionNow");
			LuaDLL.lua_pushcfunction(L, get_children);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_children");
			LuaDLL.lua_pushcfunction(L, get_columns);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_columns");
			LuaDLL.lua_pushcfunction(L, set_columns);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_columns");
			LuaDLL.lua_pushcfunction(L, get_direction);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_direction");
			LuaDLL.lua_pushcfunction(L, set_direction);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_direction");
			LuaDLL.lua_pushcfunction(L, get_template);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_template");
			LuaDLL.lua_pushcfunction(L, set_template);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_template");
			LuaDLL.lua_pushcfunction(L, get_itemCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_itemCount");
			LuaDLL.lua_pushcfunction(L, set_itemCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_itemCount");
			LuaDLL.lua_pushcfunction(L, get_renameControl);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_renameControl");
			LuaDLL.lua_pushcfunction(L, set_renameControl);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_renameControl");
			LuaDLL.lua_pushcfunction(L, get_keepWithinPanel);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_keepWithinPanel");
			LuaDLL.lua_pushcfunction(L, set_keepWithinPanel);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_keepWithinPanel");
			LuaDLL.lua_pushcfunction(L, get_padding);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_padding");
			LuaDLL.lua_pushcfunction(L, set_padding);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_padding");
			LuaDLL.lua_pushcfunction(L, Resize);
			LuaDLL.wlua_setcfuncfield(L, -2, "Resize");
			LuaDLL.lua_pushcfunction(L, Reposition);
			LuaDLL.wlua_setcfuncfield(L, -2, "Reposition");
			LuaDLL.lua_pushcfunction(L, DragToMakeVisible);
			LuaDLL.wlua_setcfuncfield(L, -2, "DragToMakeVisible");
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIList));
			LuaDLL.lua_pop(L, 1);
		}
		
		/// <summary>
		/// Creates a Lua-side table M for UIList that carries a name field and a __gc handler and
		/// gets a metatable prepared by the Lua global createcstable. M is stored in
		/// package.loaded["UIList"], so require("UIList") returns it, and it is also set as a
		/// global when the short name is accepted.
		/// </summary>
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIList_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UIList));
			// When GetClassMetatable reports success, the value it left on top becomes the
			// metatable of the class table C below it.
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIList)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UIList");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// With the stack C, M, T, createcstable, each pushvalue(-4) copies the next of C, M
			// and T, because every push shifts the indexes by one. The call is therefore
			// createcstable(C, M, T), and lua_pcall pops the function and its three arguments and
			// keeps no results.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// T, now on top, becomes the metatable of M and is popped, leaving C, M.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// Here -3 is M, beneath package and package.loaded; setfield stores it as
			// loaded.UIList and pops the copy.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIList");
			// If LuaStringToTypeMapper rejects the short name, scripts can reach M only through
			// package.loaded.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIList"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIList");
			}
			// Pushes one more copy of M for RegisterUserdataMetatable. The pop of 5 matches C, M,
			// package, package.loaded and this copy.
			LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIList));
			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Static reference initialized from LuaStatic.objs during type initialization.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	}
}
