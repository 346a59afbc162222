/*
 * Exposes UISlider's isColliderEnabled, sliderValue and inverted properties and its OnPan method
 * to Lua as static C callbacks, installed in phases that Initialize selects. Register fills a
 * class table with the callbacks under get_/set_ names. SetMtLink fetches that table by type,
 * builds a metatable with a name and a __gc handler, and runs the Lua function createcstable on
 * the tables. It then publishes the metatable in package.loaded and possibly as a global. Each
 * callback finds its UISlider at stack index 1.
 */
namespace LuaGenerated
{
	public class LuaUISlider
	{
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isColliderEnabled(System.IntPtr L)
		{
			try
			{
				UISlider self = LuaInterface.Funcs.GetObj(L, 1) as UISlider;
				// A nil, a missing first argument or an object of another type all fail the as
				// cast and end here, where traceback is called and a Lua error is raised.
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				LuaInterface.LuaDLL.lua_pushboolean(L, self.isColliderEnabled);

				return 1;
			}
			catch (System.Exception _e)
			{
				// Catching here keeps a managed exception from leaving a callback that native Lua
				// invoked; wlua_error reports it, and its result is returned as the callback's
				// result.
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_sliderValue(System.IntPtr L)
		{
			try
			{
				UISlider self = LuaInterface.Funcs.GetObj(L, 1) as UISlider;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				LuaInterface.LuaDLL.lua_pushnumber(L, self.sliderValue);

				return 1;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_sliderValue(System.IntPtr L)
		{
			try
			{
				UISlider self = LuaInterface.Funcs.GetObj(L, 1) as UISlider;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// Argument 2 is the new value. The double from lua_tonumber is narrowed to float,
				// so 0.1 sent from Lua is stored as the nearest float, about 0.100000001.
				// Returning 0 tells Lua nothing was pushed.
				self.sliderValue = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_inverted(System.IntPtr L)
		{
			try
			{
				UISlider self = LuaInterface.Funcs.GetObj(L, 1) as UISlider;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				LuaInterface.LuaDLL.lua_pushboolean(L, self.inverted);

				return 1;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_inverted(System.IntPtr L)
		{
			try
			{
				UISlider self = LuaInterface.Funcs.GetObj(L, 1) as UISlider;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// Lua truthiness applies: only nil and false read as false, so passing the number
				// 0 sets inverted to true.
				self.inverted = LuaInterface.LuaDLL.lua_toboolean(L, 2);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int OnPan(System.IntPtr L)
		{
			try
			{
				UISlider self = LuaInterface.Funcs.GetObj(L, 1) as UISlider;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				UnityEngine.Vector2 @delta = default(UnityEngine.Vector2);
				UnityEngine.Vector2 o;
				// The default given to delta never reaches OnPan; it is overwritten by the Vector2
				// read from argument 2.
				o = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
				@delta = o;

				self.OnPan(@delta);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Values other than these three phases match no case and do nothing. SetMtLink looks
			// the class table up by type, so the LUA_REGISTER phase for UISlider is expected to
			// have run on the same state first.
			switch (initializeType)
			{
			case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UISlider));
				break;
			}
		}

		/// <summary>
		/// Each delegate is created on first use by the ?? assignments below and kept in a static
		/// field, which keeps it reachable for the garbage collector while native Lua holds only
		/// its function pointer.
		/// </summary>
		static LuaInterface.lua_CFunction isColliderEnabledGetter;
		static LuaInterface.lua_CFunction sliderValueGetter;
		static LuaInterface.lua_CFunction sliderValueSetter;
		static LuaInterface.lua_CFunction invertedGetter;
		static LuaInterface.lua_CFunction invertedSetter;
		static LuaInterface.lua_CFunction onPanFunction;
		static LuaInterface.lua_CFunction gcFunction;

		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UISlider_");
			// The class table stays on top; each pushcfunction places a callback above it, and
			// wlua_setcfuncfield at index -2 stores that callback in the table under the given
			// key.
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushcfunction(L, isColliderEnabledGetter ?? (isColliderEnabledGetter = get_isColliderEnabled));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isColliderEnabled");

			LuaInterface.LuaDLL.lua_pushcfunction(L, sliderValueGetter ?? (sliderValueGetter = get_sliderValue));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_sliderValue");

			LuaInterface.LuaDLL.lua_pushcfunction(L, sliderValueSetter ?? (sliderValueSetter = set_sliderValue));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_sliderValue");

			LuaInterface.LuaDLL.lua_pushcfunction(L, invertedGetter ?? (invertedGetter = get_inverted));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_inverted");

			LuaInterface.LuaDLL.lua_pushcfunction(L, invertedSetter ?? (invertedSetter = set_inverted));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_inverted");

			LuaInterface.LuaDLL.lua_pushcfunction(L, onPanFunction ?? (onPanFunction = OnPan));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OnPan");

			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UISlider));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UISlider_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UISlider));

			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UISlider)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}

			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UISlider");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

			LuaInterface.LuaDLL.lua_pushcfunction(L, gcFunction ?? (gcFunction = LuaInterface.LuaStatic.GameObjectGC));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaInterface.LuaDLL.lua_newtable(L);

			// init table of c#
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// The stack is class table, metatable, empty table, createcstable. Each pushvalue(-4)
			// copies the next of the first three, because every push moves the next one to -4.
			// pcall then calls createcstable with them and keeps no results.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);

			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3); // copy metatable
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UISlider"); // package.loaded["UISlider"] = metatable
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UISlider"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "UISlider"); // UISlider = metatable
			}

			// The stack now holds class table, metatable, package, package.loaded and this copy,
			// five values above entry depth. pop 5 clears them if RegisterUserdataMetatable leaves
			// the copy in place.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UISlider));
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
