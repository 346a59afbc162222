/*
 * Gives Lua read and write access to six UISnapshotPoint properties, isOrthographic, nearClip,
 * farClip, fieldOfView, orthoSize and thumbnail, through paired static getter and setter
 * callbacks. Getters read the object from stack index 1, push one value and return 1. Setters read
 * the new value from index 2, assign it and return 0. Initialize runs one of three phases per
 * call: Register puts the twelve callbacks in a class table, SetMtLink builds and publishes the
 * type's metatable, and the type-name phase adds UISnapshotPoint to LuaStringToTypeMapper.
 */
namespace LuaGenerated
{
	public class LuaUISnapshotPoint
	{
		/// <summary>
		/// Same dictionary instance as LuaStatic.objs; only the reference is copied.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isOrthographic(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				// When the first argument is not a UISnapshotPoint, nil included, the as cast
				// yields null and the call is turned into a Lua error with the message nullobj
				// call.
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				LuaInterface.LuaDLL.lua_pushboolean(L, self.isOrthographic);

				return 1;
			}
			catch (System.Exception _e)
			{
				// Exceptions are caught inside the callback and converted by wlua_error, so none
				// propagates back through the native Lua call.
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_isOrthographic(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// Only nil and false become false under Lua rules; the number 0 sets
				// isOrthographic to true.
				self.isOrthographic = LuaInterface.LuaDLL.lua_toboolean(L, 2);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_nearClip(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				LuaInterface.LuaDLL.lua_pushnumber(L, self.nearClip);

				return 1;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_nearClip(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// The double from lua_tonumber is narrowed to float; for example 1000.3 from Lua
				// is stored as about 1000.2999878.
				self.nearClip = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_farClip(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				LuaInterface.LuaDLL.lua_pushnumber(L, self.farClip);

				return 1;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_farClip(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				self.farClip = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_fieldOfView(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// fieldOfView is pushed with lua_pushinteger rather than lua_pushnumber, so Lua
				// receives an integer value.
				LuaInterface.LuaDLL.lua_pushinteger(L, self.fieldOfView);

				return 1;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_fieldOfView(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// Reads argument 2 with lua_tointeger, the counterpart of the lua_pushinteger in
				// get_fieldOfView.
				self.fieldOfView = LuaInterface.LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_orthoSize(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				LuaInterface.LuaDLL.lua_pushnumber(L, self.orthoSize);

				return 1;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_orthoSize(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				self.orthoSize = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_thumbnail(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// Both branches push through AddGameObject2Lua, a null thumbnail being passed as
				// null, and the return of 1 counts that pushed value.
				if (self.thumbnail == null)
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, self.thumbnail);
				}

				return 1;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_thumbnail(System.IntPtr L)
		{
			try
			{
				UISnapshotPoint self = LuaInterface.Funcs.GetObj(L, 1) as UISnapshotPoint;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);

					return 1;
				}

				// nil or an absent second argument clears the thumbnail; anything else is fetched
				// with GetObj and cast to Texture2D.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
				{
					// The explicit cast throws InvalidCastException for an object that is not a
					// Texture2D, which the catch below turns into a Lua error; a null from GetObj
					// passes the cast and stores null.
					self.thumbnail = (UnityEngine.Texture2D)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					self.thumbnail = null;
				}

				return 0;
			}
			catch (System.Exception _e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, _e);
			}
		}

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// One phase runs per call, and unmatched values fall through without effect.
			switch (initializeType)
			{
			case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UISnapshotPoint));
				break;
			}
		}

		/// <summary>
		/// Delegates are cached on first Register or SetMtLink; holding them in static fields keeps
		/// them reachable while native Lua holds their function pointers.
		/// </summary>
		static LuaInterface.lua_CFunction isOrthographicGetter;
		static LuaInterface.lua_CFunction isOrthographicSetter;
		static LuaInterface.lua_CFunction nearClipGetter;
		static LuaInterface.lua_CFunction nearClipSetter;
		static LuaInterface.lua_CFunction farClipGetter;
		static LuaInterface.lua_CFunction farClipSetter;
		static LuaInterface.lua_CFunction fieldOfViewGetter;
		static LuaInterface.lua_CFunction fieldOfViewSetter;
		static LuaInterface.lua_CFunction orthoSizeGetter;
		static LuaInterface.lua_CFunction orthoSizeSetter;
		static LuaInterface.lua_CFunction thumbnailGetter;
		static LuaInterface.lua_CFunction thumbnailSetter;
		static LuaInterface.lua_CFunction gcFunction;

		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UISnapshotPoint_");
			// Each lua_pushcfunction leaves a callback above this new table, and
			// wlua_setcfuncfield(-2, key) stores it there; each key matches the callback method's
			// name.
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushcfunction(L, isOrthographicGetter ?? (isOrthographicGetter = get_isOrthographic));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isOrthographic");

			LuaInterface.LuaDLL.lua_pushcfunction(L, isOrthographicSetter ?? (isOrthographicSetter = set_isOrthographic));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_isOrthographic");

			LuaInterface.LuaDLL.lua_pushcfunction(L, nearClipGetter ?? (nearClipGetter = get_nearClip));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_nearClip");

			LuaInterface.LuaDLL.lua_pushcfunction(L, nearClipSetter ?? (nearClipSetter = set_nearClip));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_nearClip");

			LuaInterface.LuaDLL.lua_pushcfunction(L, farClipGetter ?? (farClipGetter = get_farClip));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_farClip");

			LuaInterface.LuaDLL.lua_pushcfunction(L, farClipSetter ?? (farClipSetter = set_farClip));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_farClip");

			LuaInterface.LuaDLL.lua_pushcfunction(L, fieldOfViewGetter ?? (fieldOfViewGetter = get_fieldOfView));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_fieldOfView");

			LuaInterface.LuaDLL.lua_pushcfunction(L, fieldOfViewSetter ?? (fieldOfViewSetter = set_fieldOfView));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_fieldOfView");

			LuaInterface.LuaDLL.lua_pushcfunction(L, orthoSizeGetter ?? (orthoSizeGetter = get_orthoSize));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_orthoSize");

			LuaInterface.LuaDLL.lua_pushcfunction(L, orthoSizeSetter ?? (orthoSizeSetter = set_orthoSize));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_orthoSize");

			LuaInterface.LuaDLL.lua_pushcfunction(L, thumbnailGetter ?? (thumbnailGetter = get_thumbnail));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_thumbnail");

			LuaInterface.LuaDLL.lua_pushcfunction(L, thumbnailSetter ?? (thumbnailSetter = set_thumbnail));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_thumbnail");

			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UISnapshotPoint));
			// Removes the class table created at the start of Register.
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("UISnapshotPoint_");
			// The class table is on top. If GetClassMetatable finds one for UISnapshotPoint, it is
			// pushed and lua_setmetatable(-2) pops it onto the class table.
			LuaInterface.LuaStatic.GetClassTable(L, typeof(UISnapshotPoint));

			if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UISnapshotPoint)))
			{
				LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			}

			// This new table becomes the type's metatable: name is set to UISnapshotPoint and __gc
			// to LuaStatic.GameObjectGC, so Lua's collector calls that handler for values carrying
			// this metatable.
			LuaInterface.LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushstring(L, "UISnapshotPoint");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

			LuaInterface.LuaDLL.lua_pushcfunction(L, gcFunction ?? (gcFunction = LuaInterface.LuaStatic.GameObjectGC));
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			// A second empty table; after createcstable runs it becomes the metatable's own
			// metatable.
			LuaInterface.LuaDLL.lua_newtable(L);

			// init table of c#
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// The stack is class table, metatable, empty table, createcstable. Each pushvalue(-4)
			// copies one of the first three in order, since each push shifts the next to -4.
			// pcall(3, 0) calls createcstable with them and drops any results.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);

			// The stack is now class table, metatable.
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			// The stack grows to class table, metatable, package, package.loaded, so the metatable
			// sits at -3 for each of the pushes that follow.
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3); // copy metatable
			LuaInterface.LuaDLL.lua_setfield(L, -2, "UISnapshotPoint"); // package.loaded["UISnapshotPoint"] = metatable
			// The global is set only when the mapper accepts the short name, whereas the
			// package.loaded entry is always written.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UISnapshotPoint"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "UISnapshotPoint"); // UISnapshotPoint = metatable
			}

			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UISnapshotPoint));
			// Pops class table, metatable, package, package.loaded and the copy pushed for
			// RegisterUserdataMetatable, assuming that call leaves its argument in place.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
	}
}
