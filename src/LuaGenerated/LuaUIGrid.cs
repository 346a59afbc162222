/*
 * Binds the UIGrid component to Lua through static callbacks that follow the Lua C-function
 * contract: each one reads its arguments from the Lua stack, calls the matching UIGrid member and
 * returns how many results it pushed. Instance callbacks take the UIGrid receiver from stack slot
 * 1 and further arguments from slot 2 onward, while the three comparison helpers take two
 * Transforms and no receiver. Initialize runs setup in phases: Register collects the callbacks
 * into a name-keyed table and passes it to LuaStatic.RegisterClassTable, SetMtLink later fetches a
 * class table for UIGrid, wires metatables and publishes a new table under package.loaded, and a
 * third phase records UIGrid with LuaStringToTypeMapper. Any C# exception thrown inside a callback
 * is caught and turned into the value returned by LuaDLL.wlua_error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
	/// <summary>
	/// Holds no instance state; every member is static and the public constructor does nothing.
	/// </summary>
	public class LuaUIGrid
	{
		/// <summary>
		/// Holds the same dictionary object as LuaStatic.objs, because a reference-type field
		/// assignment copies the reference, not the contents.
		/// </summary>
		public readonly static Dictionary<long, object> objs = LuaStatic.objs;
		public LuaUIGrid()
		{
		}
		/// <summary>
		/// Lua gets only a setter for repositionNow; Register installs no get_repositionNow. Slot 1
		/// is the grid and slot 2 the new value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_repositionNow(IntPtr L)
		{
			try
			{
				// Every instance callback starts this way: the `as` cast also yields null when
				// slot 1 holds an object that is not a UIGrid, so a wrong receiver type takes the
				// same traceback-and-error path as a missing one.
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Lua truthiness applies: only nil, false or an absent argument give false, so
				// passing 0 sets repositionNow to true.
				self.repositionNow = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				// The catch keeps C# exceptions, including cast failures, inside the callback and
				// returns whatever wlua_error produces instead.
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_arrangement(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Enums reach Lua as their underlying integers, so Lua code must compare against
				// the numeric values of UIGrid.Arrangement; a get followed by a set passes the
				// same number back unchanged.
				LuaDLL.lua_pushinteger(L, (int)self.arrangement);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_arrangement(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// A C# enum cast accepts any integer, so the number from Lua is stored as is, even
				// when no named Arrangement member has that value.
				self.arrangement = (UIGrid.Arrangement)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_sorting(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Sorting is exposed the same way as arrangement: the getter pushes the enum's
				// integer value.
				LuaDLL.lua_pushinteger(L, (int)self.sorting);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_sorting(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The integer is cast into UIGrid.Sorting without any range check, like the
				// arrangement setter.
				self.sorting = (UIGrid.Sorting)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_pivot(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The pivot enum belongs to UIWidget, not UIGrid, so the numbers Lua sees follow
				// UIWidget.Pivot.
				LuaDLL.lua_pushinteger(L, (int)self.pivot);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_pivot(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The setter casts into UIWidget.Pivot, which must match the numbering the getter
				// above pushes.
				self.pivot = (UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_maxPerLine(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// maxPerLine is an int and is pushed as a Lua integer with no conversion.
				LuaDLL.lua_pushinteger(L, self.maxPerLine);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_maxPerLine(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Under standard Lua conversion a non-numeric argument converts to 0, which is
				// then stored as maxPerLine.
				self.maxPerLine = LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_cellWidth(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The float cell width widens to a Lua number exactly, so reading it never loses
				// precision.
				LuaDLL.lua_pushnumber(L, self.cellWidth);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_cellWidth(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tonumber yields a double that is narrowed to float here; for example 0.1
				// from Lua is stored as the nearest float, so reading it back can give
				// 0.100000001490116.
				self.cellWidth = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_cellHeight(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Same float-to-number push as cellWidth.
				LuaDLL.lua_pushnumber(L, self.cellHeight);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_cellHeight(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Same double-to-float narrowing as set_cellWidth.
				self.cellHeight = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_animateSmoothly(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Booleans cross as Lua booleans, not as 0 or 1.
				LuaDLL.lua_pushboolean(L, self.animateSmoothly);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_animateSmoothly(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Nil or a missing argument turns animateSmoothly off, per Lua truthiness.
				self.animateSmoothly = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_hideInactive(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Pushes the current hideInactive flag as a Lua boolean.
				LuaDLL.lua_pushboolean(L, self.hideInactive);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_hideInactive(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Any value other than nil or false turns hideInactive on.
				self.hideInactive = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_keepWithinPanel(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Same boolean push pattern as the other flag getters.
				LuaDLL.lua_pushboolean(L, self.keepWithinPanel);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_keepWithinPanel(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// keepWithinPanel follows the same truthiness rule as the other flag setters.
				self.keepWithinPanel = LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Returns the grid's child list as a new Lua array table with keys starting at 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetChildList(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				List<UnityEngine.Transform> o = self.GetChildList( );
				// The counter starts at 0 and is incremented before use, so list element 0 lands
				// at key 1; for a three-item list the keys are 1, 2 and 3, and an empty list
				// returns an empty table.
				int no = 0;
				LuaDLL.lua_newtable(L);
				// Each pass pushes the element, then its key, then swaps them so the table sits at
				// -3 with key and value above it; settable pops both, leaving only the table on
				// the stack when the loop ends.
				foreach (var item in o) {
					// Both branches make the same call; a null element still uses up a key number,
					// so later elements keep their positions.
					if (item == null) {
						LuaStatic.AddGameObject2Lua(L, null);
					} else {
						LuaStatic.AddGameObject2Lua(L, item);
					}
					no++;
					LuaDLL.lua_pushnumber(L, no);
					LuaDLL.lua_insert(L, -2);
					LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetChildListCount(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Pushes UIGrid's own count; the C# int becomes a Lua integer.
				int o = self.GetChildListCount( );
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetChild(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int index = 0;
				// The index is passed through exactly as Lua gave it, with no shift from Lua's
				// 1-based keys; key 1 of GetChildList's table corresponds to index 0 here.
				index = (int)(LuaDLL.lua_tointeger(L, 2));
				UnityEngine.Transform o = self.GetChild( index );
				// The null and non-null branches call the same function, so a missing child is
				// pushed the same way as a found one.
				if (o == null) {
					LuaStatic.AddGameObject2Lua(L, null);
				} else {
					LuaStatic.AddGameObject2Lua(L, o);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetIndex(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Transform go = null;
				// A nil or absent slot 2 becomes a null Transform passed on to GetIndex rather
				// than an error.
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					// This is a direct cast, not `as`: an object that is not a Transform throws
					// InvalidCastException, which the catch below hands to wlua_error.
					go = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				} else {
					go = null;
				}
				int o = self.GetIndex( go );
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int AddChild(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Transform trans = null;
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					trans = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				} else {
					trans = null;
				}
				// The one-argument AddChild and the two-argument form are registered under
				// separate names, AddChild and AddChild_2, because each Lua name maps to exactly
				// one callback.
				self.AddChild( trans );
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int AddChild_2(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Transform trans = null;
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					trans = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				} else {
					trans = null;
				}
				bool o = false;
				// Slot 3 follows Lua truthiness, so leaving it out passes false to the
				// two-argument AddChild.
				o = LuaDLL.lua_toboolean(L, 3);
				self.AddChild( trans, o );
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int RemoveChild(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Transform trans = null;
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					trans = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				} else {
					trans = null;
				}
				// The bool result is pushed as a Lua boolean, so Lua code can test it directly.
				bool o = self.RemoveChild( trans );
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SortByName(IntPtr L)
		{
			try
			{
				// The comparison helpers are static on UIGrid, so there is no receiver check; the
				// two Transforms come from slots 1 and 2, and either may be nil.
				UnityEngine.Transform a = null;
				if(!LuaDLL.lua_isnoneornil(L,1)) {
					a = (UnityEngine.Transform)Funcs.GetObj(L, 1);
				} else {
					a = null;
				}
				UnityEngine.Transform b = null;
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					b = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				} else {
					b = null;
				}
				// The integer result is pushed unchanged, so its sign carries the ordering that
				// UIGrid.SortByName produced.
				int o = UIGrid.SortByName( a, b );
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SortHorizontal(IntPtr L)
		{
			try
			{
				UnityEngine.Transform a = null;
				if(!LuaDLL.lua_isnoneornil(L,1)) {
					a = (UnityEngine.Transform)Funcs.GetObj(L, 1);
				} else {
					a = null;
				}
				UnityEngine.Transform b = null;
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					b = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				} else {
					b = null;
				}
				// Same two-Transform argument handling as SortByName, calling
				// UIGrid.SortHorizontal.
				int o = UIGrid.SortHorizontal( a, b );
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SortVertical(IntPtr L)
		{
			try
			{
				UnityEngine.Transform a = null;
				if(!LuaDLL.lua_isnoneornil(L,1)) {
					a = (UnityEngine.Transform)Funcs.GetObj(L, 1);
				} else {
					a = null;
				}
				UnityEngine.Transform b = null;
				if(!LuaDLL.lua_isnoneornil(L,2)) {
					b = (UnityEngine.Transform)Funcs.GetObj(L, 2);
				} else {
					b = null;
				}
				// Same two-Transform argument handling as SortByName, calling UIGrid.SortVertical.
				int o = UIGrid.SortVertical( a, b );
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Reposition(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Takes no arguments beyond the receiver and pushes nothing, so Lua receives no
				// results.
				self.Reposition( );
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ConstrainWithinPanel(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Calls the grid's ConstrainWithinPanel and returns no results to Lua.
				self.ConstrainWithinPanel( );
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int DragToMakeVisible(IntPtr L)
		{
			try
			{
				UIGrid self = Funcs.GetObj(L, 1) as UIGrid;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int i = 0;
				// The index is cast to int and the padding narrowed from double to float; absent
				// or non-numeric arguments convert to 0 under standard Lua rules.
				i = (int)(LuaDLL.lua_tointeger(L, 2));
				float padding = 0;
				padding = (float)(LuaDLL.lua_tonumber(L, 3));
				self.DragToMakeVisible( i, padding );
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Runs one setup phase per call, picked by initializeType; any value other than the three
		/// handled cases does nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType) {
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Adds UIGrid to the mapper's known class types without touching the Lua
					// stack.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UIGrid));
					break;
			}
		}

		/// <summary>
		/// Fills a fresh table with all 32 callbacks: 19 property accessors, then 13 methods.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// Sets the current metatable name to "UIGrid_", the same string SetMtLink sets before
			// it runs.
			LuaDLL.setCurrentMtName("UIGrid_");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, set_repositionNow);
			// The table sits at -2 under the newly pushed function, so the function is stored in
			// that table under the given name; every pair below repeats this push-then-store step.
			LuaDLL.wlua_setcfuncfield(L, -2, "set_repositionNow");
			LuaDLL.lua_pushcfunction(L, get_arrangement);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_arrangement");
			LuaDLL.lua_pushcfunction(L, set_arrangement);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_arrangement");
			LuaDLL.lua_pushcfunction(L, get_sorting);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sorting");
			LuaDLL.lua_pushcfunction(L, set_sorting);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_sorting");
			LuaDLL.lua_pushcfunction(L, get_pivot);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_pivot");
			LuaDLL.lua_pushcfunction(L, set_pivot);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_pivot");
			LuaDLL.lua_pushcfunction(L, get_maxPerLine);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_maxPerLine");
			LuaDLL.lua_pushcfunction(L, set_maxPerLine);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_maxPerLine");
			LuaDLL.lua_pushcfunction(L, get_cellWidth);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cellWidth");
			LuaDLL.lua_pushcfunction(L, set_cellWidth);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_cellWidth");
			LuaDLL.lua_pushcfunction(L, get_cellHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cellHeight");
			LuaDLL.lua_pushcfunction(L, set_cellHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_cellHeight");
			LuaDLL.lua_pushcfunction(L, get_animateSmoothly);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_animateSmoothly");
			LuaDLL.lua_pushcfunction(L, set_animateSmoothly);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_animateSmoothly");
			LuaDLL.lua_pushcfunction(L, get_hideInactive);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hideInactive");
			LuaDLL.lua_pushcfunction(L, set_hideInactive);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_hideInactive");
			LuaDLL.lua_pushcfunction(L, get_keepWithinPanel);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_keepWithinPanel");
			LuaDLL.lua_pushcfunction(L, set_keepWithinPanel);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_keepWithinPanel");
			LuaDLL.lua_pushcfunction(L, GetChildList);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetChildList");
			LuaDLL.lua_pushcfunction(L, GetChildListCount);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetChildListCount");
			LuaDLL.lua_pushcfunction(L, GetChild);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetChild");
			LuaDLL.lua_pushcfunction(L, GetIndex);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetIndex");
			LuaDLL.lua_pushcfunction(L, AddChild);
			LuaDLL.wlua_setcfuncfield(L, -2, "AddChild");
			LuaDLL.lua_pushcfunction(L, AddChild_2);
			LuaDLL.wlua_setcfuncfield(L, -2, "AddChild_2");
			LuaDLL.lua_pushcfunction(L, RemoveChild);
			LuaDLL.wlua_setcfuncfield(L, -2, "RemoveChild");
			LuaDLL.lua_pushcfunction(L, SortByName);
			LuaDLL.wlua_setcfuncfield(L, -2, "SortByName");
			LuaDLL.lua_pushcfunction(L, SortHorizontal);
			LuaDLL.wlua_setcfuncfield(L, -2, "SortHorizontal");
			LuaDLL.lua_pushcfunction(L, SortVertical);
			LuaDLL.wlua_setcfuncfield(L, -2, "SortVertical");
			LuaDLL.lua_pushcfunction(L, Reposition);
			LuaDLL.wlua_setcfuncfield(L, -2, "Reposition");
			LuaDLL.lua_pushcfunction(L, ConstrainWithinPanel);
			LuaDLL.wlua_setcfuncfield(L, -2, "ConstrainWithinPanel");
			LuaDLL.lua_pushcfunction(L, DragToMakeVisible);
			LuaDLL.wlua_setcfuncfield(L, -2, "DragToMakeVisible");
			// The filled table is passed to LuaStatic for the UIGrid type, and the pop that
			// follows removes the table this method pushed.
			LuaStatic.RegisterClassTable(L, typeof(UIGrid));
			LuaDLL.lua_pop(L, 1);;
		}

		/// <summary>
		/// Reads back a class table for UIGrid through GetClassTable, so it depends on Register
		/// having run for the same type. The "UIGrid_" name set here matches the one Register sets.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIGrid_");
			LuaStatic.GetClassTable(L, typeof(UIGrid));
			// When GetClassMetatable reports success, setmetatable applies the value at the top of
			// the stack to the class table below it.
			if (LuaStatic.GetClassMetatable(L, typeof(UIGrid))) {
				LuaDLL.lua_setmetatable(L, -2);
			}
			// The new table gets a name field holding "UIGrid" and a __gc field set to
			// LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIGrid");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// The next new table is passed with the other two to createcstable, which must exist
			// as a Lua global before this runs.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue of -4 copies the next item as the stack grows, so the global
			// createcstable receives the class table, the named table and the newest table, in
			// that order.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// pcall with 3 arguments and 0 results leaves only those three tables, so setmetatable
			// then makes the newest one the metatable of the named table.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			// Storing the named table in package.loaded.UIGrid lets require("UIGrid") return it
			// without loading any file.
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIGrid");
			// The global UIGrid is set to the same table only when the mapper accepts "UIGrid" as
			// a valid short type name.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIGrid")) {
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIGrid");
			}
			// Copies the named table to the top of the stack before RegisterUserdataMetatable is
			// called.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIGrid));
			// Five values remain if GetClassTable pushed one and RegisterUserdataMetatable left
			// the stack as it was: the class table, the named table, package, package.loaded and
			// that last copy.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
