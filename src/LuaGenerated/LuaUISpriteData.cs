/*
 * Binds UISpriteData to Lua through static callbacks that Lua invokes with the raw state pointer.
 * Each accessor or method callback takes its receiver from stack slot 1 and any arguments from
 * slots 2 and up. It forwards them to the matching UISpriteData member and returns the count of
 * values it pushed: 1 for getters, 0 for setters and methods. A receiver that GetObj does not
 * resolve to a UISpriteData raises a Lua error with a traceback, and a managed exception thrown
 * inside the try is converted by LuaDLL.wlua_error. Initialize runs once per setup phase: Register
 * builds the table of callbacks, SetMtLink links the class table and a new metatable into
 * package.loaded and possibly a global, and the type-name phase records UISpriteData with
 * LuaStringToTypeMapper.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated
{
	public class LuaUISpriteData
    {
        /// <summary>
        /// Holds the same Dictionary instance as LuaStatic.objs, read once when this class is
        /// initialized. It is a reference, not a copy, so entries added through either name show
        /// through both; if LuaStatic.objs is later pointed at another dictionary, this field keeps
        /// the first one.
        /// </summary>
        public static readonly Dictionary<long,object> objs = LuaStatic.objs;

        static lua_CFunction m_get_name;
		static lua_CFunction m_set_name;
        static lua_CFunction m_get_x;
		static lua_CFunction m_set_x;
        static lua_CFunction m_get_y;
		static lua_CFunction m_set_y;
        static lua_CFunction m_get_width;
		static lua_CFunction m_set_width;
        static lua_CFunction m_get_height;
		static lua_CFunction m_set_height;
        static lua_CFunction m_get_borderLeft;
		static lua_CFunction m_set_borderLeft;
        static lua_CFunction m_get_borderRight;
		static lua_CFunction m_set_borderRight;
        static lua_CFunction m_get_borderTop;
		static lua_CFunction m_set_borderTop;
        static lua_CFunction m_get_borderBottom;
		static lua_CFunction m_set_borderBottom;
        static lua_CFunction m_get_paddingLeft;
		static lua_CFunction m_set_paddingLeft;
        static lua_CFunction m_get_paddingRight;
		static lua_CFunction m_set_paddingRight;
        static lua_CFunction m_get_paddingTop;
		static lua_CFunction m_set_paddingTop;
        static lua_CFunction m_get_paddingBottom;
		static lua_CFunction m_set_paddingBottom;
        static lua_CFunction m_get_hasBorder;
        static lua_CFunction m_get_hasPadding;
        static lua_CFunction m_SetRect;
        static lua_CFunction m_SetPadding;
        static lua_CFunction m_SetBorder;
        static lua_CFunction m_CopyFrom;
        static lua_CFunction m_CopyBorderFrom;
        static lua_CFunction m_UISpriteData;
        static lua_CFunction m_op_Equality;
		
		/// <summary>
		/// Lua calls this with the UISpriteData in slot 1, as obj:get_name() does; pushing one
		/// string and returning 1 makes that string the call's single result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_name(IntPtr L)
		{
			try {
				// GetObj maps slot 1 to a managed object, and the as cast yields null for anything
				// that is not a UISpriteData, so a wrong type and a missing object both take the
				// error branch below.
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					// lua_error raises the message prepared by LuaStatic.traceback as a Lua error,
					// so no getter result is pushed on this path.
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushstring(L, obj.name);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		/// <summary>
		/// Expects the object in slot 1 and the new value in slot 2, as in obj:set_name(s); returns
		/// 0 because nothing is pushed back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_name(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Whatever lua_tostring gives for slot 2 is stored as is; this wrapper does no
				// conversion of its own.
				string arg0 = LuaDLL.lua_tostring(L, 2);
				obj.name = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		/// <summary>
		/// Same receiver check as get_name; x goes out through lua_pushinteger, so Lua receives an
		/// integer.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_x(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.x);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		/// <summary>
		/// Reads slot 2 with lua_tointeger into an int and stores it; for example obj:set_x(12)
		/// leaves obj.x at 12 and returns no values.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_x(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.x = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		/// <summary>
		/// y, width and height below use the same get/set pair as x, each reading or writing a
		/// single int member.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_y(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.y);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_y(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.y = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_width(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.width);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_width(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.width = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_height(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.height);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_height(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.height = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		/// <summary>
		/// The four border members follow the get_x/set_x pattern, each pair touching only its own
		/// int member; Register exports them under get_borderLeft, set_borderLeft and so on.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_borderLeft(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.borderLeft);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_borderLeft(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.borderLeft = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_borderRight(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.borderRight);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_borderRight(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.borderRight = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_borderTop(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.borderTop);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_borderTop(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.borderTop = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_borderBottom(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.borderBottom);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_borderBottom(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.borderBottom = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		/// <summary>
		/// The four padding members use the same pattern as the border members above, one int
		/// member each.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_paddingLeft(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.paddingLeft);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_paddingLeft(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.paddingLeft = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_paddingRight(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.paddingRight);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_paddingRight(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.paddingRight = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_paddingTop(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.paddingTop);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_paddingTop(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.paddingTop = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_paddingBottom(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushinteger(L, obj.paddingBottom);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}
		
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int set_paddingBottom(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				obj.paddingBottom = arg0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 0;
		}
		
		/// <summary>
		/// Pushes a Lua boolean. Register exports no setter for hasBorder or hasPadding, so Lua
		/// code reaching them through this table can only read them.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_hasBorder(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.hasBorder);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}

		/// <summary>
		/// Same as get_hasBorder, for hasPadding.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int get_hasPadding(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaDLL.lua_pushboolean(L, obj.hasPadding);
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
			return 1;
		}

		/// <summary>
		/// Takes the receiver plus four integers from slots 2 to 5 and passes them in that order,
		/// so obj:SetRect(0, 0, 32, 16) calls obj.SetRect(0, 0, 32, 16). Returns 0, so the Lua call
		/// yields no values.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int SetRect(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				int arg1 = LuaDLL.lua_tointeger(L, 3);
				int arg2 = LuaDLL.lua_tointeger(L, 4);
				int arg3 = LuaDLL.lua_tointeger(L, 5);
				obj.SetRect(arg0,arg1,arg2,arg3);
				// Returning from inside the try keeps the SetRect call itself covered by the catch
				// below.
				return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Reads four integers from slots 2 to 5 exactly as SetRect does and forwards them to
		/// obj.SetPadding in the same order.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int SetPadding(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				int arg1 = LuaDLL.lua_tointeger(L, 3);
				int arg2 = LuaDLL.lua_tointeger(L, 4);
				int arg3 = LuaDLL.lua_tointeger(L, 5);
				obj.SetPadding(arg0,arg1,arg2,arg3);
				return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Same four-slot reading again, forwarded to obj.SetBorder.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int SetBorder(IntPtr L)
		{
			try {
				UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
				if (obj == null) {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				int arg0 = LuaDLL.lua_tointeger(L, 2);
				int arg1 = LuaDLL.lua_tointeger(L, 3);
				int arg2 = LuaDLL.lua_tointeger(L, 4);
				int arg3 = LuaDLL.lua_tointeger(L, 5);
				obj.SetBorder(arg0,arg1,arg2,arg3);
				return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}
        
		/// <summary>
		/// Copies from a second UISpriteData given in slot 2, as in obj:CopyFrom(other); returns 0
		/// because nothing is pushed.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int CopyFrom(IntPtr L)
		{
			try {
                UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A nil or absent slot 2 becomes null and is passed on to CopyFrom. Any other
                // value goes through an explicit cast, which throws InvalidCastException for a
                // non-UISpriteData object and lands in the catch, rather than becoming null as the
                // receiver's as cast does.
                UISpriteData arg0 = LuaDLL.lua_isnoneornil(L, 2) ? null : (UISpriteData)Funcs.GetObj(L, 2);
                obj.CopyFrom(arg0);
                return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}
        
		/// <summary>
		/// Handles slot 2 exactly as CopyFrom does and forwards to obj.CopyBorderFrom.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int CopyBorderFrom(IntPtr L)
		{
			try {
                UISpriteData obj = Funcs.GetObj(L, 1) as UISpriteData;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UISpriteData arg0 = LuaDLL.lua_isnoneornil(L, 2) ? null : (UISpriteData)Funcs.GetObj(L, 2);
                obj.CopyBorderFrom(arg0);
                return 0;
			} catch(Exception e) {
				return LuaDLL.wlua_error(L, e, null);
			}
		}

		/// <summary>
		/// Creates a fresh UISpriteData and ignores any Lua arguments. Returning 1 makes Lua take
		/// the top stack value as the result, so LuaStatic.AddGameObject2Lua has to leave the new
		/// object's Lua value on top.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
		public static int UISpriteData(IntPtr L)
		{
			UISpriteData obj = new UISpriteData();
			LuaStatic.AddGameObject2Lua(L, obj);
			return 1;
		}
	
		/// <summary>
		/// Dispatches one setup phase per call; values other than the three handled cases do
		/// nothing. SetMtLink asks LuaStatic.GetClassTable for the class table of the same type
		/// that Register passes to LuaStatic.RegisterClassTable, so run LUA_REGISTER for a state
		/// before LUA_SET_MTLINK.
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
			    	// Adds the type to the shared LuaStringToTypeMapper instance, the same one
			    	// SetMtLink consults with IsValidTypeShortName before it creates the
			    	// UISpriteData global.
			    	LuaStringToTypeMapper.Instance.AddClassType(typeof(UISpriteData));
					break;
			}
		}
        
        /// <summary>
        /// Builds one table mapping Lua key strings to the callbacks above and hands it to
        /// LuaStatic for this type.
        /// </summary>
        public static void Register(IntPtr L)
		{
            LuaDLL.setCurrentMtName("UISpriteData_");
			// The new table sits at -1 between calls. Each lua_pushcfunction places a function
			// above it so -2 names the table, which holds only if wlua_setcfuncfield pops the
			// function the way lua_setfield pops its value.
			LuaDLL.lua_newtable(L);
			// Lua finds each function by the string key given here, not by the C# method name, so
			// a renamed C# method keeps its Lua name unless this key changes too.
			LuaDLL.lua_pushcfunction(L, get_name);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_name");
			LuaDLL.lua_pushcfunction(L, set_name);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_name");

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

			LuaDLL.lua_pushcfunction(L, get_borderLeft);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_borderLeft");
			LuaDLL.lua_pushcfunction(L, set_borderLeft);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_borderLeft");

			LuaDLL.lua_pushcfunction(L, get_borderRight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_borderRight");
			LuaDLL.lua_pushcfunction(L, set_borderRight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_borderRight");

			LuaDLL.lua_pushcfunction(L, get_borderTop);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_borderTop");
			LuaDLL.lua_pushcfunction(L, set_borderTop);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_borderTop");

			LuaDLL.lua_pushcfunction(L, get_borderBottom);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_borderBottom");
			LuaDLL.lua_pushcfunction(L, set_borderBottom);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_borderBottom");

			LuaDLL.lua_pushcfunction(L, get_paddingLeft);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_paddingLeft");
			LuaDLL.lua_pushcfunction(L, set_paddingLeft);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_paddingLeft");

			LuaDLL.lua_pushcfunction(L, get_paddingRight);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_paddingRight");
			LuaDLL.lua_pushcfunction(L, set_paddingRight);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_paddingRight");

			LuaDLL.lua_pushcfunction(L, get_paddingTop);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_paddingTop");
			LuaDLL.lua_pushcfunction(L, set_paddingTop);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_paddingTop");

			LuaDLL.lua_pushcfunction(L, get_paddingBottom);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_paddingBottom");
			LuaDLL.lua_pushcfunction(L, set_paddingBottom);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_paddingBottom");
			LuaDLL.lua_pushcfunction(L, get_hasBorder);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hasBorder");
			LuaDLL.lua_pushcfunction(L, get_hasPadding);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hasPadding");
			LuaDLL.lua_pushcfunction(L, SetRect);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetRect");
			LuaDLL.lua_pushcfunction(L, SetPadding);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetPadding");
			LuaDLL.lua_pushcfunction(L, SetBorder);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetBorder");
			LuaDLL.lua_pushcfunction(L, CopyFrom);
			LuaDLL.wlua_setcfuncfield(L, -2, "CopyFrom");
			LuaDLL.lua_pushcfunction(L, CopyBorderFrom);
			LuaDLL.wlua_setcfuncfield(L, -2, "CopyBorderFrom");
			// The constructor callback goes into the same table under the key UISpriteData.
			LuaDLL.lua_pushcfunction(L, UISpriteData);
			LuaDLL.wlua_setcfuncfield(L, -2, "UISpriteData");

			// Hands the filled table, still at the stack top, to LuaStatic.RegisterClassTable for
			// the UISpriteData type.
			LuaStatic.RegisterClassTable(L, typeof(UISpriteData));
			
			// Removes the method table; this balances the stack only if RegisterClassTable left it
			// where it was.
			LuaDLL.lua_pop(L, 1);
		}

        /// <summary>
        /// Links the class table with a new metatable and publishes that metatable under the name
        /// UISpriteData. The stack is traced below as [class, meta, ...]; the final pop counts on
        /// GetClassTable pushing exactly one value.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UISpriteData_");
			LuaStatic.GetClassTable(L, typeof(UISpriteData));

            // A true result is treated as one value pushed, which lua_setmetatable installs as the
            // class table's metatable and pops, leaving only the class table.
            if(LuaStatic.GetClassMetatable(L, typeof(UISpriteData)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            // New table meta gets name = UISpriteData and __gc = LuaStatic.GameObjectGC, and the
            // stack is [class, meta] after the two field sets.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UISpriteData");
            LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes an empty table t and the global createcstable. Each pushvalue(-4) then
            // reaches one slot further up as the stack grows, giving [class, meta, t, fn, class,
            // meta, t].
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(class, meta, t) in protected mode asking for no results, so a
            // successful call leaves [class, meta, t].
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets t as the metatable of meta and pops t, leaving [class, meta].
            LuaDLL.lua_setmetatable(L, -2);
            // After the next two lines the stack is [class, meta, package, loaded], so -3 names
            // meta and package.loaded.UISpriteData is set to meta, where require looks first.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UISpriteData");
            // The same meta is also stored as the global UISpriteData, but only when the type
            // mapper accepts the short name; the stack is unchanged either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UISpriteData"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UISpriteData");
            }
            // Pushes meta once more so LuaStatic.RegisterUserdataMetatable receives it at the
            // stack top.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UISpriteData));
            
            // Pops class, meta, package, loaded and the copy of meta; the count of 5 is right only
            // if RegisterUserdataMetatable left the stack unchanged.
            LuaDLL.lua_pop(L, 5);
        }
	}
}
