/*
 * Exposes UIBetterGrid to Lua through static callbacks. Each callback takes the grid from the
 * first stack slot and converts the remaining Lua arguments. It then calls the grid method and
 * pushes any result, returning how many values it left for Lua. Initialize is driven once per
 * setup phase. Register stores a table of these callbacks as the class table. SetMtLink fetches
 * that table again, builds a named table with a garbage-collection hook, and publishes it in
 * package.loaded and, if allowed, as a global. It also registers that table as the userdata
 * metatable.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaUIBetterGrid
	{
		public LuaUIBetterGrid()
		{
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_cullContent(IntPtr L)
		{
			try
			{
				// Funcs.GetObj reads the object behind the first argument. The as-cast yields null
				// both when nothing is found and when the object is another type, so both cases
				// reach the check below.
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				// A missing or wrong-typed grid is reported to Lua as an error with a traceback
				// rather than as a C# exception.
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				// Pushes one boolean; the returned 1 tells Lua how many results are on the stack.
				LuaDLL.lua_pushboolean(L, obj.cullContent);
				return 1;
			}
			catch (Exception e)
			{
				// The catch takes every exception, from the grid call or from the argument casts,
				// and hands it to wlua_error, whose return value becomes the callback's result.
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_cullContent(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				// lua_toboolean follows Lua truthiness: nil, a missing argument and false give
				// false, and any other value, even 0, gives true.
				bool arg0 = (bool)LuaDLL.lua_toboolean(L, 2);
				obj.cullContent = arg0;
				// A setter leaves no results, hence 0.
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Remove(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				UnityEngine.Transform arg0 = null;
				
				// An absent or nil argument is passed on as a null Transform. Any other value is
				// cast, and a non-null object that is not a Transform throws InvalidCastException,
				// which the catch turns into a Lua error.
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					arg0 = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				}
				else
				{
					arg0 = null;
				}
				
				obj.Remove(arg0);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int RemoveAt(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				// lua_tointeger gives 0 for a value that is neither a number nor a numeric string,
				// so a missing index reaches RemoveAt as 0. A missing third argument gives false.
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				bool arg1 = (bool)LuaDLL.lua_toboolean(L, 3);
				obj.RemoveAt(arg0, arg1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int RemoveAll(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				obj.RemoveAll();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int AddChild(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				UnityEngine.Transform arg0 = null;
				
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					arg0 = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				}
				else
				{
					arg0 = null;
				}
				
				bool arg1 = (bool)LuaDLL.lua_toboolean(L, 3);
				obj.AddChild(arg0, arg1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int InsertChild(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				UnityEngine.Transform arg0 = null;
				
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					arg0 = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				}
				else
				{
					arg0 = null;
				}
				
				// Slot order mirrors the Lua call: Transform in slot 2, integer in slot 3, flag in
				// slot 4.
				int arg1 = LuaDLL.lua_tointeger(L, 3);
				bool arg2 = (bool)LuaDLL.lua_toboolean(L, 4);
				obj.InsertChild(arg0, arg1, arg2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int AddChildList(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				UnityEngine.Transform[] arg0 = null;
				// lua_objlen gives the length of the table in slot 2, e.g. 3 for {a, b, c}. The
				// loop asks for keys i + 1 because Lua arrays start at 1 while i starts at 0.
				int count = LuaDLL.lua_objlen(L, 2);
				List<UnityEngine.Transform> list = new List<UnityEngine.Transform>();

				for (int i = 0; i < count; i++)
				{
					UnityEngine.Transform temp = null;
					LuaDLL.lua_pushinteger(L, i + 1);
					// lua_gettable pops the pushed key and leaves table[i + 1] on top, which is
					// why the element is read at index -1.
					LuaDLL.lua_gettable(L, 2);

					if (!LuaDLL.lua_isnoneornil(L, -1))
					{
						temp = (UnityEngine.Transform)Funcs.GetObj(L, -1);
					}
					else
					{
						temp = null;
					}

					// Popping the element restores the stack height; without it each pass would
					// leave one extra value behind.
					LuaDLL.lua_pop(L, 1);
					// Nil entries are kept as null, so the array has one slot per Lua index, e.g.
					// {a, b} gives a two-element array.
					list.Add(temp);
				}

				arg0 = list.ToArray();

				obj.AddChildList(arg0);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetChild(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				int arg0 = LuaDLL.lua_tointeger(L, 2);
				// The index is passed through unchanged, with no conversion between Lua's 1-based
				// convention and anything else.
				UnityEngine.Transform o = obj.GetChild(arg0);
				
				if (o == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o);
				}
				
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetChildListCount(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				int o = obj.GetChildListCount();
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetIndex(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				UnityEngine.Transform arg0 = null;
				
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					arg0 = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				}
				else
				{
					arg0 = null;
				}
				
				int o = obj.GetIndex(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetChildList(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				// The BetterList is copied into a new Lua table, which becomes the callback's
				// single result.
				BetterList<UnityEngine.Transform> o = obj.GetChildList();
				int cnt = 0;

				LuaDLL.lua_newtable(L);
				
				foreach(UnityEngine.Transform oItem in o)
				{
					if (oItem == null)
					{
						LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaStatic.AddGameObject2Lua(L, oItem);
					}
					
					++cnt;
					LuaDLL.lua_pushnumber(L, cnt);
					// lua_insert moves the key below the element, leaving table, key, value.
					// lua_settable at -3 then stores table[cnt] = element and pops both, so three
					// items land at keys 1, 2 and 3 and only the table stays on the stack.
					LuaDLL.lua_insert(L, -2);
					LuaDLL.lua_settable(L, -3);
				}
				
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int DragToMakeVisible(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;

				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				int arg0 = LuaDLL.lua_tointeger(L, 2);
				// The Lua number is narrowed to float.
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.DragToMakeVisible(arg0, arg1);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Reposition(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				obj.Reposition();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int AutoScrollDown(IntPtr L)
		{
			try
			{
				UIBetterGrid obj = Funcs.GetObj(L, 1) as UIBetterGrid;
				
				if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

				obj.AutoScrollDown();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// SetMtLink looks up, by the UIBetterGrid type, the class table that Register stores, so
		/// the LUA_REGISTER phase has to run before LUA_SET_MTLINK.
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
				// This phase touches no Lua state; it only records the type with the
				// string-to-type mapper.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIBetterGrid));
				break;
			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIBetterGrid_");
			// Each callback is stored under the name Lua code calls it by; -2 is this table, just
			// below the function pushed before each store.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_cullContent);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cullContent");

			LuaDLL.lua_pushcfunction(L, set_cullContent);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_cullContent");

			LuaDLL.lua_pushcfunction(L, Remove);
			LuaDLL.wlua_setcfuncfield(L, -2, "Remove");

			LuaDLL.lua_pushcfunction(L, RemoveAt);
			LuaDLL.wlua_setcfuncfield(L, -2, "RemoveAt");

			LuaDLL.lua_pushcfunction(L, RemoveAll);
			LuaDLL.wlua_setcfuncfield(L, -2, "RemoveAll");

			LuaDLL.lua_pushcfunction(L, AddChild);
			LuaDLL.wlua_setcfuncfield(L, -2, "AddChild");

			LuaDLL.lua_pushcfunction(L, InsertChild);
			LuaDLL.wlua_setcfuncfield(L, -2, "InsertChild");

			LuaDLL.lua_pushcfunction(L, AddChildList);
			LuaDLL.wlua_setcfuncfield(L, -2, "AddChildList");

			LuaDLL.lua_pushcfunction(L, GetChild);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetChild");

			LuaDLL.lua_pushcfunction(L, GetChildListCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetChildListCount");

			LuaDLL.lua_pushcfunction(L, GetIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetIndex");

			LuaDLL.lua_pushcfunction(L, GetChildList);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetChildList");

			LuaDLL.lua_pushcfunction(L, DragToMakeVisible);
			LuaDLL.wlua_setcfuncfield(L, -2, "DragToMakeVisible");

			LuaDLL.lua_pushcfunction(L, Reposition);
			LuaDLL.wlua_setcfuncfield(L, -2, "Reposition");

			LuaDLL.lua_pushcfunction(L, AutoScrollDown);
			LuaDLL.wlua_setcfuncfield(L, -2, "AutoScrollDown");

			LuaStatic.RegisterClassTable(L, typeof(UIBetterGrid));
			// Removes the class table from the stack after RegisterClassTable has recorded it.
			LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIBetterGrid_");
			LuaStatic.GetClassTable(L, typeof(UIBetterGrid));
			
			// When a metatable is reported, it sits on top and lua_setmetatable attaches it to the
			// class table at -2, popping it.
			if (LuaStatic.GetClassMetatable(L, typeof(UIBetterGrid)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
			// Builds the table named UIBetterGrid, whose __gc field is LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIBetterGrid");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each push shifts the earlier values one slot deeper, so three copies from -4 hand
			// createcstable the class table, the named table and the fresh table, in that order.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// With 3 arguments and 0 results, pcall pops the function and its arguments, leaving
			// class table, named table and fresh table.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// The fresh table becomes the metatable of the named table and is popped.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// -3 is the named table, below package and package.loaded, so require of UIBetterGrid
			// yields that table rather than the class table.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIBetterGrid");
			
			// The global is set only when the mapper accepts the short name.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIBetterGrid"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIBetterGrid");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIBetterGrid));
			// Pops the class table, named table, package, package.loaded and the copy pushed for
			// RegisterUserdataMetatable. This count matches only if that call leaves the stack
			// height unchanged.
			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Holds a reference to the same dictionary object as LuaStatic.objs, so entries added
		/// through either name are shared.
		/// </summary>
		static public readonly Dictionary<long, object> objs = LuaStatic.objs;
	}
}
