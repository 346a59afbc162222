/*
 * Lets Lua scripts use a UIRect through static functions that each read arguments from the Lua
 * stack, call the matching UIRect member, and push any result back. Every wrapper expects the
 * UIRect receiver at stack index 1 and raises a Lua error with a traceback when that value is not
 * a UIRect. Each returns the number of values it left for Lua: one for getters and for calls with
 * a result, zero for setters and void calls. Managed exceptions are caught and passed to
 * wlua_error. Initialize drives setup in phases. Register builds a table that maps each wrapper's
 * name to its function. SetMtLink then links that class table, a named type table, package.loaded
 * and an optional global.
 */
namespace LuaGenerated
{
	/// <summary>
	/// Holds no per-instance state: every member is static, and its one field points at the object
	/// dictionary held by LuaStatic.
	/// </summary>
	public class LuaUIRect
	{
		/// <summary>
		/// Marks the method as a callback that native Lua code invokes through the lua_CFunction
		/// delegate type. Every wrapper in this class carries the same attribute, and Register
		/// hands each of them to lua_pushcfunction.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_cachedGameObject(System.IntPtr L)
		{
			try
			{
				// The as cast turns any object that is not a UIRect into null, so a receiver of
				// another type takes the branch below just like a null one.
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					// lua_error raises whatever value sits on top of the stack, so traceback is
					// expected to push the message built from the nullobj call text and the
					// current Lua call stack.
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					// Under the Lua C API lua_error does not return, so this return is reached
					// only if the LuaDLL wrapper hands control back.
					return 1;
				}
				// A null property is pushed as a literal null. If the property is a
				// UnityEngine.Object, whose overloaded == also reports destroyed objects as null,
				// a destroyed one takes this branch too.
				if (gen_to_be_invoked.cachedGameObject == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.cachedGameObject);
				}
				// Reports one result, the value just pushed, to the Lua caller.
				return 1;
			}
			catch (System.Exception gen_e)
			{
				// Any managed exception, including one thrown inside the UIRect property, is
				// passed to wlua_error, and its return value becomes this function's result count.
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_cachedTransform(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same null routing as get_cachedGameObject. AddGameObject2Lua is also called with
				// Transform and AnchorPoint values in this class, so its parameter takes more than
				// GameObject values.
				if (gen_to_be_invoked.cachedTransform == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.cachedTransform);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_anchorCamera(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The property is read once for the null test and again for the push, so a
				// property that computes its value does that work twice.
				if (gen_to_be_invoked.anchorCamera == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.anchorCamera);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isFullyAnchored(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The bool reaches Lua as a Lua boolean, so scripts get true or false rather than
				// 1 or 0.
				LuaInterface.LuaDLL.lua_pushboolean(L, gen_to_be_invoked.isFullyAnchored);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isAnchoredHorizontally(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, gen_to_be_invoked.isAnchoredHorizontally);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isAnchoredVertically(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, gen_to_be_invoked.isAnchoredVertically);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_canBeAnchored(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The value is pushed as read; the four anchor setters below do not consult it
				// before assigning.
				LuaInterface.LuaDLL.lua_pushboolean(L, gen_to_be_invoked.canBeAnchored);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_parent(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// When parent is null, Lua gets whatever AddGameObject2Lua pushes for null, the
				// same value every other object getter here yields for null.
				if (gen_to_be_invoked.parent == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.parent);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_root(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same pattern as get_parent, applied to the root property.
				if (gen_to_be_invoked.root == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.root);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isAnchored(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, gen_to_be_invoked.isAnchored);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_alpha(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// alpha is a float widened to a Lua number. A value assigned as 0.1 can therefore
				// show up in Lua as 0.100000001490116.
				LuaInterface.LuaDLL.lua_pushnumber(L, gen_to_be_invoked.alpha);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_alpha(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_tonumber yields 0 when argument 2 is absent or cannot be converted to a
				// number, so a missing value sets alpha to 0 instead of raising an error. The
				// double is narrowed back to float.
				gen_to_be_invoked.alpha = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				// Setters leave nothing on the stack and report zero results.
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_localCorners(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
                // Builds a Lua array from the corners. On each pass the Vector3 is pushed, then
                // its 1-based index; lua_insert(-2) moves the index below the value, and
                // lua_settable(-3) stores table[index] = value and pops both, leaving only the
                // table. Four corners give keys 1 to 4, and an empty array yields an empty table.
                int gen_push_var_count = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach (UnityEngine.Vector3 var in gen_to_be_invoked.localCorners)
				{
					// The stack offsets assume WriteVector3ToLua pushes exactly one value. Any
					// other count would make -2 and -3 stop naming the value and the table.
					LuaInterface.LuaStatic.WriteVector3ToLua(L, var);
					gen_push_var_count++;
					// The counter is incremented before it is pushed, so the first element gets
					// key 1, as Lua array functions such as ipairs expect.
					LuaInterface.LuaDLL.lua_pushnumber(L, gen_push_var_count);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_worldCorners(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
                int gen_push_var_count = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				// Same table layout as get_localCorners. The property is read once by foreach, and
				// a null array throws a NullReferenceException that reaches the catch.
				foreach (UnityEngine.Vector3 var in gen_to_be_invoked.worldCorners)
				{
					LuaInterface.LuaStatic.WriteVector3ToLua(L, var);
					gen_push_var_count++;
					LuaInterface.LuaDLL.lua_pushnumber(L, gen_push_var_count);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_leftAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// All four anchor getters share this shape and differ only in the property they
				// read.
				if (gen_to_be_invoked.leftAnchor == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.leftAnchor);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_leftAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// A nil or absent second argument clears the anchor by assigning null. Any other
				// value is cast directly to AnchorPoint, so a managed object of another type
				// throws InvalidCastException, which the catch passes to wlua_error.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					gen_to_be_invoked.leftAnchor = (UIRect.AnchorPoint)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					gen_to_be_invoked.leftAnchor = null;
				}
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_rightAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (gen_to_be_invoked.rightAnchor == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.rightAnchor);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_rightAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same rule as set_leftAnchor: nil clears the anchor, and anything else must
				// resolve to an AnchorPoint.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					gen_to_be_invoked.rightAnchor = (UIRect.AnchorPoint)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					gen_to_be_invoked.rightAnchor = null;
				}
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_bottomAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (gen_to_be_invoked.bottomAnchor == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.bottomAnchor);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_bottomAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					// Same rule as the other anchor setters, applied to bottomAnchor.
					gen_to_be_invoked.bottomAnchor = (UIRect.AnchorPoint)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					gen_to_be_invoked.bottomAnchor = null;
				}
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_topAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (gen_to_be_invoked.topAnchor == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.topAnchor);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_topAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					// Same rule as the other anchor setters, applied to topAnchor.
					gen_to_be_invoked.topAnchor = (UIRect.AnchorPoint)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					gen_to_be_invoked.topAnchor = null;
				}
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_updateAnchors(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The enum goes to Lua as its underlying integer, so scripts compare against
				// numbers rather than member names.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)gen_to_be_invoked.updateAnchors);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_updateAnchors(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// A C# enum cast keeps any integer, so a number with no matching AnchorUpdate
				// member is stored unchanged. A missing argument gives 0 through lua_tointeger.
				gen_to_be_invoked.updateAnchors = (UIRect.AnchorUpdate)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_finalAlpha(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same float-to-number widening as get_alpha.
				LuaInterface.LuaDLL.lua_pushnumber(L, gen_to_be_invoked.finalAlpha);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_finalAlpha(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same conversion as set_alpha: a missing or non-numeric argument becomes 0.
				gen_to_be_invoked.finalAlpha = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int CalculateFinalAlpha(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				int frame = 0;
				// Argument 2 is passed on as the frame argument of UIRect.CalculateFinalAlpha, and
				// lua_tointeger yields 0 when it is missing. The float result goes back as a
				// single Lua number.
				frame = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				float gen_ret = gen_to_be_invoked.CalculateFinalAlpha(frame);
				LuaInterface.LuaDLL.lua_pushnumber(L, gen_ret);
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Invalidate(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				bool includeChildren = false;
				// lua_toboolean treats only nil and false as false. Omitting the argument
				// therefore gives false, while the number 0 counts as true in Lua.
				includeChildren = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				gen_to_be_invoked.Invalidate(includeChildren);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetSides(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// relativeTo is optional: nil or absent passes null to GetSides, and any other
				// value must be a Transform or the cast throws into the catch.
				UnityEngine.Transform relativeTo = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					relativeTo = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					relativeTo = null;
				}
				// The returned array is copied into a 1-based Lua table the same way as in the
				// corner getters.
				UnityEngine.Vector3[] gen_ret = gen_to_be_invoked.GetSides(relativeTo);
                int gen_push_var_count = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				foreach (UnityEngine.Vector3 var in gen_ret)
				{
					LuaInterface.LuaStatic.WriteVector3ToLua(L, var);
					gen_push_var_count++;
					LuaInterface.LuaDLL.lua_pushnumber(L, gen_push_var_count);
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				return 1;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int Update(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Runs the component's Update when a script asks for it, and returns nothing to
				// the script.
				gen_to_be_invoked.Update();
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int UpdateAnchors(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Only the receiver is read; any further Lua arguments are ignored.
				gen_to_be_invoked.UpdateAnchors();
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetAnchor(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The SetAnchor overloads of UIRect are registered under separate names, SetAnchor
				// and SetAnchor_2 to SetAnchor_6, because a Lua table key holds one function, so
				// scripts pick the overload by name. This one takes a Transform or nil.
				UnityEngine.Transform t = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					t = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					t = null;
				}
				gen_to_be_invoked.SetAnchor(t);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetAnchor_2(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same as SetAnchor, except argument 2 must be a GameObject. Passing a Transform
				// here throws InvalidCastException from the direct cast.
				UnityEngine.GameObject go = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					go = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					go = null;
				}
				gen_to_be_invoked.SetAnchor(go);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetAnchor_3(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.GameObject go = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					go = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					go = null;
				}
				// Reads the four offsets as integers from indices 3 to 6, in the order left,
				// bottom, right, top, and a missing one becomes 0. For example,
				// rect:SetAnchor_3(go, 10, 10, -10, -10) passes left 10, bottom 10, right -10 and
				// top -10.
				int left = 0;
				left = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				int bottom = 0;
				bottom = LuaInterface.LuaDLL.lua_tointeger(L, 4);
				int right = 0;
				right = LuaInterface.LuaDLL.lua_tointeger(L, 5);
				int top = 0;
				top = LuaInterface.LuaDLL.lua_tointeger(L, 6);
				gen_to_be_invoked.SetAnchor(go, left, bottom, right, top);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetAnchor_4(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.GameObject go = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					go = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					go = null;
				}
				// Same argument layout as SetAnchor_3, but each value is read with lua_tonumber
				// and narrowed to float. This selects the float overload of SetAnchor, and
				// fractional offsets are kept rather than converted by lua_tointeger.
				float left = 0f;
				left = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float bottom = 0f;
				bottom = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float right = 0f;
				right = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				float top = 0f;
				top = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				gen_to_be_invoked.SetAnchor(go, left, bottom, right, top);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetAnchor_5(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				UnityEngine.GameObject go = null;
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					go = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					go = null;
				}
				// Reads eight values as alternating pairs, a float followed by an integer, for
				// left, bottom, right and top at indices 3 to 10. For example,
				// rect:SetAnchor_5(go, 0, 5, 0, 5, 1, -5, 1, -5) gives rl 0, pl 5, rb 0, pb 5, rr
				// 1, pr -5, rt 1, pt -5, passed to SetAnchor in that order.
				float rl = 0f;
				rl = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int pl = 0;
				pl = LuaInterface.LuaDLL.lua_tointeger(L, 4);
				float rb = 0f;
				rb = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				int pb = 0;
				pb = LuaInterface.LuaDLL.lua_tointeger(L, 6);
				float rr = 0f;
				rr = (float)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				int pr = 0;
				pr = LuaInterface.LuaDLL.lua_tointeger(L, 8);
				float rt = 0f;
				rt = (float)LuaInterface.LuaDLL.lua_tonumber(L, 9);
				int pt = 0;
				pt = LuaInterface.LuaDLL.lua_tointeger(L, 10);
				gen_to_be_invoked.SetAnchor(go, rl, pl, rb, pb, rr, pr, rt, pt);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetAnchor_6(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same pairs as SetAnchor_5 but with no target object, so every index shifts down
				// by one, to 2 through 9. A GameObject passed first would be read by lua_tonumber
				// as 0 for rl.
				float rl = 0f;
				rl = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int pl = 0;
				pl = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				float rb = 0f;
				rb = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				int pb = 0;
				pb = LuaInterface.LuaDLL.lua_tointeger(L, 5);
				float rr = 0f;
				rr = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				int pr = 0;
				pr = LuaInterface.LuaDLL.lua_tointeger(L, 7);
				float rt = 0f;
				rt = (float)LuaInterface.LuaDLL.lua_tonumber(L, 8);
				int pt = 0;
				pt = LuaInterface.LuaDLL.lua_tointeger(L, 9);
				gen_to_be_invoked.SetAnchor(rl, pl, rb, pb, rr, pr, rt, pt);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetScreenRect(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// All four values are read as integers from indices 2 to 5, in the order x, y,
				// width, height, and missing ones become 0.
				int x = 0;
				x = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				int y = 0;
				y = LuaInterface.LuaDLL.lua_tointeger(L, 3);
				int width = 0;
				width = LuaInterface.LuaDLL.lua_tointeger(L, 4);
				int height = 0;
				height = LuaInterface.LuaDLL.lua_tointeger(L, 5);
				gen_to_be_invoked.SetScreenRect(x, y, width, height);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ResetAnchors(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Takes no arguments beyond the receiver and reports zero results.
				gen_to_be_invoked.ResetAnchors();
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ResetAndUpdateAnchors(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Same shape as ResetAnchors: receiver only, zero results.
				gen_to_be_invoked.ResetAndUpdateAnchors();
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int SetRect(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Unlike SetScreenRect, the same four positions are read as floats, so fractional
				// positions and sizes pass through.
				float x = 0f;
				x = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				float y = 0f;
				y = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float width = 0f;
				width = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float height = 0f;
				height = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				gen_to_be_invoked.SetRect(x, y, width, height);
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ParentHasChanged(System.IntPtr L)
		{
			try
			{
				UIRect gen_to_be_invoked = LuaInterface.Funcs.GetObj(L, 1) as UIRect;
				if(gen_to_be_invoked == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// Lets a script call ParentHasChanged directly; like the other void wrappers, it
				// reports zero results.
				gen_to_be_invoked.ParentHasChanged();
				return 0;
			}
			catch (System.Exception gen_e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, gen_e);
			}
		}

		/// <summary>
		/// Holds the dictionary instance that LuaStatic.objs referred to when this class was
		/// initialized, so entries added through either name are visible through both. A later
		/// reassignment of LuaStatic.objs would not update this field.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Each phase does one step for this type, and a phase value not listed falls through
			// the switch and does nothing. SetMtLink fetches the class table with GetClassTable
			// for typeof(UIRect), so LUA_REGISTER has to have run for this type before
			// LUA_SET_MTLINK.
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Records UIRect with LuaStringToTypeMapper, the same mapper SetMtLink asks
					// before it creates the UIRect global.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UIRect));
					break;
			}
		}

		public static void Register(System.IntPtr L)
		{
            // Sets LuaDLL's current metatable name before any field is written. SetMtLink sets it
            // again because the name is held inside LuaDLL between calls rather than kept with
            // this table.
            LuaInterface.LuaDLL.setCurrentMtName("UIRect_");
			// The new table sits on top of the stack, and each pushcfunction puts a function above
			// it. That is why -2 names the table when wlua_setcfuncfield stores the function under
			// its script-visible name.
			LuaInterface.LuaDLL.lua_newtable(L);
			
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_cachedGameObject);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedGameObject");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_cachedTransform);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedTransform");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_anchorCamera);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_anchorCamera");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isFullyAnchored);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isFullyAnchored");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isAnchoredHorizontally);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isAnchoredHorizontally");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isAnchoredVertically);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isAnchoredVertically");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_canBeAnchored);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_canBeAnchored");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_parent);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_parent");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_root);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_root");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isAnchored);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isAnchored");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_alpha);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_alpha");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_alpha);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_alpha");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_localCorners);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localCorners");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_worldCorners);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_worldCorners");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_leftAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_leftAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_leftAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_leftAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_rightAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_rightAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_rightAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_rightAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_bottomAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bottomAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_bottomAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_bottomAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_topAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_topAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_topAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_topAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_updateAnchors);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_updateAnchors");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_updateAnchors);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_updateAnchors");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_finalAlpha);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_finalAlpha");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_finalAlpha);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_finalAlpha");
			LuaInterface.LuaDLL.lua_pushcfunction(L, CalculateFinalAlpha);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CalculateFinalAlpha");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Invalidate);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Invalidate");
			LuaInterface.LuaDLL.lua_pushcfunction(L, GetSides);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetSides");
			LuaInterface.LuaDLL.lua_pushcfunction(L, Update);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Update");
			LuaInterface.LuaDLL.lua_pushcfunction(L, UpdateAnchors);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "UpdateAnchors");
			// Each SetAnchor variant gets its own key, matching the wrapper names above, so
			// scripts choose the overload by the name they call.
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetAnchor);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAnchor");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetAnchor_2);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAnchor_2");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetAnchor_3);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAnchor_3");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetAnchor_4);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAnchor_4");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetAnchor_5);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAnchor_5");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetAnchor_6);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAnchor_6");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetScreenRect);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetScreenRect");
			LuaInterface.LuaDLL.lua_pushcfunction(L, ResetAnchors);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ResetAnchors");
			LuaInterface.LuaDLL.lua_pushcfunction(L, ResetAndUpdateAnchors);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ResetAndUpdateAnchors");
			LuaInterface.LuaDLL.lua_pushcfunction(L, SetRect);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetRect");
			LuaInterface.LuaDLL.lua_pushcfunction(L, ParentHasChanged);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ParentHasChanged");
			// RegisterClassTable receives the filled table on top of the stack and keys it by
			// typeof(UIRect). The pop that follows removes the table, so the stack ends as it
			// began only if RegisterClassTable leaves it in place.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIRect));
            LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
            LuaInterface.LuaDLL.setCurrentMtName("UIRect_");
			// In what follows, T stands for the class table pushed here, M for the named table
			// created below, and N for M's metatable.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UIRect));
			// When GetClassMetatable returns true, a metatable is on top; lua_setmetatable(-2)
			// attaches it to T and pops it, so the stack holds just T in either branch.
			if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIRect))) 
			{
			    LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			// M is the table scripts reach as UIRect. Its __gc field is GameObjectGC, which Lua
			// runs when it collects a userdata whose metatable carries that field.
			LuaInterface.LuaDLL.lua_newtable(L);
            
			LuaInterface.LuaDLL.lua_pushstring(L, "UIRect");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// N is pushed third and becomes M's metatable once createcstable has been called with
			// T, M and N.
			LuaInterface.LuaDLL.lua_newtable(L);
			
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies a different table because every push shifts the stack.
            // With T, M, N and f on the stack, the first copies T, the next finds M at -4 and the
            // last finds N, so createcstable receives T, M, N in that order.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // The call takes three arguments and returns no results, so after a successful call
            // the function and its arguments are gone and the stack is back to T, M, N.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Attaches N as M's metatable and pops N, leaving T, M.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            
            // With the stack at T, M, package, loaded, pushvalue(-3) copies M and setfield stores
            // it as package.loaded.UIRect. Because require checks package.loaded first, require of
            // that name returns M without searching for a module.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UIRect");
            
            // The global is created only when LuaStringToTypeMapper accepts the short name UIRect;
            // otherwise scripts reach M only through package.loaded or require. The stack is still
            // T, M, package, loaded, so -3 again names M.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIRect"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UIRect");
            }

            // Leaves a further copy of M on top for RegisterUserdataMetatable with typeof(UIRect).
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIRect));

            // Pops five values: T, M, package, loaded and the copy of M. This balances the stack
            // only if RegisterUserdataMetatable leaves its argument in place.
            LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
