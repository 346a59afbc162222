/*
 * Exposes BMGlyph objects to Lua scripts through a static binding class. Initialize runs one setup
 * phase per call: Register builds a table of named C callbacks (field getters and setters plus
 * GetKerning, SetKerning and Trim) and hands it to LuaStatic, and SetMtLink fetches the class
 * table again, wires up metatables, and publishes the Lua-side table under package.loaded and, if
 * the name is valid, as a global. Every callback takes the BMGlyph from stack slot 1 and reads any
 * further arguments as integers. A non-BMGlyph receiver raises a Lua error with a traceback, and
 * any managed exception is turned into a Lua error through wlua_error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public  class LuaBMGlyph
	{
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, so entries added or removed
		/// through either name are seen by both.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		/// <summary>
		/// Any initializeType value other than the three handled cases falls through the switch and
		/// does nothing.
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(BMGlyph));
					break;
			}
		}

		public static void Register(IntPtr L)
		{
			// The same metatable name is set again at the start of SetMtLink, so each phase works
			// under the "BMGlyph_" name whatever was current before.
			LuaDLL.setCurrentMtName("BMGlyph_");
			
			// Each lua_pushcfunction and wlua_setcfuncfield pair at index -2 stores the pushed
			// callback in this new table under the given key and leaves only the table on the
			// stack.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, get_index);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_index");
			LuaDLL.lua_pushcfunction(L, set_index);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_index");
			LuaDLL.lua_pushcfunction(L, get_x);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_x");
			LuaDLL.lua_pushcfunction(L, set_x);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_x");
			LuaDLL.lua_pushcfunction(L, get_y);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_y");
			LuaDLL.lua_pushcfunction(L, set_y);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_y");
			LuaDLL.lua_pushcfunction(L, get_width);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_width");
			LuaDLL.lua_pushcfunction(L, set_width);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_width");
			LuaDLL.lua_pushcfunction(L, get_height);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
			LuaDLL.lua_pushcfunction(L, set_height);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_height");
			LuaDLL.lua_pushcfunction(L, get_offsetX);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_offsetX");
			LuaDLL.lua_pushcfunction(L, set_offsetX);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_offsetX");
			LuaDLL.lua_pushcfunction(L, get_offsetY);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_offsetY");
			LuaDLL.lua_pushcfunction(L, set_offsetY);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_offsetY");
			LuaDLL.lua_pushcfunction(L, get_advance);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_advance");
			LuaDLL.lua_pushcfunction(L, set_advance);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_advance");
			LuaDLL.lua_pushcfunction(L, get_channel);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_channel");
			LuaDLL.lua_pushcfunction(L, set_channel);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_channel");
			LuaDLL.lua_pushcfunction(L, get_kerning);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_kerning");
			LuaDLL.lua_pushcfunction(L, set_kerning);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_kerning");
			LuaDLL.lua_pushcfunction(L, GetKerning);
			LuaDLL.wlua_setcfuncfield(L, -2, "GetKerning");
			LuaDLL.lua_pushcfunction(L, SetKerning);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetKerning");
			LuaDLL.lua_pushcfunction(L, Trim);
			LuaDLL.wlua_setcfuncfield(L, -2, "Trim");  
			
			// RegisterClassTable is called while the finished table is still on top of the stack,
			// and the pop afterwards removes it so the stack ends as it began.
			LuaStatic.RegisterClassTable(L, typeof(BMGlyph));
			LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("BMGlyph_");
			// Pushes the class table for BMGlyph, which is looked up by the same type Register
			// passed to RegisterClassTable; it stays at the bottom of this method's stack work.
			LuaStatic.GetClassTable(L, typeof(BMGlyph));
			// Only when GetClassMetatable reports success is a metatable on top, and
			// lua_setmetatable then attaches it to the class table and pops it.
			if (LuaStatic.GetClassMetatable(L, typeof(BMGlyph)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			// Creates the Lua-facing table M, which gets a name field and a __gc handler and is
			// later published; the stack is now class table, M.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "BMGlyph");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// With a third table N pushed, each lua_pushvalue(-4) below reaches the next table
			// down, because every push shifts the stack by one: the three calls copy the class
			// table, then M, then N, in that order, so createcstable is called as
			// createcstable(classTable, M, N).
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// Calls createcstable with 3 arguments and 0 results, which removes the function and
			// its arguments and leaves class table, M, N.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Makes N the metatable of M and pops N, leaving class table, M.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// With package and package.loaded pushed, index -3 is M, so M is what gets stored as
			// package.loaded.BMGlyph.
			LuaDLL.lua_pushvalue(L, -3); 
			LuaDLL.lua_setfield(L, -2, "BMGlyph");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("BMGlyph"))
			{
				// Publishes M as the global BMGlyph only if the type mapper accepts the short
				// name; the push and the setglobal cancel out, so the stack depth is the same
				// either way.
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "BMGlyph");
			}
			// Pushes M once more for RegisterUserdataMetatable, giving five slots: class table, M,
			// package, loaded, M.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(BMGlyph));
			// Popping 5 clears exactly those slots, which holds only if RegisterUserdataMetatable
			// leaves the stack depth unchanged.
			LuaDLL.lua_pop(L, 5);
		}
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_index(IntPtr L)
		{
			try
			{
				// The as cast gives null both when slot 1 holds a non-BMGlyph value and when
				// GetObj finds no object, and both cases take the error branch below.
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					// Adds a traceback with the message "nullobj call" and raises it through
					// lua_error; the return after it only satisfies the C# signature.
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Returning 1 tells Lua that one value, the pushed integer, is the result.
				LuaDLL.lua_pushinteger(L, o.index);
				return 1;

			}
			catch(Exception e)
			{
				// wlua_error turns the caught managed exception into a Lua error, and its return
				// value is passed straight back as the callback's result count.
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_index(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Under the standard Lua API, lua_tointeger gives 0 when argument 2 is not a
				// number or a numeric string, so set_index(g, "abc") stores 0 instead of failing.
				o.index = LuaDLL.lua_tointeger(L, 2);
				// Setters push nothing, so they return 0 results.
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_x(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.x);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_x(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// As with index, a non-numeric argument is stored as 0.
				o.x = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_y(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.y);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_y(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				o.y = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_width(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.width);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_width(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				o.width = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_height(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.height);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_height(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				o.height = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_offsetX(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.offsetX);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_offsetX(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				o.offsetX = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_offsetY(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.offsetY);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_offsetY(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				o.offsetY = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_advance(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.advance);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_advance(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				o.advance = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_channel(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, o.channel);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_channel(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				o.channel = LuaDLL.lua_tointeger(L, 2);
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_kerning(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Builds a new Lua array with 1-based keys: a kerning list [5, -2] becomes {5,
				// -2}, with 5 at key 1 and -2 at key 2.
				int index = 0;
				LuaDLL.lua_newtable(L);
				// If kerning is null, the foreach throws NullReferenceException, which the catch
				// turns into a Lua error.
				foreach (var item in o.kerning)
				{
					LuaDLL.lua_pushinteger(L, item);
					index++;
					// The value is pushed first and the key second, then lua_insert moves the key
					// below the value so lua_settable at -3 can assign table[key] = value and pop
					// both.
					LuaDLL.lua_pushnumber(L, index);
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
		public static int set_kerning(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Always replaces the list with a new one instead of changing the existing list,
				// so the old list object is no longer referenced from o.kerning.
				o.kerning = new System.Collections.Generic.List<int>();
				// lua_objlen gives the array length of argument 2, and keys 1 through count are
				// read in order.
				int count = LuaDLL.lua_objlen(L, 2);
				for (int i = 0; i < count; i++)
				{
					System.Int32 value = 0;
					// Pushes key i + 1 and lua_gettable swaps it for table[i + 1]; the pop then
					// removes that value so the stack does not grow with each item.
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					{
						// Entries that are not numbers become 0, so {3, "x", 7} fills kerning with
						// [3, 0, 7].
						value = LuaDLL.lua_tointeger(L, -1);
					}
					LuaDLL.lua_pop(L, 1);
					o.kerning.Add(value);
				}
				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetKerning(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int nextLetter;
				// The next-letter code comes from argument 2; a missing or non-numeric argument
				// reads as 0.
				nextLetter = LuaDLL.lua_tointeger(L, 2);
				
				// The lookup itself is done by BMGlyph.GetKerning, and its int result is the
				// single value returned to Lua.
				int ret = o.GetKerning(nextLetter);

				LuaDLL.lua_pushinteger(L, ret);
				return 1;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetKerning(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int nextLetter;
				// Arguments 2 and 3 are passed as nextLetter and offset in that order, so a Lua
				// call g:SetKerning(65, -1) passes 65 and -1.
				nextLetter = LuaDLL.lua_tointeger(L, 2);
				int offset;
				offset = LuaDLL.lua_tointeger(L, 3);
				
				o.SetKerning(nextLetter, offset);

				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Trim(IntPtr L)
		{
			try
			{
				BMGlyph o = LuaInterface.Funcs.GetObj(L, 1) as BMGlyph;
				if(o == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int xMin;
				// Bounds are read from arguments 2 to 5 in the order xMin, yMin, xMax, yMax, which
				// matches the parameter order of BMGlyph.Trim.
				xMin = LuaDLL.lua_tointeger(L, 2);
				int yMin;
				yMin = LuaDLL.lua_tointeger(L, 3);
				int xMax;
				xMax = LuaDLL.lua_tointeger(L, 4);
				int yMax;
				yMax = LuaDLL.lua_tointeger(L, 5);
				
				// Trim changes the glyph in place and pushes nothing, so the callback returns 0
				// results.
				o.Trim(xMin, yMin, xMax, yMax);

				return 0;

			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e, null);
			}
		}

	}
}
