/*
 * Binds UITooltip to Lua. The members uiCamera, text, background, appearSpeed and
 * scalingTransitions get paired get_/set_ functions, the static isVisible gets a getter only, and
 * the static ShowText is forwarded directly. Instance accessors take the tooltip as argument 1 and
 * the new value as argument 2; getters return one value and setters none. Register collects all
 * twelve functions into one class table. SetMtLink later fetches that table by type, links
 * metatables and publishes a module table under package.loaded and, if the short name is valid, as
 * a global.
 */
namespace LuaGenerated
{
	public class LuaUITooltip
	{
		static LuaInterface.lua_CFunction cachedFunction1 = null;
		static LuaInterface.lua_CFunction cachedFunction2 = null;
		static LuaInterface.lua_CFunction cachedFunction3 = null;
		static LuaInterface.lua_CFunction cachedFunction4 = null;
		static LuaInterface.lua_CFunction cachedFunction5 = null;
		static LuaInterface.lua_CFunction cachedFunction6 = null;
		static LuaInterface.lua_CFunction cachedFunction7 = null;
		static LuaInterface.lua_CFunction cachedFunction8 = null;
		static LuaInterface.lua_CFunction cachedFunction9 = null;
		static LuaInterface.lua_CFunction cachedFunction10 = null;
		static LuaInterface.lua_CFunction cachedFunction11 = null;
		static LuaInterface.lua_CFunction cachedFunction12 = null;
		static LuaInterface.lua_CFunction cachedFunction13 = null;

		public LuaUITooltip()
		{
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_uiCamera(System.IntPtr L)
		{
			try
			{
				// The `as` cast yields null for a nil receiver and for any value that is not a
				// UITooltip, so both raise "nullobj call".
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// A null camera is passed to AddGameObject2Lua as an explicit null. Returning 1
				// tells Lua to take the top stack value as the single result.
				if (obj.uiCamera == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
					LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.uiCamera);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_uiCamera(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// A missing or nil argument 2 clears the member. Any other value is fetched with
				// GetObj and cast, so a value of another type throws InvalidCastException, which
				// the catch turns into a Lua error.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					obj.uiCamera = (UnityEngine.Camera)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					obj.uiCamera = null;
				}
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_text(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (obj.text == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
					LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.text);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_text(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					// The explicit cast to UILabel, unlike the `as` used for self, throws on a
					// mismatched value instead of storing null.
					obj.text = (UILabel)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					obj.text = null;
				}
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_background(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (obj.background == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
					LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.background);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_background(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					obj.background = (UISprite)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					obj.background = null;
				}
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_appearSpeed(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushnumber(L, obj.appearSpeed);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_appearSpeed(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// The Lua number is a double narrowed to float, so precision is lost. For example,
				// 0.1 is stored as about 0.100000001490116, and get_appearSpeed returns that
				// value. Unlike the object setters, this setter has no nil branch.
				obj.appearSpeed = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_scalingTransitions(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				LuaInterface.LuaDLL.lua_pushboolean(L, obj.scalingTransitions);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_scalingTransitions(System.IntPtr L)
		{
			try
			{
				UITooltip obj = LuaInterface.Funcs.GetObj(L, 1) as UITooltip;
				if (obj == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}
				// lua_toboolean follows Lua truthiness: only nil and false give false. Passing 0
				// therefore turns scalingTransitions on, and a missing argument turns it off.
				obj.scalingTransitions = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isVisible(System.IntPtr L)
		{
			try
			{
				// isVisible is static, so no receiver is read and any arguments are ignored. It
				// works both as a dot call and as a colon call.
				LuaInterface.LuaDLL.lua_pushboolean(L, UITooltip.isVisible);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ShowText(System.IntPtr L)
		{
			try
			{
				System.String arg0 = null;
				// ShowText is static and reads its text from index 1, so Lua must call it with a
				// dot. A colon call would put the receiver at index 1 and read that instead of the
				// text.
				arg0 = LuaInterface.LuaDLL.lua_tostring(L, 1);
				UITooltip.ShowText(arg0);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, captured when this class is
		/// initialized.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UITooltip));
                break;
			}
		}

		public static void Register(System.IntPtr L)
		{
			// Each function is stored in the new table under its C# method name, so Lua-side
			// lookups use keys such as get_uiCamera and set_uiCamera. The single pop at the end
			// removes that table.
			LuaInterface.LuaDLL.setCurrentMtName("UITooltip_");
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_uiCamera);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_uiCamera);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_text);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_text");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_text);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_text");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_background);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_background");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_background);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_background");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_appearSpeed);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_appearSpeed");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_appearSpeed);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_appearSpeed");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_scalingTransitions);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_scalingTransitions");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_scalingTransitions);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_scalingTransitions");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_isVisible);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isVisible");
			LuaInterface.LuaDLL.lua_pushcfunction(L, ShowText);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ShowText");
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UITooltip));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UITooltip_");
			// get its class table
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UITooltip));
			// set the parent class metatable to be its metatable
			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UITooltip)))
			{
				// The parent metatable is set only when GetClassMetatable reports one.
				// lua_setmetatable pops it, leaving the class table on top.
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}
			// This table gets name = "UITooltip" and GameObjectGC as __gc. It becomes the module
			// table stored in package.loaded, the optional global, and the argument to
			// RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UITooltip");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaInterface.LuaDLL.lua_newtable(L);
			// create class static-only table with metatable, so that props and methods 
			// can not be accessed by instance object
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// Before these pushes the stack holds the class table, module table, static table and
			// createcstable. Each pushvalue -4 reaches back past the previous copy, so the three
			// pushes copy the class, module and static tables in that order. pcall then invokes
			// createcstable with those three arguments and no results.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			// With createcstable and its arguments consumed, the static table is on top. This line
			// makes it the module table's metatable and pops it.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			// Registering under package.loaded lets require("UITooltip") return the module table.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UITooltip");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UITooltip"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "UITooltip");
			}
			// This copy is pushed for RegisterUserdataMetatable. The five pops then clear it
			// together with package.loaded, package, the module table and the class table.
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UITooltip));
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
