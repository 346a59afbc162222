/*
 * Exposes MaterialFx's mode, clip, propertyNames and isColor members to Lua as get_/set_ C
 * functions, with the target object as Lua argument 1. mode crosses as the integer value of its
 * enum, and clip crosses as a pushed object. The two arrays cross as 1-based Lua sequences, and
 * each setter rebuilds them into a brand-new array. Registration follows the same three phases as
 * LuaMainPostCamera: Register stores the accessor table by type, SetMtLink builds and publishes
 * the metatable, and the type-name phase records MaterialFx for short-name lookup.
 */
namespace LuaGenerated
{
	using System;
	using LuaInterface;

	public class LuaMaterialFx
	{
		public LuaMaterialFx()
		{
		}

		/// <summary>
		/// Pushes mode as its underlying integer, which is the single result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_mode(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				// A missing or non-MaterialFx argument 1 raises a Lua error with the "nullobj
				// call" traceback message.
				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				LuaDLL.lua_pushinteger(L, (int)self.mode);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_mode(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The integer is cast straight to the enum, so a number that names no Mode member
				// is stored as it is. A non-numeric value stores 0.
				self.mode = (MaterialFx.Mode)LuaDLL.lua_tointeger(L, 2);

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_clip(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// A null field is pushed as null through the same helper.
				if (self.clip == null)
					LuaStatic.AddGameObject2Lua(L, null);
				else
					LuaStatic.AddGameObject2Lua(L, self.clip);

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_clip(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// A nil or missing argument clears clip. A value that is not an AnimationClip
				// throws in the cast, and the field keeps its value.
				if (!LuaDLL.lua_isnoneornil(L, 2))
					self.clip = (UnityEngine.AnimationClip)LuaInterface.Funcs.GetObj(L, 2);
				else
					self.clip = null;

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_propertyNames(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Builds a 1-based sequence. After a name and then its index are pushed,
				// lua_insert swaps them so settable finds the key below the value. With two names
				// the stack goes table,name,1 to table,1,name to table, giving {[1]=first,
				// [2]=second}.
				int index = 0;
				LuaDLL.lua_newtable(L);
				// A null array throws in foreach and is reported through wlua_error, while an
				// empty array returns an empty table.
				foreach (string name in self.propertyNames)
				{
					LuaDLL.lua_pushstring(L, name);
					++index;
					LuaDLL.lua_pushnumber(L, index);
					LuaDLL.lua_insert(L, -2);

					LuaDLL.lua_settable(L, -3);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_propertyNames(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// The array is replaced whole, never merged. lua_objlen gives the length of
				// argument 2, and entries 1..length are read through lua_gettable. For {"a","b"}
				// the length is 2 and the result is [a, b]; an empty table yields an empty array,
				// not null.
				System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
				int length = LuaDLL.lua_objlen(L, 2);
				int i;
				for (i = 0; i < length; i++)
				{
					string value = null;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					// lua_tostring converts numbers to strings and returns null for values such as
					// booleans or tables, so those entries become null elements.
					value = LuaDLL.lua_tostring(L, -1);
					// Popping each fetched value keeps the stack from growing across iterations.
					LuaDLL.lua_pop(L, 1);

					values.Add(value);
				}
				self.propertyNames = values.ToArray();

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_isColor(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Same 1-based table layout as get_propertyNames, with Lua booleans as the values.
				int index = 0;
				LuaDLL.lua_newtable(L);
				foreach (bool flag in self.isColor)
				{
					LuaDLL.lua_pushboolean(L, flag);
					++index;
					LuaDLL.lua_pushnumber(L, index);
					LuaDLL.lua_insert(L, -2);

					LuaDLL.lua_settable(L, -3);
				}

				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_isColor(IntPtr L)
		{
			try
			{
				MaterialFx self = LuaInterface.Funcs.GetObj(L, 1) as MaterialFx;

				if (self == null)
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}

				System.Collections.Generic.List<bool> values = new System.Collections.Generic.List<bool>();
				int length = LuaDLL.lua_objlen(L, 2);
				int i;
				for (i = 0; i < length; i++)
				{
					bool value = false;
					LuaDLL.lua_pushinteger(L, i + 1);
					LuaDLL.lua_gettable(L, 2);
					// lua_toboolean follows Lua truthiness: only nil and false give false. A 0 in
					// the table becomes true, and a nil entry within the length becomes false.
					value = LuaDLL.lua_toboolean(L, -1);
					LuaDLL.lua_pop(L, 1);

					values.Add(value);
				}
				self.isColor = values.ToArray();

				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Phases without a case do nothing.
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
						LuaStringToTypeMapper.Instance.AddClassType(typeof(MaterialFx));
						break;
					}
			}
		}

		/// <summary>
		/// All eight accessors go into one table keyed by their own names. RegisterClassTable files
		/// that table under typeof(MaterialFx), where SetMtLink finds it, and the pop drops the
		/// table pushed here.
		/// </summary>
		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("MaterialFx_");
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_mode);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_mode");
			LuaDLL.lua_pushcfunction(L, set_mode);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_mode");
			LuaDLL.lua_pushcfunction(L, get_clip);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_clip");
			LuaDLL.lua_pushcfunction(L, set_clip);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_clip");
			LuaDLL.lua_pushcfunction(L, get_propertyNames);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_propertyNames");
			LuaDLL.lua_pushcfunction(L, set_propertyNames);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_propertyNames");
			LuaDLL.lua_pushcfunction(L, get_isColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_isColor");
			LuaDLL.lua_pushcfunction(L, set_isColor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_isColor");

			LuaStatic.RegisterClassTable(L, typeof(MaterialFx));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("MaterialFx_");
			// The class table ends up at the bottom of the stack, with its class metatable
			// attached when GetClassMetatable finds one.
			LuaStatic.GetClassTable(L, typeof(MaterialFx));

			if (LuaStatic.GetClassMetatable(L, typeof(MaterialFx)))
				LuaDLL.lua_setmetatable(L, -2);


			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "MaterialFx");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// This fresh table and the two below it are copied in turn by the three pushvalue -4
			// calls, each reaching one deeper as the top rises. After createcstable returns with
			// no results, lua_setmetatable makes this fresh table the metatable of the named
			// table.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// Exposes the instance metatable through package.loaded so require("MaterialFx") finds
			// it.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "MaterialFx");

			// The global is set only when the mapper accepts the short name, while package.loaded
			// is set in every case.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("MaterialFx"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "MaterialFx");
			}

			// RegisterUserdataMetatable receives another copy of the named table on top of the
			// stack.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(MaterialFx));

			// Five values remain: class table, metatable, package, package.loaded and the copy.
			LuaDLL.lua_pop(L, 5);
		}

		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, read once at class
		/// initialization, as in LuaMainPostCamera.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	}
}
