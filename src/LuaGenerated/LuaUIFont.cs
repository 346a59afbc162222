/*
 * Exposes Unity UIFont objects to Lua by pairing each readable or writable member with a
 * native-callable function that works on the Lua stack. Initialize is invoked once per setup
 * phase: Register builds a table of these functions keyed by the names Lua calls and hands it to
 * LuaStatic. SetMtLink then fetches that stored class table and builds a named table with a __gc
 * hook. It publishes that table under package.loaded and, when allowed, as a global. Every
 * callback takes the target font from stack slot 1 (except the static CheckIfRelated), pushes its
 * results and returns how many it pushed. Managed exceptions are turned into Lua errors instead of
 * escaping into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

using UnityEngine;

namespace LuaGenerated
{
	/// <summary>
	/// Static holder for the Lua bindings of UIFont; it keeps no state of its own beyond the shared
	/// objs reference.
	/// </summary>
	public class LuaUIFont
	{
		/// <summary>
		/// Runs the work for one setup phase; an initializeType other than the three handled values
		/// matches no case and does nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Records UIFont with the string-to-type mapper so it can be looked up by
					// name; no Lua stack work happens in this phase.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UIFont));
					break;
			}
		}
		
		/// <summary>
		/// Builds the method table on the Lua stack and stores it for UIFont; SetMtLink later reads
		/// it back with GetClassTable.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// The current metatable name is set before any function is pushed, mirroring what
			// SetMtLink does before its own work.
			LuaDLL.setCurrentMtName("UIFont_");
			// The new table sits at -1. Each lua_pushcfunction moves it to -2, which is why every
			// store below addresses -2.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_bmFont);
			// The string is the key Lua code looks up; properties appear as get_/set_ pairs, and
			// read-only ones such as hasSymbols, symbols or texture get only a getter.
			LuaDLL.wlua_setcfuncfield(L, -2, "get_bmFont");
			LuaDLL.lua_pushcfunction(L, set_bmFont);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_bmFont");
			LuaDLL.lua_pushcfunction(L, get_texWidth);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_texWidth");
			LuaDLL.lua_pushcfunction(L, set_texWidth);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_texWidth");
			LuaDLL.lua_pushcfunction(L, get_texHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_texHeight");
			LuaDLL.lua_pushcfunction(L, set_texHeight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_texHeight");
			LuaDLL.lua_pushcfunction(L, get_hasSymbols);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hasSymbols");
			LuaDLL.lua_pushcfunction(L, get_symbols);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_symbols");
			LuaDLL.lua_pushcfunction(L, get_atlas);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_atlas");
			LuaDLL.lua_pushcfunction(L, set_atlas);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_atlas");
			LuaDLL.lua_pushcfunction(L, get_material);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_material");
			LuaDLL.lua_pushcfunction(L, set_material);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_material");
			LuaDLL.lua_pushcfunction(L, get_premultipliedAlphaShader);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_premultipliedAlphaShader");
			LuaDLL.lua_pushcfunction(L, get_packedFontShader);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_packedFontShader");
			LuaDLL.lua_pushcfunction(L, get_texture);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_texture");
			LuaDLL.lua_pushcfunction(L, get_uvRect);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_uvRect");
			LuaDLL.lua_pushcfunction(L, set_uvRect);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_uvRect");
			LuaDLL.lua_pushcfunction(L, get_spriteName);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_spriteName");
			LuaDLL.lua_pushcfunction(L, set_spriteName);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_spriteName");
			LuaDLL.lua_pushcfunction(L, get_isValid);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_isValid");
			LuaDLL.lua_pushcfunction(L, get_size);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_size");
			LuaDLL.lua_pushcfunction(L, set_size);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_size");
			LuaDLL.lua_pushcfunction(L, get_defaultSize);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultSize");
			LuaDLL.lua_pushcfunction(L, set_defaultSize);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_defaultSize");
			LuaDLL.lua_pushcfunction(L, get_sprite);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_sprite");
			LuaDLL.lua_pushcfunction(L, get_replacement);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_replacement");
			LuaDLL.lua_pushcfunction(L, set_replacement);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_replacement");
			LuaDLL.lua_pushcfunction(L, get_isDynamic);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_isDynamic");
			LuaDLL.lua_pushcfunction(L, get_dynamicFont);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_dynamicFont");
			LuaDLL.lua_pushcfunction(L, set_dynamicFont);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_dynamicFont");
			LuaDLL.lua_pushcfunction(L, get_dynamicFontStyle);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_dynamicFontStyle");
			LuaDLL.lua_pushcfunction(L, set_dynamicFontStyle);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_dynamicFontStyle");
			LuaDLL.lua_pushcfunction(L, MarkAsChanged);
			LuaDLL.wlua_setcfuncfield(L, -2, "MarkAsChanged");
			LuaDLL.lua_pushcfunction(L, UpdateUVRect);
			LuaDLL.wlua_setcfuncfield(L, -2, "UpdateUVRect");
			LuaDLL.lua_pushcfunction(L, MatchSymbol);
			LuaDLL.wlua_setcfuncfield(L, -2, "MatchSymbol");
			LuaDLL.lua_pushcfunction(L, AddSymbol);
			LuaDLL.wlua_setcfuncfield(L, -2, "AddSymbol");
			LuaDLL.lua_pushcfunction(L, RemoveSymbol);
			LuaDLL.wlua_setcfuncfield(L, -2, "RemoveSymbol");
			LuaDLL.lua_pushcfunction(L, RenameSymbol);
			LuaDLL.wlua_setcfuncfield(L, -2, "RenameSymbol");
			LuaDLL.lua_pushcfunction(L, UsesSprite);
			LuaDLL.wlua_setcfuncfield(L, -2, "UsesSprite");
			LuaDLL.lua_pushcfunction(L, CheckIfRelated);
			LuaDLL.wlua_setcfuncfield(L, -2, "CheckIfRelated");
			// The class table is still on top when it is handed to LuaStatic here.
			LuaStatic.RegisterClassTable(L, typeof(UIFont));
			// Drops one slot, the table pushed by lua_newtable above.
			LuaDLL.lua_pop(L, 1);
		}

		/// <summary>
		/// Links the stored class table to its metatable and publishes a named table for UIFont.
		/// The final pop count depends on the exact number of values pushed here.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIFont_");
			// Leaves the class table at -1; every relative index below is counted from this
			// starting point.
			LuaStatic.GetClassTable(L, typeof(UIFont));
			// When a class metatable exists it is pushed, and lua_setmetatable pops it again, so
			// the class table is back on top either way.
			if (LuaStatic.GetClassMetatable(L, typeof(UIFont)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// Stack is now class table, new table; the new table receives the name "UIFont" and
			// the __gc handler.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIFont");
			LuaDLL.lua_setfield(L, -2, "name");
			// Garbage collection of values using this table goes through LuaStatic.GameObjectGC.
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // This empty table becomes the metatable of the named table after createcstable has
            // seen all three.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) reaches one slot deeper because the previous push shifted the
            // stack. The three calls copy, in order, the class table, the named table and the
            // empty table as arguments for createcstable.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable with those three arguments and no results. Afterwards the stack
            // is back to class table, named table, empty table.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the empty table the metatable of the named table and pops it, leaving class
            // table, named table.
            LuaDLL.lua_setmetatable(L, -2);            
			// Pushes package and then package.loaded, so the named table is now at -3.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// Sets package.loaded.UIFont to the named table, so Lua's require("UIFont") returns it
			// without searching for a module.
			LuaDLL.lua_setfield(L, -2, "UIFont");
			// The global name UIFont is only set when the mapper accepts it as a valid short type
			// name; otherwise the table is reachable through package.loaded alone.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIFont")) {
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIFont");
			}
			// Before RegisterUserdataMetatable the stack holds five values: class table, named
			// table, package, loaded and this copy of the named table.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIFont));
			// Removes those five values.
			LuaDLL.lua_pop(L, 5);
		}

        /// <summary>
        /// Refers to the same Dictionary instance as LuaStatic.objs, keyed by long, so changes made
        /// through either name are seen by both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;    
        #region Register
        /// <summary>
        /// Lets Mono pass this static method to native Lua as a lua_CFunction, including on
        /// ahead-of-time platforms. Every callback below keeps this static signature and returns
        /// the number of values it pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bmFont(IntPtr L)
        {
			try
			{
				// Slot 1 is the font the call is made on, as with colon syntax from Lua. Any value
				// that GetObj does not resolve to a UIFont becomes null through the as cast.
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					// Writes a traceback tagged "nullobj call" and raises a Lua error. The return
					// after it is only reached if lua_error comes back.
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Both branches call AddGameObject2Lua, so the value pushed for a missing bmFont
				// is whatever that method pushes for null.
				if(o.bmFont == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o.bmFont);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				// Any managed exception in the body, such as a failed cast, is reported to Lua
				// through wlua_error. Its return value becomes the callback's result.
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bmFont(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// A nil or absent second argument clears the field. Any other value is cast
				// directly, so a value that is not a BMFont throws InvalidCastException, which the
				// catch turns into a Lua error.
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
					o.bmFont = (BMFont)Funcs.GetObj(L, 2);
				}
				else
				{
					o.bmFont = null;
				}
				// Setters push nothing and report zero results to Lua.
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_texWidth(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Pushes the width as a Lua integer.
				LuaDLL.lua_pushinteger(L, o.texWidth);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_texWidth(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tointeger gives 0 for an argument that is not a number, so a missing value
				// sets texWidth to 0. The (int) cast keeps only the low 32 bits of any wider
				// value, so 4294967297 would become 1.
				o.texWidth = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_texHeight(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, o.texHeight);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_texHeight(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.texHeight = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hasSymbols(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// hasSymbols has no setter in the method table; Lua can only read it.
				LuaDLL.lua_pushboolean(L, o.hasSymbols);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_symbols(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Builds a fresh Lua array on each call rather than handing out the list itself,
				// so Lua edits to the array do not change the font's symbols.
				int count = 0;
				LuaDLL.lua_newtable(L);
				// If o.symbols is null, foreach throws NullReferenceException, which ends in
				// wlua_error below.
				foreach(var k in o.symbols)
				{
					if(k == null)
					{
						LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaStatic.AddGameObject2Lua(L, k);
					}
					count = count+1;
					// Stack is array, element, index here. lua_insert(-2) swaps the last two to
					// array, index, element, the order lua_settable needs.
					LuaDLL.lua_pushnumber(L, count);
					LuaDLL.lua_insert(L, -2);
					// Stores array[index] = element and pops both, so the array is again on top.
					// With two symbols the result is {1 = first, 2 = second}.
					LuaDLL.lua_settable(L, -3);
				}
				
				// The only value left above the arguments is the array, hence one result.
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_atlas(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(o.atlas == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o.atlas);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_atlas(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
					o.atlas = (UIAtlas)Funcs.GetObj(L, 2);
				}
				else
				{
					o.atlas = null;
				}
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_material(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Material is a UnityEngine.Object, so == null uses Unity's overloaded equality
				// and also treats a destroyed material as null. Such a material is pushed the same
				// way as a missing one.
				if(o.material == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o.material);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_material(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
					o.material = (Material)Funcs.GetObj(L, 2);
				}
				else
				{
					o.material = null;
				}
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_premultipliedAlphaShader(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, o.premultipliedAlphaShader);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_packedFontShader(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, o.packedFontShader);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_texture(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(o.texture == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o.texture);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_uvRect(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// WriteRectToLua pushes the Rect as a single Lua value, matching the count of one
				// returned below.
				LuaStatic.WriteRectToLua(L, o.uvRect);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_uvRect(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.Rect v;
				v = default(UnityEngine.Rect);
				// ReadRectFromLua converts the value in slot 2. Rect is a struct, so the property
				// receives a copy, and later changes to the Lua value do not reach the font.
				v = LuaStatic.ReadRectFromLua(L, 2);
				o.uvRect = v;
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_spriteName(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L, o.spriteName);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_spriteName(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The Lua string in slot 2 becomes the sprite name as returned by lua_tostring,
				// with no check of the argument's type.
				o.spriteName = LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isValid(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, o.isValid);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_size(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, o.size);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_size(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Same conversion as texWidth: a non-number sets size to 0.
				o.size = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_defaultSize(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, o.defaultSize);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_defaultSize(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.defaultSize = (int)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sprite(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(o.sprite == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o.sprite);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_replacement(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(o.replacement == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o.replacement);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_replacement(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
					o.replacement = (UIFont)Funcs.GetObj(L, 2);
				}
				else
				{
					o.replacement = null;
				}
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isDynamic(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, o.isDynamic);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_dynamicFont(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(o.dynamicFont == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, o.dynamicFont);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_dynamicFont(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
					o.dynamicFont = (Font)Funcs.GetObj(L, 2);
				}
				else
				{
					o.dynamicFont = null;
				}
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_dynamicFontStyle(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The enum travels to Lua as its integer value; for Unity's FontStyle, Bold is 1
				// and Italic is 2.
				LuaDLL.lua_pushinteger(L, (int)o.dynamicFontStyle);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_dynamicFontStyle(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The integer is cast to FontStyle without a range check, so a value outside the
				// defined members is stored as is. Lua passing 1 sets Bold.
				o.dynamicFontStyle = (FontStyle)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MarkAsChanged(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Takes no arguments besides the font and returns nothing to Lua.
				o.MarkAsChanged();
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UpdateUVRect(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				o.UpdateUVRect();
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MatchSymbol(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String _str;
				_str = default(System.String);
				// Arguments are slot 2 text, slot 3 offset and slot 4 text length; a missing
				// number becomes 0.
				_str = LuaDLL.lua_tostring(L, 2);
				int _offset;
				_offset = default(int);
				_offset = (int)LuaDLL.lua_tointeger(L, 3);
				int _textLength;
				_textLength = default(int);
				_textLength = (int)LuaDLL.lua_tointeger(L, 4);
				// The symbol found, or null when none matches, is pushed as the single result.
				BMSymbol ret = o.MatchSymbol(_str,_offset,_textLength);
				if(ret == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, ret);
				}
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddSymbol(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String _sequence;
				_sequence = default(System.String);
				_sequence = LuaDLL.lua_tostring(L, 2);
				System.String _spriteName;
				_spriteName = default(System.String);
				_spriteName = LuaDLL.lua_tostring(L, 3);
				// Adds a symbol mapping the character sequence in slot 2 to the sprite name in
				// slot 3; nothing is returned to Lua.
				o.AddSymbol(_sequence, _spriteName);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RemoveSymbol(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String _sequence;
				_sequence = default(System.String);
				_sequence = LuaDLL.lua_tostring(L, 2);
				// Removes the symbol for the sequence in slot 2; nothing is returned.
				o.RemoveSymbol(_sequence);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RenameSymbol(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String _before;
				_before = default(System.String);
				_before = LuaDLL.lua_tostring(L, 2);
				System.String _after;
				_after = default(System.String);
				_after = LuaDLL.lua_tostring(L, 3);
				// Passes the old sequence (slot 2) and the new one (slot 3) straight to the font.
				o.RenameSymbol(_before, _after);
				return 0;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UsesSprite(IntPtr L)
        {
			try
			{
				UIFont o = Funcs.GetObj(L, 1) as UIFont;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				System.String _s;
				_s = default(System.String);
				_s = LuaDLL.lua_tostring(L, 2);
				// The boolean result is the one value returned to Lua.
				bool ret = o.UsesSprite(_s);
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CheckIfRelated(IntPtr L)
        {
			try
			{
				// This wraps a static method, so there is no receiver check. Both fonts come from
				// the arguments and are called with dot syntax, as in UIFont.CheckIfRelated(a, b).
				UIFont _a;
				_a = default(UIFont);
				// A nil or absent argument passes null. Any other value that is not a UIFont makes
				// the direct cast throw, which ends in wlua_error.
				if(!LuaDLL.lua_isnoneornil(L, 1))
				{
					_a = (UIFont)Funcs.GetObj(L, 1);
				}
				else
				{
					_a = null;
				}
				UIFont _b;
				_b = default(UIFont);
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
					_b = (UIFont)Funcs.GetObj(L, 2);
				}
				else
				{
					_b = null;
				}
				// Both fonts, null or not, go to UIFont.CheckIfRelated, and its boolean result is
				// pushed as the single result.
				bool ret = UIFont.CheckIfRelated(_a,_b);
				LuaDLL.lua_pushboolean(L, ret);
				return 1;
			}
			catch(System.Exception _e)
			{
				return LuaDLL.wlua_error(L, _e);
			}
        }
        #endregion
	}
}
