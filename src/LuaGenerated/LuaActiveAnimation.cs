/*
 * Exposes ActiveAnimation to Lua: the static current instance, the isPlaying flag, Finish, Reset
 * and four Play overloads, each as a C callback that reads its arguments from the Lua stack by
 * position and pushes its result. Initialize runs in phases. Register puts these callbacks into a
 * fresh table stored with RegisterClassTable. SetMtLink later fetches that table again to build
 * the type table, its metatable and the package.loaded entry, and the name phase records the type
 * with LuaStringToTypeMapper. A C# exception inside a callback is turned into a Lua error by
 * wlua_error instead of escaping into native code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaActiveAnimation
	{
		/// <summary>
		/// Takes no arguments and pushes the static ActiveAnimation.current, passing null when
		/// there is none; returning 1 tells Lua that one result is on the stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_current(System.IntPtr L)
		{
			try
			{
				if (ActiveAnimation.current == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, ActiveAnimation.current);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Slot 2 is not used; the value comes from slot 1, and nil or no argument clears current
		/// to null. An object of another type makes the direct cast throw InvalidCastException,
		/// which the catch turns into a Lua error before current is assigned.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_current(System.IntPtr L)
		{
			try
			{
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					ActiveAnimation arg0 = (ActiveAnimation)Funcs.GetObj(L, 1);
					ActiveAnimation.current = arg0;
				}
				else
				{
					ActiveAnimation.current = null;
				}

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_isPlaying(System.IntPtr L)
		{
			try
			{
				// The as cast yields null for a receiver of another type as well as for a null
				// result from GetObj, so both cases reach the nullobj error rather than an
				// exception.
				ActiveAnimation obj = Funcs.GetObj(L, 1) as ActiveAnimation;

				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushboolean(L, obj.isPlaying);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Calls Finish on the receiver in slot 1 and returns 0 because nothing is pushed; a
		/// receiver that is not an ActiveAnimation is reported with the nullobj error.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Finish(System.IntPtr L)
		{
			try
			{
				ActiveAnimation obj = Funcs.GetObj(L, 1) as ActiveAnimation;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				obj.Finish();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Same receiver check and zero results as Finish, but calls Reset.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Reset(System.IntPtr L)
		{
			try
			{
				ActiveAnimation obj = Funcs.GetObj(L, 1) as ActiveAnimation;
				if (obj == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				obj.Reset();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Play, Play2, Play3 and Play4 each bind one fixed Play overload, so a Lua caller picks
		/// the overload by name. This one takes Animation or nil, clip name, direction, enable
		/// condition and disable condition in slots 1 to 5.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Play2(System.IntPtr L)
		{
			try
			{
				Animation arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Animation)Funcs.GetObj(L, 1);
				}
				else
				{
					arg0 = null;
				}

				string arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 2);
				AnimationOrTween.Direction arg2 = AnimationOrTween.Direction.Toggle;
				// The Toggle initializer is always replaced: lua_tointeger gives 0 for a missing
				// or non-numeric argument, so such a call passes the enum member whose underlying
				// value is 0. The same holds for the two condition slots below.
				arg2 = (AnimationOrTween.Direction)LuaDLL.lua_tointeger(L, 3);
				AnimationOrTween.EnableCondition arg3 = AnimationOrTween.EnableCondition.DoNothing;
				arg3 = (AnimationOrTween.EnableCondition)LuaDLL.lua_tointeger(L, 4);
				AnimationOrTween.DisableCondition arg4 = AnimationOrTween.DisableCondition.DoNotDisable;
				arg4 = (AnimationOrTween.DisableCondition)LuaDLL.lua_tointeger(L, 5);
				ActiveAnimation o = ActiveAnimation.Play(arg0, arg1, arg2, arg3, arg4);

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
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Play(System.IntPtr L)
		{
			try
			{
				// Three-argument form: Animation or nil, clip name, direction.
				Animation arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Animation)Funcs.GetObj(L, 1);
				}
				else
				{
					arg0 = null;
				}

				string arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 2);
				AnimationOrTween.Direction arg2 = AnimationOrTween.Direction.Toggle;
				arg2 = (AnimationOrTween.Direction)LuaDLL.lua_tointeger(L, 3);
				ActiveAnimation o = ActiveAnimation.Play(arg0, arg1, arg2);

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
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Two-argument form with no clip name: Animation or nil in slot 1, direction in slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Play3(System.IntPtr L)
		{
			try
			{
				Animation arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Animation)Funcs.GetObj(L, 1);
				}
				else
				{
					arg0 = null;
				}

				AnimationOrTween.Direction arg1 = AnimationOrTween.Direction.Toggle;
				arg1 = (AnimationOrTween.Direction)LuaDLL.lua_tointeger(L, 2);
				ActiveAnimation o = ActiveAnimation.Play(arg0, arg1);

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
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Same slots as Play2, but slot 1 must be an Animator, so an Animation passed here fails
		/// the cast and becomes a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Play4(System.IntPtr L)
		{
			try
			{
				Animator arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Animator)Funcs.GetObj(L, 1);
				}
				else
				{
					arg0 = null;
				}

				string arg1 = null;
				arg1 = LuaDLL.lua_tostring(L, 2);
				AnimationOrTween.Direction arg2 = AnimationOrTween.Direction.Toggle;
				arg2 = (AnimationOrTween.Direction)LuaDLL.lua_tointeger(L, 3);
				AnimationOrTween.EnableCondition arg3 = AnimationOrTween.EnableCondition.DoNothing;
				arg3 = (AnimationOrTween.EnableCondition)LuaDLL.lua_tointeger(L, 4);
				AnimationOrTween.DisableCondition arg4 = AnimationOrTween.DisableCondition.DoNotDisable;
				arg4 = (AnimationOrTween.DisableCondition)LuaDLL.lua_tointeger(L, 5);
				ActiveAnimation o = ActiveAnimation.Play(arg0, arg1, arg2, arg3, arg4);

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
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Alias of the shared LuaStatic.objs dictionary, not a separate store.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		/// <summary>
		/// SetMtLink reads back with GetClassTable the table that Register stored, so the REGISTER
		/// phase has to run first. Any other phase value falls through the switch and does nothing.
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(ActiveAnimation));
					break;
			}
		}

		/// <summary>
		/// Each wlua_setcfuncfield stores the function just pushed under the given key in the table
		/// at index -2. After RegisterClassTable the one table this method pushed is popped.
		/// </summary>
		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("ActiveAnimation_");
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_current);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
			LuaDLL.lua_pushcfunction(L, set_current);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
			LuaDLL.lua_pushcfunction(L, get_isPlaying);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_isPlaying");
			LuaDLL.lua_pushcfunction(L, Finish);
			LuaDLL.wlua_setcfuncfield(L, -2, "Finish");
			LuaDLL.lua_pushcfunction(L, Reset);
			LuaDLL.wlua_setcfuncfield(L, -2, "Reset");
			LuaDLL.lua_pushcfunction(L, Play2);
			LuaDLL.wlua_setcfuncfield(L, -2, "Play2");
			LuaDLL.lua_pushcfunction(L, Play);
			LuaDLL.wlua_setcfuncfield(L, -2, "Play");
			LuaDLL.lua_pushcfunction(L, Play3);
			LuaDLL.wlua_setcfuncfield(L, -2, "Play3");

			LuaDLL.lua_pushcfunction(L, Play4);
			LuaDLL.wlua_setcfuncfield(L, -2, "Play4");
			LuaStatic.RegisterClassTable(L, typeof(ActiveAnimation));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("ActiveAnimation_");
			LuaStatic.GetClassTable(L, typeof(ActiveAnimation));

			if (LuaStatic.GetClassMetatable(L, typeof(ActiveAnimation)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// The stack now holds the class table and, above it, the new type table, which gets
			// the name field and GameObjectGC as __gc.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "ActiveAnimation");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);
			// Each pushvalue(-4) reaches the next slot up because every push shifts indices by
			// one, so createcstable receives the class table, the type table and the empty table,
			// in that order; lua_pcall pops the function and all three copies.
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);

			// The empty table becomes the type table's metatable. The type table is then stored as
			// package.loaded.ActiveAnimation, so require returns it, and as a global only when the
			// mapper accepts the short name.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "ActiveAnimation");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ActiveAnimation"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "ActiveAnimation");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(ActiveAnimation));
			// Removes the class table, the type table, package, package.loaded and the copy handed
			// to RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
