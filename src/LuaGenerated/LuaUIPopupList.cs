/*
 * Exposes the UIPopupList component to Lua through static callbacks that read their arguments from
 * the Lua stack and return how many results they left on it. Instance callbacks take the receiver
 * at stack index 1 and their arguments from index 2 onward. The static members isOpen, current and
 * Close take no receiver. Initialize runs in phases: Register fills a function table and stores it
 * with LuaStatic under the UIPopupList type, SetMtLink later fetches that table by the same type
 * and wires metatables, package.loaded and an optional global, and the type-name phase records the
 * type with LuaStringToTypeMapper. Every callback catches managed exceptions and returns whatever
 * wlua_error yields instead.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
namespace LuaGenerated
{
	/// <summary>
	/// Has only static members. Apart from the objs reference, the callbacks keep no state of their
	/// own, and each one works only from the Lua state pointer it is given.
	/// </summary>
	public class LuaUIPopupList
	{
		/// <summary>
		/// Refers to the same Dictionary instance as LuaStatic.objs, taken when this class is
		/// initialized, so an entry added through either name is visible through the other.
		/// </summary>
		public readonly static Dictionary<long, object> objs = LuaStatic.objs;
		/// <summary>
		/// MonoPInvokeCallback with the lua_CFunction delegate type marks each of these static
		/// methods as a native callback. Ahead-of-time compiled builds need this before the method
		/// can be handed to lua_pushcfunction in Register.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_ambigiousFont(System.IntPtr L)
		{
			try
			{
				// Index 1 is the receiver of a colon call such as popup:get_ambigiousFont(). The
				// as cast turns an object of another type into null instead of throwing, which
				// sends it down the nullobj path below.
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					// Attaches a traceback labelled nullobj call and then raises a Lua error. The
					// same guard opens every instance callback in this class.
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					// Reached only if lua_error returns; the value is used as the callback's
					// result count.
					return 1;
				}
					// A null field is still pushed through the same helper, so the getter always
					// leaves exactly one value for its return of 1.
					if (self.ambigiousFont == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.ambigiousFont);
					}
				return 1;
			}
			catch(Exception e)
			{
				// Any exception from the lookup or from the property is passed to wlua_error, and
				// its return value becomes this callback's result in place of a normal count.
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_ambigiousFont(System.IntPtr L)
		{
			try
			{
			// Setters use the same receiver lookup and null guard as the getters before they touch
			// the value at index 2.
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        // lua_isnoneornil covers both an explicit nil and a call that passes only the
	        // receiver, so either form clears the field.
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Unlike the receiver's as cast, this explicit cast throws InvalidCastException
				// for a value of another type, and the catch below turns that into a Lua error.
				self.ambigiousFont = (UnityEngine.Object)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
					self.ambigiousFont= null;
	        }
	        // Setters return 0 because they leave no results on the stack.
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isOpen(System.IntPtr L)
		{
			try
			{
				// isOpen is read from the type itself, so there is no receiver check and any
				// arguments Lua passes are ignored.
				LuaInterface.LuaDLL.lua_pushboolean(L, UIPopupList.isOpen);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_value(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Pushes the value string as it stands; a null string goes through the same
				// lua_pushstring call.
				LuaInterface.LuaDLL.lua_pushstring(L, self.value);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_value(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The second argument is converted with lua_tostring. Standard Lua also converts
				// numbers here, so popup:set_value(5) stores the text "5".
				self.value=LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_data(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
					// data has a getter but no setter in Register, so Lua can read it but not
					// assign it.
					if (self.data == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.data);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isColliderEnabled(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Only the getter is registered for isColliderEnabled, so it is read-only from
				// Lua.
				LuaInterface.LuaDLL.lua_pushboolean(L, self.isColliderEnabled);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_selection(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// selection has its own getter and setter pair, separate from the value pair
				// above. Each pair reads and writes its own property.
				LuaInterface.LuaDLL.lua_pushstring(L, self.selection);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_selection(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Converted with lua_tostring in the same way as set_value.
				self.selection=LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_selectIndex(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// selectIndex is passed as a Lua integer in both directions with no change of
				// base, so a C# index of 0 reads as 0 in Lua. This differs from the 1-based tables
				// that get_items builds.
				LuaInterface.LuaDLL.lua_pushinteger(L, self.selectIndex);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_selectIndex(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Whatever lua_tointeger yields is assigned directly. Any range rule belongs to
				// the selectIndex property itself.
				self.selectIndex=LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_current(System.IntPtr L)
		{
			try
			{
					// current is static on UIPopupList, so this getter reads nothing from the
					// stack and has no receiver to check.
					if (UIPopupList.current == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,UIPopupList.current);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_current(System.IntPtr L)
		{
			try
			{
	        // With no receiver, the new value sits at index 1, not 2. Call it with a dot, as
	        // UIPopupList.set_current(p); a colon call would put its receiver at index 1 instead.
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
			{
				// The explicit cast throws for a value that is not a UIPopupList, and the catch
				// turns that into a Lua error.
				UIPopupList.current = (UIPopupList)LuaInterface.Funcs.GetObj(L, 1);
	        }
			else
			{
					UIPopupList.current= null;
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_atlas(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
					// Uses the same getter pattern as the fonts: the atlas, or null, is pushed
					// through AddGameObject2Lua as the single result.
					if (self.atlas == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.atlas);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_atlas(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Casts the value to UIAtlas; nil clears the atlas through the else branch.
				self.atlas = (UIAtlas)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
					self.atlas= null;
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_bitmapFont(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
					// bitmapFont takes a UIFont, while trueTypeFont below takes a
					// UnityEngine.Font. The two are read and written through separate callbacks.
					if (self.bitmapFont == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.bitmapFont);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_bitmapFont(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Passing a UnityEngine.Font here fails the UIFont cast and raises a Lua error
				// through the catch.
				self.bitmapFont = (UIFont)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
					self.bitmapFont= null;
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_trueTypeFont(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
					if (self.trueTypeFont == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.trueTypeFont);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_trueTypeFont(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// The cast is to UnityEngine.Font; a UIFont passed here throws in the same way.
				self.trueTypeFont = (UnityEngine.Font)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
					self.trueTypeFont= null;
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_fontSize(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// fontSize is pushed as a Lua integer.
				LuaInterface.LuaDLL.lua_pushinteger(L, self.fontSize);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_fontSize(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Assigned straight from lua_tointeger, so a fractional or non-number argument is
				// converted by Lua's rules before it reaches the property.
				self.fontSize=LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_fontStyle(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The enum reaches Lua as its underlying integer, not its name. For example,
				// FontStyle.Normal arrives as 0.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)self.fontStyle);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_fontStyle(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The integer is cast straight back to FontStyle, so Lua must pass the numeric
				// value. The cast itself accepts any int.
				self.fontStyle=(UnityEngine.FontStyle)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_backgroundSprite(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// backgroundSprite and highlightSprite are plain strings. background2DSprite and
				// highlight2DSprite further down carry Sprite objects instead.
				LuaInterface.LuaDLL.lua_pushstring(L, self.backgroundSprite);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_backgroundSprite(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Stored via lua_tostring, like the other string setters.
				self.backgroundSprite=LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_highlightSprite(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushstring(L, self.highlightSprite);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_highlightSprite(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same string handling as set_backgroundSprite.
				self.highlightSprite=LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_background2DSprite(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
					// The Sprite object, or null, is pushed as the single result.
					if (self.background2DSprite == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.background2DSprite);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_background2DSprite(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Casts to UnityEngine.Sprite; a sprite name string here would fail the cast
				// rather than be looked up.
				self.background2DSprite = (UnityEngine.Sprite)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
					self.background2DSprite= null;
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_highlight2DSprite(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
					if (self.highlight2DSprite == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.highlight2DSprite);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_highlight2DSprite(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Same Sprite cast and nil handling as set_background2DSprite.
				self.highlight2DSprite = (UnityEngine.Sprite)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
					self.highlight2DSprite= null;
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_position(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The nested Position enum is cast to int for Lua. set_position casts back, so any
				// value read here can be written back unchanged.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)self.position);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_position(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Casts the integer to UIPopupList.Position with no name lookup; Lua passes the
				// number.
				self.position=(UIPopupList.Position)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_alignment(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// NGUIText.Alignment is passed as its integer value, in the same way as position.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)self.alignment);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_alignment(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The integer is cast back to NGUIText.Alignment.
				self.alignment=(NGUIText.Alignment)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_items(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Builds a new Lua table on every call, so Lua gets a copy. Editing the returned
				// table does not change items; write it back with set_items.
				int ContainerCounter = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				// Iterates items in list order, so Lua key order matches the C# list order.
				foreach (var Iter in self.items)
				{
					LuaInterface.LuaDLL.lua_pushstring(L, Iter);
					// The counter is incremented before it is used, so keys start at 1 as Lua
					// arrays expect. Items "A", "B" give {[1]="A", [2]="B"}.
					ContainerCounter++;
					LuaInterface.LuaDLL.lua_pushnumber(L, ContainerCounter);
					// After the value and then the key are pushed, lua_insert moves the key below
					// the value, leaving table, key, value. lua_settable at -3 then stores
					// table[key] = value and pops both, so the table is back on top for the next
					// item and is the single result.
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_items(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The list is replaced before the table is read, so an error part-way through
				// leaves items holding only the entries copied so far.
				self.items = new List<string>();
				// lua_objlen gives the array length of the table at index 2. For {"A","B","C"} it
				// is 3, so keys 1 to 3 are read.
				int LengthMyLuaTable = LuaInterface.LuaDLL.lua_objlen(L, 2);
				for (int LuaEachOne = 0; LuaEachOne < LengthMyLuaTable; LuaEachOne++)
				{
					string LuaEachOneItemTypeCasted = null;
					// The key is LuaEachOne + 1 because the C# loop counts from 0 and Lua arrays
					// count from 1.
					LuaInterface.LuaDLL.lua_pushinteger(L, LuaEachOne + 1);
					// lua_gettable replaces the pushed key with table[key], leaving the element at
					// -1.
					LuaInterface.LuaDLL.lua_gettable(L, 2);
					LuaEachOneItemTypeCasted = LuaInterface.LuaDLL.lua_tostring(L, -1);
					// Popping the element keeps the stack from growing by one entry for each item
					// copied.
					LuaInterface.LuaDLL.lua_pop(L, 1);
					self.items.Add(LuaEachOneItemTypeCasted);
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_itemData(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Builds the table the same way as get_items, except that each element goes
				// through AddGameObject2Lua. If that helper pushes nil for a null entry, the store
				// leaves a hole and the Lua length can differ from itemData.Count.
				int ContainerCounter = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach (var Iter in self.itemData)
				{
					if (Iter == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, Iter);
					}
					ContainerCounter++;
					LuaInterface.LuaDLL.lua_pushnumber(L, ContainerCounter);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_itemData(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Replaces itemData with a new list that is filled from the Lua array at index 2
				// using the same key-by-key loop as set_items.
				self.itemData = new List<object>();
				int LengthMyLuaTable = LuaInterface.LuaDLL.lua_objlen(L, 2);
				for (int LuaEachOne = 0; LuaEachOne < LengthMyLuaTable; LuaEachOne++)
				{
					object LuaEachOneItemTypeCasted = null;
					LuaInterface.LuaDLL.lua_pushinteger(L, LuaEachOne + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 2);
					// An element that reads as nil is stored as null, so list position i still
					// corresponds to Lua key i + 1.
					if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						// GetObj reads the element at -1, the value lua_gettable just left on top,
						// with no cast, because itemData holds plain objects.
						LuaEachOneItemTypeCasted = LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						LuaEachOneItemTypeCasted = null;
					}
					// Balances the lua_gettable push before the next key is pushed.
					LuaInterface.LuaDLL.lua_pop(L, 1);
					self.itemData.Add(LuaEachOneItemTypeCasted);
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_padding(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// padding is a Vector2 struct and is written through WriteVector2ToLua rather than
				// AddGameObject2Lua.
				LuaInterface.LuaStatic.WriteVector2ToLua(L,self.padding);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_padding(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
			UnityEngine.Vector2 NewValuet;
			NewValuet = default(UnityEngine.Vector2);
				// Reads the second argument as a Vector2 and assigns the whole struct to padding.
				NewValuet = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L,2);
				self.padding=NewValuet;
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_textColor(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Color is a struct, so there is no null check here; it goes through
				// AddGameObject2Lua in the same way as reference values.
				LuaInterface.LuaStatic.AddGameObject2Lua(L,self.textColor);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_textColor(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// This is an unboxing cast, so only a boxed Color from GetObj passes. Anything
				// else throws and is reported through the catch.
				self.textColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
				// nil resets the colour to default(Color), all four components 0 (transparent
				// black), rather than leaving the old colour.
				self.textColor=default(UnityEngine.Color);
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_backgroundColor(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same struct push as get_textColor.
				LuaInterface.LuaStatic.AddGameObject2Lua(L,self.backgroundColor);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_backgroundColor(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Same unboxing rule and nil-to-default handling as set_textColor.
				self.backgroundColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
				self.backgroundColor=default(UnityEngine.Color);
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_highlightColor(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaStatic.AddGameObject2Lua(L,self.highlightColor);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_highlightColor(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Same handling as the other two colour setters.
				self.highlightColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
				self.highlightColor=default(UnityEngine.Color);
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isAnimated(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Pushed as a Lua boolean.
				LuaInterface.LuaDLL.lua_pushboolean(L, self.isAnimated);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_isAnimated(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_toboolean follows Lua truthiness: only nil and false give false. Passing 0
				// or an empty string sets isAnimated to true.
				self.isAnimated=LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isLocalized(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, self.isLocalized);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_isLocalized(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same truthiness rule as set_isAnimated.
				self.isLocalized=LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_separatePanel(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, self.separatePanel);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_separatePanel(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same truthiness rule; a missing argument gives false.
				self.separatePanel=LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_overlap(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// overlap is passed as a plain Lua integer in both directions.
				LuaInterface.LuaDLL.lua_pushinteger(L, self.overlap);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_overlap(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				self.overlap=LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_openOn(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The OpenOn enum is passed as its integer value.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)self.openOn);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_openOn(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Casts the integer back to UIPopupList.OpenOn.
				self.openOn=(UIPopupList.OpenOn)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_onChange(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int ContainerCounter = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				// Each EventDelegate is pushed as an object into a fresh 1-based table. Edits to
				// that table do not reach onChange.
				foreach (var Iter in self.onChange)
				{
					if (Iter == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, Iter);
					}
					ContainerCounter++;
					LuaInterface.LuaDLL.lua_pushnumber(L, ContainerCounter);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_onChange(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Replacing the list drops every delegate registered before, including ones added
				// from C#. To add one, read the list with get_onChange, append to it, and write
				// the whole table back.
				self.onChange = new List<EventDelegate>();
				int LengthMyLuaTable = LuaInterface.LuaDLL.lua_objlen(L, 2);
				for (int LuaEachOne = 0; LuaEachOne < LengthMyLuaTable; LuaEachOne++)
				{
					EventDelegate LuaEachOneItemTypeCasted = null;
					LuaInterface.LuaDLL.lua_pushinteger(L, LuaEachOne + 1);
					LuaInterface.LuaDLL.lua_gettable(L, 2);
					if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
					{
						// The explicit cast makes a non-EventDelegate element throw, which ends
						// the copy with onChange holding the entries read so far.
						LuaEachOneItemTypeCasted = (EventDelegate)LuaInterface.Funcs.GetObj(L, -1);
					}
					else
					{
						LuaEachOneItemTypeCasted = null;
					}
					LuaInterface.LuaDLL.lua_pop(L, 1);
					self.onChange.Add(LuaEachOneItemTypeCasted);
				}
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_startingPosition(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// startingPosition is a Vector3 and is written through WriteVector3ToLua.
				LuaInterface.LuaStatic.WriteVector3ToLua(L,self.startingPosition);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_startingPosition(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
			UnityEngine.Vector3 NewValuet;
			NewValuet = default(UnityEngine.Vector3);
				// Reads a Vector3 from index 2 and assigns the whole struct.
				NewValuet = LuaInterface.LuaStatic.ReadVector3FromLua(L,2);
				self.startingPosition=NewValuet;
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_source(System.IntPtr L)
		{
			try
			{
				UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
					// The source GameObject, or null, is the single result.
					if (self.source == null)
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
					}
					else
					{
						LuaInterface.LuaStatic.AddGameObject2Lua(L,self.source);
					}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_source(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
				// Casts to UnityEngine.GameObject; a component value would fail the cast.
				self.source = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
	        }
			else
			{
					self.source= null;
	        }
	        return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Set(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
			string s_s_SetParamInString;
			// Forwards to UIPopupList.Set(string, bool). The string comes from index 2 and the
			// flag from index 3.
			s_s_SetParamInString = LuaInterface.LuaDLL.lua_tostring(L, 2);
			bool s_b_IsActivatedInBoolean;
			// lua_toboolean on a missing third argument gives false, so popup:Set("A") passes
			// false.
			s_b_IsActivatedInBoolean = LuaInterface.LuaDLL.lua_toboolean(L, 3);
			self.Set(s_s_SetParamInString,s_b_IsActivatedInBoolean);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Clear(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Forwards to the component's Clear with no arguments.
				self.Clear();
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int AddItem(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
			string s_s_ItemInString;
			// Lua cannot overload by signature, so this one-argument form is registered as AddItem
			// and the two-argument form as AddItem_2. Both call AddItem on the component.
			s_s_ItemInString = LuaInterface.LuaDLL.lua_tostring(L, 2);
				self.AddItem(s_s_ItemInString);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int AddItem_2(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
			string s_s_ItemInString;
			s_s_ItemInString = LuaInterface.LuaDLL.lua_tostring(L, 2);
	        // A nil or missing third argument calls the two-parameter AddItem with null data
	        // rather than the one-argument overload.
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,3))
			{
			object s_o_DataInObject;
				s_o_DataInObject = LuaInterface.Funcs.GetObj(L, 3);
				self.AddItem(s_s_ItemInString,s_o_DataInObject);
	        }
			else
			{
			object s_o_DataInObject=null;
				self.AddItem(s_s_ItemInString,s_o_DataInObject);
	        }
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int RemoveItem(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
			string s_s_ItemToRemoveInString;
			// Removes by the item's text, read with lua_tostring from index 2.
			s_s_ItemToRemoveInString = LuaInterface.LuaDLL.lua_tostring(L, 2);
				self.RemoveItem(s_s_ItemToRemoveInString);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int RemoveItemByData(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
	        // A nil or missing argument passes null as the data to match.
	        if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
			{
			object s_o_DataInObject;
				s_o_DataInObject = LuaInterface.Funcs.GetObj(L, 2);
				self.RemoveItemByData(s_o_DataInObject);
	        }
			else
			{
			object s_o_DataInObject=null;
				self.RemoveItemByData(s_o_DataInObject);
	        }
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Start(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Calls the component's Start directly, so Lua can run it on demand as well as
				// whenever Unity invokes it.
				self.Start();
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Close(System.IntPtr L)
		{
			try
			{
				// Close is static on UIPopupList, so no receiver is read and any arguments are
				// ignored.
				UIPopupList.Close();
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CloseSelf(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The per-instance counterpart of Close: it needs a receiver at index 1.
				self.CloseSelf();
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Show(System.IntPtr L)
		{
			try
			{
			UIPopupList self = LuaInterface.Funcs.GetObj(L, 1) as UIPopupList;
				if (self==null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Forwards to Show on the receiver; nothing is returned to Lua.
				self.Show();
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		/// <summary>
		/// Called once for each phase with the same state. Register must run before SetMtLink,
		/// which fetches the class table under the same type key that Register stored it with. An
		/// initializeType that matches no case does nothing.
		/// </summary>
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
				// SetMtLink checks the same mapper with IsValidTypeShortName before it creates the
				// UIPopupList global.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIPopupList));
				break;
			}
		}
		public static void Register(System.IntPtr L)
		{
			// Both Register and SetMtLink set the same name, "UIPopupList_", before they touch the
			// Lua tables.
			LuaInterface.LuaDLL.setCurrentMtName("UIPopupList_");
			// This table collects each callback under its Lua-facing name. Those strings are what
			// Lua code calls, so renaming one breaks callers even if the C# method is unchanged.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_ambigiousFont);
			// wlua_setcfuncfield stores the function just pushed into the table at -2 under the
			// given key. Using -2 on every call relies on each store removing the function again,
			// so every push must be followed by its store.
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_ambigiousFont");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_ambigiousFont);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_ambigiousFont");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isOpen);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isOpen");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_value);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_value);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_data);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_data");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isColliderEnabled);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isColliderEnabled");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_selection);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_selection");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_selection);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_selection");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_selectIndex);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_selectIndex");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_selectIndex);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_selectIndex");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_current);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_current);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_atlas);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_atlas");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_atlas);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_atlas");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_bitmapFont);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bitmapFont");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_bitmapFont);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_bitmapFont");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_trueTypeFont);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_trueTypeFont");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_trueTypeFont);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_trueTypeFont");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_fontSize);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_fontSize");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_fontSize);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_fontSize");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_fontStyle);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_fontStyle");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_fontStyle);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_fontStyle");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_backgroundSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_backgroundSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_backgroundSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_backgroundSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_highlightSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_highlightSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_highlightSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_highlightSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_background2DSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_background2DSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_background2DSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_background2DSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_highlight2DSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_highlight2DSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_highlight2DSprite);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_highlight2DSprite");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_position);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_position");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_position);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_position");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_alignment);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_alignment");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_alignment);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_alignment");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_items);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_items");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_items);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_items");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_itemData);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_itemData");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_itemData);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_itemData");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_padding);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_padding");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_padding);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_padding");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_textColor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_textColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_textColor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_textColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_backgroundColor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_backgroundColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_backgroundColor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_backgroundColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_highlightColor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_highlightColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_highlightColor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_highlightColor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isAnimated);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isAnimated");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_isAnimated);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_isAnimated");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isLocalized);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isLocalized");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_isLocalized);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_isLocalized");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_separatePanel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_separatePanel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_separatePanel);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_separatePanel");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_overlap);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_overlap");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_overlap);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_overlap");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_openOn);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_openOn");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_openOn);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_openOn");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_onChange);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_onChange");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_onChange);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_onChange");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_startingPosition);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_startingPosition");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_startingPosition);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_startingPosition");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_source);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_source");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_source);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_source");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Set);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Set");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Clear);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Clear");
			LuaInterface.LuaDLL.lua_pushcfunction(L, AddItem);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AddItem");
			// The two-argument AddItem overload is exposed under this separate name; see
			// AddItem_2.
			LuaInterface.LuaDLL.lua_pushcfunction(L, AddItem_2);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AddItem_2");
			LuaInterface.LuaDLL.lua_pushcfunction(L, RemoveItem);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RemoveItem");
			LuaInterface.LuaDLL.lua_pushcfunction(L, RemoveItemByData);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RemoveItemByData");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Start);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Start");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Close);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Close");
			LuaInterface.LuaDLL.lua_pushcfunction(L, CloseSelf);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CloseSelf");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Show);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Show");
			// Passes the finished table to LuaStatic under typeof(UIPopupList), the key that
			// SetMtLink later uses to fetch it.
			LuaInterface.LuaStatic.RegisterClassTable(L,typeof(UIPopupList));
			// Pops the function table pushed at the start, leaving the stack as it was on entry.
			LuaInterface.LuaDLL.lua_pop(L,1);
		}
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UIPopupList_");
			// The -4 offsets and the final pop of five assume that GetClassTable leaves exactly
			// one value, the class table, on the stack.
			LuaInterface.LuaStatic.GetClassTable(L,typeof(UIPopupList));
			if(LuaInterface.LuaStatic.GetClassMetatable(L,typeof(UIPopupList)))
			{
				// When a class metatable exists, lua_setmetatable pops it and attaches it to the
				// class table, so the stack height is the same on either branch.
				LuaInterface.LuaDLL.lua_setmetatable(L,-2);
			}
			// Creates a new table whose name field is "UIPopupList" and whose __gc is
			// LuaStatic.GameObjectGC. This is the table later stored in package.loaded and as the
			// optional global.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UIPopupList");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaInterface.LuaDLL.lua_newtable(L);
			// The stack is now class table, new table, empty table, createcstable. Each
			// pushvalue(-4) reaches the next slot down, because every push shifts the others, so
			// the three copies are the class table, the new table and the empty table, in that
			// order.
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			// Runs createcstable in protected mode with three arguments and no results. The
			// function and its arguments are removed, leaving class table, new table, empty table.
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// Pops the empty table from the top and makes it the metatable of the new table
			// beneath it.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			// Sets package.loaded.UIPopupList to the new table, so require("UIPopupList") returns
			// it without searching for a loader.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UIPopupList");
			// Creates the global UIPopupList only when the mapper accepts the short name;
			// otherwise Lua code reaches the type through require.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIPopupList"))
			{
				// At -3 sits the new table, below package and package.loaded.
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "UIPopupList");
			}
			// Pushes one more copy of the new table for RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L,typeof(UIPopupList));
			// Pops the class table, new table, package, package.loaded and that last copy,
			// restoring the height on entry, provided RegisterUserdataMetatable leaves the stack
			// as it found it.
			LuaInterface.LuaDLL.lua_pop(L,5);
		}
	}
}
