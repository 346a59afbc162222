/*
 * Exposes UnityEngine.RaycastHit to Lua as native callbacks that read or write one field of the
 * hit at stack slot 1. Vector fields go through LuaStatic's Vector3 and Vector2 helpers. Distance
 * and triangleIndex go as plain Lua numbers. The collider, rigidbody and transform are pushed by
 * AddGameObject2Lua. Setters change an unboxed copy and must call Funcs.ModifyValue to store it
 * back. Register collects the callbacks into a class table. SetMtLink, run in a separate phase,
 * builds the named table, links it through createcstable and publishes it as a module, and as the
 * global RaycastHit when the mapper accepts the short name.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
namespace LuaGenerated.LuaUnityEngine
{
	public class LuaRaycastHit
	{
        /// <summary>
        /// Another name for the shared LuaStatic.objs dictionary, not a separate store.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_point(System.IntPtr L)
		{
			try
			{
				// The cast unboxes a copy of the struct; reading from the copy is enough for a
				// getter, so nothing is written back.
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector3ToLua(L, _from.point);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_point(System.IntPtr L)
		{
			try
			{
				// Changes to this unboxed copy stay local until ModifyValue below replaces the
				// value held at slot 1.
				UnityEngine.RaycastHit _this = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				UnityEngine.Vector3 _v;
				_v = default(UnityEngine.Vector3);
				_v = LuaStatic.ReadVector3FromLua(L, 2);
				_this.point = _v;
				Funcs.ModifyValue(L, 1, _this);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_normal(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector3ToLua(L, _from.normal);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_normal(System.IntPtr L)
		{
			try
			{
				// No length check is made, so any Vector3 from Lua, including a zero vector, is
				// stored as the normal.
				UnityEngine.RaycastHit _this = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				UnityEngine.Vector3 _v;
				_v = default(UnityEngine.Vector3);
				_v = LuaStatic.ReadVector3FromLua(L, 2);
				_this.normal = _v;
				Funcs.ModifyValue(L, 1, _this);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_barycentricCoordinate(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector3ToLua(L, _from.barycentricCoordinate);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_barycentricCoordinate(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _this = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				UnityEngine.Vector3 _v;
				_v = default(UnityEngine.Vector3);
				_v = LuaStatic.ReadVector3FromLua(L, 2);
				_this.barycentricCoordinate = _v;
				Funcs.ModifyValue(L, 1, _this);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_distance(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				// The float distance widens to a Lua number without loss.
				LuaDLL.lua_pushnumber(L, _from.distance);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_distance(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _this = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				// Narrowed to float on write, so 0.1 from Lua is stored as the nearest float, and
				// a later get_distance returns about 0.10000000149.
				_this.distance = (float) LuaDLL.lua_tonumber(L, 2);
				Funcs.ModifyValue(L, 1, _this);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_triangleIndex(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				// Pushed as a Lua integer; with only a getter registered, Lua cannot change it.
				LuaDLL.lua_pushinteger(L, _from.triangleIndex);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_textureCoord(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				// Texture coordinates are Vector2 and use the two-component helper; like the other
				// coordinate getters it has no setter.
				LuaStatic.WriteVector2ToLua(L, _from.textureCoord);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_textureCoord2(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector2ToLua(L, _from.textureCoord2);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_textureCoord1(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector2ToLua(L, _from.textureCoord1);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_lightmapCoord(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				LuaStatic.WriteVector2ToLua(L, _from.lightmapCoord);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_collider(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				// Unity's == treats a destroyed collider as null, so a hit on a destroyed object
				// passes plain null to AddGameObject2Lua instead of the dead object.
				if (_from.collider == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, _from.collider);
				}
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_rigidbody(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				// Unity reports the rigidbody as null both when the collider has none and when the
				// collider is gone; either way null is passed on.
				if (_from.rigidbody == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, _from.rigidbody);
				}
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_transform(System.IntPtr L)
		{
			try
			{
				UnityEngine.RaycastHit _from = (UnityEngine.RaycastHit) Funcs.GetObj(L, 1);
				// In Unity, transform is the rigidbody's transform when there is one, otherwise
				// the collider's; the same null rule applies.
				if (_from.transform == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, _from.transform);
				}
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			// SetMtLink fetches the class table by type, which Register stored through
			// RegisterClassTable.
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
					// Records the type in LuaStringToTypeMapper; SetMtLink later asks the same
					// mapper whether the short name RaycastHit is valid before creating a global.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.RaycastHit));
				}
				break;

			}
		}

		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("RaycastHit_");
			// Fields with setters get a get_ and set_ pair; triangleIndex, the coordinate fields
			// and the three object references get getters only.
			LuaDLL.lua_newtable(L);
			// Field, get_point
			LuaDLL.lua_pushcfunction(L, get_point);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_point");
			// Field, set_point
			LuaDLL.lua_pushcfunction(L, set_point);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_point");
			// Field, get_normal
			LuaDLL.lua_pushcfunction(L, get_normal);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normal");
			// Field, set_normal
			LuaDLL.lua_pushcfunction(L, set_normal);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normal");
			// Field, get_barycentricCoordinate
			LuaDLL.lua_pushcfunction(L, get_barycentricCoordinate);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_barycentricCoordinate");
			// Field, set_barycentricCoordinate
			LuaDLL.lua_pushcfunction(L, set_barycentricCoordinate);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_barycentricCoordinate");
			// Field, get_distance
			LuaDLL.lua_pushcfunction(L, get_distance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_distance");
			// Field, set_distance
			LuaDLL.lua_pushcfunction(L, set_distance);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_distance");
			// Field, get_triangleIndex
			LuaDLL.lua_pushcfunction(L, get_triangleIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_triangleIndex");
			// Field, get_textureCoord
			LuaDLL.lua_pushcfunction(L, get_textureCoord);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_textureCoord");
			// Field, get_textureCoord2
			LuaDLL.lua_pushcfunction(L, get_textureCoord2);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_textureCoord2");
			// Field, get_textureCoord1
			LuaDLL.lua_pushcfunction(L, get_textureCoord1);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_textureCoord1");
			// Field, get_lightmapCoord
			LuaDLL.lua_pushcfunction(L, get_lightmapCoord);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lightmapCoord");
			// Field, get_collider
			LuaDLL.lua_pushcfunction(L, get_collider);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_collider");
			// Field, get_rigidbody
			LuaDLL.lua_pushcfunction(L, get_rigidbody);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rigidbody");
			// Field, get_transform
			LuaDLL.lua_pushcfunction(L, get_transform);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_transform");
            // The class table is recorded against the RaycastHit type; the pop after it removes
            // this method's own copy from the stack.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.RaycastHit));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("RaycastHit_");
			// When GetClassMetatable reports a metatable, it is pushed, attached to the class
			// table and popped again.
			LuaStatic.GetClassTable(L, typeof(UnityEngine.RaycastHit));
			if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.RaycastHit)))
			{
				LuaDLL.lua_setmetatable(L, -2);	
			}
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "RaycastHit");
			LuaDLL.lua_setfield(L, -2, "name");
			// LuaStatic.GameObjectGC is the same __gc handler the Ray binding uses.
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Before the call the stack ends in: class table, named table, empty table,
            // createcstable; each pushvalue -4 copies the next of the first three.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // The empty table passed to createcstable becomes the metatable of the named table.
            LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// package.loaded["UnityEngine.RaycastHit"] now holds the named table, so require of
			// that name returns it.
			LuaDLL.lua_setfield(L, -2, "UnityEngine.RaycastHit");
			// If the mapper rejects the short name, Lua reaches the type only through the module
			// name.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("RaycastHit"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "RaycastHit");
			}
			LuaDLL.lua_pushvalue(L, -3);
			// The copy at the top is the named table, handed to RegisterUserdataMetatable for this
			// type.
			LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.RaycastHit));
			// Clears the remaining five slots: class table, named table, package, package.loaded
			// and that copy.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
