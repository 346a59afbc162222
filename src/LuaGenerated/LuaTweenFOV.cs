/*
 * Exposes the TweenFOV component to Lua as native callbacks: getters and setters for its fields,
 * the static Begin factory, and two methods that copy the current value into the start or end
 * value. Each instance callback reads the component from Lua stack slot 1 with Funcs.GetObj and
 * raises a Lua error with a traceback when it is missing. Otherwise it pushes or writes the value,
 * and any C# exception is returned as a Lua error by wlua_error. Initialize runs in phases.
 * Register builds the method table and hands it to RegisterClassTable, and SetMtLink later fetches
 * that class table back with GetClassTable, so registration has to run before linking.
 */
namespace LuaGenerated
{
	using System;

	using LuaInterface;



	public class LuaTweenFOV
	{
		//gets the dictionary of objects in memory
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
		public LuaTweenFOV()
		{
		}

		static LuaInterface.lua_CFunction getCachedCameraFunction;
		static LuaInterface.lua_CFunction getFovFunction;
		static LuaInterface.lua_CFunction setFovFunction;
		static LuaInterface.lua_CFunction getValueFunction;
		static LuaInterface.lua_CFunction setValueFunction;
		static LuaInterface.lua_CFunction getFromFunction;
		static LuaInterface.lua_CFunction setFromFunction;
		static LuaInterface.lua_CFunction getToFunction;
		static LuaInterface.lua_CFunction setToFunction;
		static LuaInterface.lua_CFunction beginFunction;
		static LuaInterface.lua_CFunction setStartToCurrentValueFunction;
		static LuaInterface.lua_CFunction setEndToCurrentValueFunction;
		static LuaInterface.lua_CFunction gcFunction;

		/// <summary>
		/// Pushes cachedCamera through AddGameObject2Lua and always returns one result, so Lua gets
		/// either the camera object or null.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int get_cachedCamera(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				// Casting to UnityEngine.Object uses Unity's overloaded equality, so a destroyed
				// component counts as null here just like a missing or wrong-typed argument.
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					// This return is only reached if lua_error returns; the count of 1 stands for
					// the error value already on the stack.
					return 1;
				}

				if (self.cachedCamera == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, self.cachedCamera);
				}
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int get_fov(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The float fov is widened to a Lua number, and returning 1 tells Lua that one
				// result was pushed.
				LuaDLL.lua_pushnumber(L, self.fov);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int set_fov(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Stack slot 2 holds the new value; with the standard Lua API a non-numeric or
				// missing argument reads as 0, so set_fov(obj, nil) sets fov to 0. Returning 0
				// means no results.
				self.fov = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int get_value(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushnumber(L, self.value);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int set_value(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Same conversion as the other setters: slot 2 is narrowed from a Lua number to
				// float, so very large numbers lose precision.
				self.value = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int get_from(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushnumber(L, self.from);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int set_from(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Setting from only changes the stored start value and does nothing else in this
				// callback; calling obj:set_from(30) from Lua stores 30.0f.
				self.from = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int get_to(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushnumber(L, self.to);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int set_to(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Writes the end value of the tween from slot 2, with the same zero-on-non-number
				// rule as set_fov.
				self.to = (float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int Begin(IntPtr L)
		{
			try
			{
				UnityEngine.GameObject go;

				// Begin is static, so slot 1 is a GameObject rather than the tween; nil or an
				// absent argument passes null instead of calling GetObj.
				if (LuaDLL.lua_isnoneornil(L, 1))
				{
					go = null;
				}
				else
				{
					// A direct cast, not "as": if slot 1 holds some other object an
					// InvalidCastException is thrown and reaches Lua through the catch below.
					go = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
				}

				float duration = 0.0f;
				// Duration and target field of view come from slots 2 and 3, so TweenFOV.Begin(go,
				// 0.5, 60) yields duration 0.5f and targetValue 60f; omitted arguments become 0.
				duration = (float)LuaDLL.lua_tonumber(L, 2);
				float targetValue = 0.0f;
				targetValue = (float)LuaDLL.lua_tonumber(L, 3);
				// The component returned by TweenFOV.Begin is pushed back so Lua can keep
				// configuring the tween; a null result is pushed as null.
				var ret = TweenFOV.Begin(go, duration, targetValue);
				if (ret == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, ret);
				}
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int SetStartToCurrentValue(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Forwards to the component with no arguments and returns no results; any
				// exception it throws becomes a Lua error.
				self.SetStartToCurrentValue();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		static public int SetEndToCurrentValue(IntPtr L)
		{
			try
			{
				TweenFOV self = Funcs.GetObj(L, 1) as TweenFOV;
				if ((UnityEngine.Object)self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				self.SetEndToCurrentValue();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e, null); // lua layer exception
			}

		}

		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			// Each call handles one phase; any other initialize type does nothing.
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;
				case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenFOV));
				break;

			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("TweenFOV_");
			// The new method table sits on top; each pushcfunction puts a function above it, which
			// is why the table is addressed as -2 when the field is stored.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_cachedCamera);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedCamera");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_fov);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fov");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_fov);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_fov");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_value);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_value);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_from);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_from");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_from);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_from");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_to);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_to");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_to);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_to");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Begin);
			LuaDLL.wlua_setcfuncfield(L, -2, "Begin");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetStartToCurrentValue);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetStartToCurrentValue");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetEndToCurrentValue);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetEndToCurrentValue");

			// The method table is passed on while still on the stack, and the pop afterwards
			// restores the stack to its height on entry.
			LuaStatic.RegisterClassTable(L, typeof(TweenFOV));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("TweenFOV_");
			LuaStatic.GetClassTable(L, typeof(TweenFOV));

			// The class metatable is pushed only when one exists, and lua_setmetatable pops it,
			// leaving the class table on top either way.
			if (LuaStatic.GetClassMetatable(L, typeof(TweenFOV)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// Builds the type table that Lua code sees as TweenFOV, with a name field and a __gc
			// hook handled by LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "TweenFOV");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue -4 reaches three below the top, so these pushes copy the class table,
			// the type table and the new empty table in that order as the three createcstable
			// arguments.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// After a successful call the stack is class table, type table, empty table, and this
			// makes the empty table the type table's metatable.
			LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// Storing the type table in package.loaded lets require("TweenFOV") return it; the
			// global is set only when the short name is valid for the mapper.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "TweenFOV");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenFOV"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "TweenFOV");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(TweenFOV));
			// Removes the five values left here: class table, type table, package, package.loaded
			// and the copy of the type table pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
