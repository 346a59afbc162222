/*
 * Exposes MainPostCamera's postShader, PostCullMask, CullMask and postCam members to Lua as
 * get_/set_ C functions, each taking the target object as its first Lua argument. Initialize runs
 * once per LuaInitializeType phase. Register stores the accessors in a class table keyed by
 * typeof(MainPostCamera), and SetMtLink later fetches that table by the same type key and builds a
 * table published through package.loaded and optionally a global. The type-name phase records the
 * type for short-name lookup. Every accessor raises a missing or wrongly typed target as a Lua
 * error and turns C# exceptions into Lua errors through wlua_error.
 */
namespace LuaGenerated
{
	using System;
	using LuaInterface;

	public class LuaMainPostCamera
	{
		public LuaMainPostCamera()
		{
		}

		/// <summary>
		/// Returns one Lua value: the shader as pushed by AddGameObject2Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_postShader(IntPtr L)
		{
			try
			{
				// The as-cast turns a missing argument 1, or any value that is not a
				// MainPostCamera, into null.
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				// A null target is raised as a Lua error after traceback records the message
				// "nullobj call".
				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// A null field is passed to AddGameObject2Lua as an explicit null, so Lua receives
				// whatever that helper pushes for null.
				if (self.postShader == null)
					LuaStatic.AddGameObject2Lua(L, null);
				else
					LuaStatic.AddGameObject2Lua(L, self.postShader);

				return 1;
			}
			catch (Exception e)
			{
				// Any C# exception thrown above, such as a failed cast, is turned by wlua_error
				// into the Lua-side error result.
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Takes the target and the new shader, and returns no Lua values.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_postShader(IntPtr L)
		{
			try
			{
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// A missing or nil argument 2 clears the field. Any other value is cast straight
				// to Shader, so a value of another type throws InvalidCastException, reaches the
				// catch and leaves the field unchanged.
				if (!LuaDLL.lua_isnoneornil(L, 2))
					self.postShader = (UnityEngine.Shader)LuaInterface.Funcs.GetObj(L, 2);
				else
					self.postShader = null;

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_PostCullMask(IntPtr L)
		{
			try
			{
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Pushes the mask as a Lua integer, which is the single result.
				LuaDLL.lua_pushinteger(L, self.PostCullMask);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_PostCullMask(IntPtr L)
		{
			try
			{
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// lua_tointeger yields 0 for a value that is neither a number nor a numeric
				// string. A table or nil therefore stores 0, and the string "256" stores 256.
				self.PostCullMask = (int)LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_CullMask(IntPtr L)
		{
			try
			{
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, self.CullMask);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_CullMask(IntPtr L)
		{
			try
			{
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Same conversion as set_PostCullMask: a missing or non-numeric argument 2 stores
				// 0.
				self.CullMask = (int)LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_postCam(IntPtr L)
		{
			try
			{
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Same null handling as get_postShader.
				if (self.postCam == null)
					LuaStatic.AddGameObject2Lua(L, null);
				else
					LuaStatic.AddGameObject2Lua(L, self.postCam);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_postCam(IntPtr L)
		{
			try
			{
				MainPostCamera self = LuaInterface.Funcs.GetObj(L, 1) as MainPostCamera;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// nil clears postCam. A value that is not a Camera throws in the cast and leaves
				// postCam as it was.
				if (!LuaDLL.lua_isnoneornil(L, 2))
					self.postCam = (UnityEngine.Camera)LuaInterface.Funcs.GetObj(L, 2);
				else
					self.postCam = null;

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Each call handles one phase, and a LuaInitializeType value without a case is ignored.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					{
						Register(L);
						break;
					}

				case LuaInitializeType.LUA_SET_MTLINK:
					{
						SetMtLink(L);
						break;
					}

				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					{
						LuaStringToTypeMapper.Instance.AddClassType(typeof(MainPostCamera));
						break;
					}
			}
		}

		/// <summary>
		/// The table built here maps each accessor name to its C function, and each of those
		/// functions expects the object as argument 1.
		/// </summary>
		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("MainPostCamera_");
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_postShader);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_postShader");
			LuaDLL.lua_pushcfunction(L, set_postShader);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_postShader");
			LuaDLL.lua_pushcfunction(L, get_PostCullMask);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_PostCullMask");
			LuaDLL.lua_pushcfunction(L, set_PostCullMask);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_PostCullMask");
			LuaDLL.lua_pushcfunction(L, get_CullMask);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_CullMask");
			LuaDLL.lua_pushcfunction(L, set_CullMask);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_CullMask");
			LuaDLL.lua_pushcfunction(L, get_postCam);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_postCam");
			LuaDLL.lua_pushcfunction(L, set_postCam);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_postCam");

			// RegisterClassTable files the table under typeof(MainPostCamera), the key SetMtLink
			// later looks up. The pop then drops the table pushed above.
			LuaStatic.RegisterClassTable(L, typeof(MainPostCamera));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("MainPostCamera_");
			// The stack now holds the class table. When a class metatable exists, it is pushed and
			// set on the class table, which pops it again.
			LuaStatic.GetClassTable(L, typeof(MainPostCamera));

			if (LuaStatic.GetClassMetatable(L, typeof(MainPostCamera)))
				LuaDLL.lua_setmetatable(L, -2);


			// The new table gets a name field and a __gc handler. After createcstable runs, a
			// fresh empty table pushed below becomes its metatable.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "MainPostCamera");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue -4 reaches the next of the three tables because the previous copy
			// raised the top. createcstable therefore receives the class table, the new table and
			// the fresh table, in that order, and the pcall asks for no results.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);

			// The new table is stored as package.loaded.MainPostCamera. It is also stored as a
			// global, but only when IsValidTypeShortName accepts the name.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "MainPostCamera");

			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("MainPostCamera"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "MainPostCamera");
			}

			// A further copy of the new table goes to RegisterUserdataMetatable. pop(5) then
			// removes the class table, the new table, package, package.loaded and that copy.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(MainPostCamera));

			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, read once when this class is
		/// initialized.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	}
}
