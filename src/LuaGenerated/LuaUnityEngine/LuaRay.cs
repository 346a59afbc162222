/*
 * Exposes UnityEngine.Ray to Lua as native callbacks. Each getter unboxes the ray at stack slot 1
 * and pushes one field. Each setter changes its copy and writes it back with Funcs.ModifyValue.
 * Initialize dispatches by phase. Register builds the table of these callbacks and hands it to
 * LuaStatic.RegisterClassTable. SetMtLink fetches that class table by type, builds a named table
 * with a __gc handler, wires it through the Lua function createcstable and publishes it in
 * package.loaded, and also as the global Ray when the mapper accepts that short name.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
namespace LuaGenerated.LuaUnityEngine
{
	public class LuaRay
	{
        /// <summary>
        /// Holds the same Dictionary instance as LuaStatic.objs; readonly fixes only the reference,
        /// so entries can still change through either name.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		/// <summary>
		/// Marks the method for use as a native Lua callback; the returned int is the count of
		/// results left on the Lua stack, here one Vector3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_origin(System.IntPtr L)
		{
			try
			{
				UnityEngine.Ray _from = (UnityEngine.Ray) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector3ToLua(L, _from.origin);
				return 1;
			}
			catch (System.Exception e)
			{
				// Any managed exception, such as a failed cast when slot 1 is not a Ray, goes to
				// wlua_error instead of unwinding into the Lua C code.
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_origin(System.IntPtr L)
		{
			try
			{
				// Ray is a struct, so the cast unboxes a copy; assigning origin changes only this
				// local copy.
				UnityEngine.Ray _this = (UnityEngine.Ray) Funcs.GetObj(L, 1);
				UnityEngine.Vector3 _v;
				_v = default(UnityEngine.Vector3);
				_v = LuaStatic.ReadVector3FromLua(L, 2);
				_this.origin = _v;
				// Stores the modified copy back at slot 1; without it the Lua value would keep the
				// old origin.
				Funcs.ModifyValue(L, 1, _this);
				// Zero results: a setter pushes nothing.
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_direction(System.IntPtr L)
		{
			try
			{
				UnityEngine.Ray _from = (UnityEngine.Ray) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector3ToLua(L, _from.direction);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_direction(System.IntPtr L)
		{
			try
			{
				UnityEngine.Ray _this = (UnityEngine.Ray) Funcs.GetObj(L, 1);
				UnityEngine.Vector3 _v;
				_v = default(UnityEngine.Vector3);
				_v = LuaStatic.ReadVector3FromLua(L, 2);
				// Unity's Ray normalizes an assigned direction, so (0,3,0) from Lua is stored as
				// (0,1,0).
				_this.direction = _v;
				Funcs.ModifyValue(L, 1, _this);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int GetPoint(System.IntPtr L)
		{
			try
			{
				UnityEngine.Ray _this = (UnityEngine.Ray) Funcs.GetObj(L, 1);
				float _distance = 0f;
				// The distance is narrowed to float; for example, origin (0,0,0), direction
				// (1,0,0) and distance 2 give the point (2,0,0), pushed as the single result.
				_distance = (float) LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 o = _this.GetPoint(_distance);
				LuaStatic.WriteVector3ToLua(L, o);
				Funcs.ModifyValue(L, 1, _this);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ToString(System.IntPtr L)
		{
			try
			{
				UnityEngine.Ray _this = (UnityEngine.Ray) Funcs.GetObj(L, 1);
				string s = _this.ToString();
				LuaDLL.lua_pushstring(L, s);
				Funcs.ModifyValue(L, 1, _this);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int ToString_2(System.IntPtr L)
		{
			try
			{
				UnityEngine.Ray _this = (UnityEngine.Ray) Funcs.GetObj(L, 1);
				string _format = null;
				// Slot 2 is the format string for Ray.ToString(format); this overload is
				// registered as ToString_2 because one table cannot hold two functions under the
				// key ToString.
				_format = LuaDLL.lua_tostring(L, 2);
				string s = _this.ToString(_format);
				LuaDLL.lua_pushstring(L, s);
				Funcs.ModifyValue(L, 1, _this);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// Values of initializeType other than the three listed cases do nothing.
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
				{
					Register(L);
				}
				break;

				case LuaInitializeType.LUA_SET_MTLINK:
				{
					SetMtLink(L);
				}
				break;

				case LuaInitializeType.LUA_ADD_TYPE_NAME:
				{
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Ray));
				}
				break;

			}
		}

		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("Ray_");
			// Each wlua_setcfuncfield below stores the function just pushed into this table, found
			// at index -2.
			LuaDLL.lua_newtable(L);
			// get origin
			LuaDLL.lua_pushcfunction(L, get_origin);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_origin");
			// set origin
			LuaDLL.lua_pushcfunction(L, set_origin);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_origin");
			// get direction
			LuaDLL.lua_pushcfunction(L, get_direction);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_direction");
			// set direction
			LuaDLL.lua_pushcfunction(L, set_direction);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_direction");
			// GetPoint
			LuaDLL.lua_pushcfunction(L, GetPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetPoint");
			// ToString
			LuaDLL.lua_pushcfunction(L, ToString);
            LuaDLL.wlua_setcfuncfield(L, -2, "ToString");
			// ToString
			LuaDLL.lua_pushcfunction(L, ToString_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "ToString_2");
            // The pop after this removes the one table this method created.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Ray));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("Ray_");
			// When a class metatable exists it is attached to the class table, which
			// lua_setmetatable leaves on the stack.
			LuaStatic.GetClassTable(L, typeof(UnityEngine.Ray));
			if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Ray)))
			{
				LuaDLL.lua_setmetatable(L, -2);	
			}
			// Builds the table Lua sees as Ray, with name set to "Ray" and __gc set to
			// LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "Ray");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // The three pushvalue -4 calls pass the class table, the named table and the new empty
            // table to createcstable in that order; results are discarded.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
			// Storing the named table in package.loaded lets require("UnityEngine.Ray") return it
			// without loading a file.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UnityEngine.Ray");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("Ray"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "Ray");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Ray));
			// Pops five values: the class table, the named table, package, package.loaded and the
			// extra copy pushed above.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
