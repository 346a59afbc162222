/*
 * Exposes AnimEvent to Lua with one method, SetMsgTable, which stores two Lua tables as registry
 * references on the AnimEvent instance. Register and SetMtLink build the method table and the type
 * table by the same stack steps as the other generated wrappers, and Initialize dispatches to them
 * by phase.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaAnimEvent
	{
		/// <summary>
		/// Registered under the name SetMsgTable; it only adds a second catch around the worker,
		/// which already handles its own exceptions.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int extra_SetMsgTable(System.IntPtr L)
		{
			try
			{
				return SetMsgTable(L);
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(AnimEvent));
					break;
			}
		}

		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("AnimEvent_");
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, extra_SetMsgTable);
			LuaDLL.wlua_setcfuncfield(L, -2, "SetMsgTable");
			LuaStatic.RegisterClassTable(L, typeof(AnimEvent));
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("AnimEvent_");
			LuaStatic.GetClassTable(L, typeof(AnimEvent));

			if (LuaStatic.GetClassMetatable(L, typeof(AnimEvent)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "AnimEvent");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);

			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "AnimEvent");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AnimEvent"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "AnimEvent");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(AnimEvent));
			LuaDLL.lua_pop(L, 5);
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetMsgTable(System.IntPtr L)
		{
			string __e_out_message = "";

			try
			{
				// Unlike the Funcs.GetObj lookups elsewhere, the receiver is found by using the
				// userdata address in slot 1 as the long key into LuaStatic.objs; an address not
				// in the dictionary raises a traceback error.
				System.IntPtr __tag__ = LuaDLL.lua_touserdata(L, 1);
				AnimEvent obj = null;
				object __u_u_ = null;

				if (LuaStatic.objs.TryGetValue(__tag__.ToInt64(), out __u_u_))
				{
					// A stored object of another type makes this cast throw, which ends in the
					// catch below.
					obj = (AnimEvent)__u_u_;
				}
				else
				{
					LuaStatic.traceback(L, "Lua traceback:");
					LuaDLL.lua_error(L);
					return 1;
				}

				if (!LuaDLL.lua_istable(L, 2))
				{
					LuaStatic.traceback(L, "SetMsgTable #2 must be a table");
					LuaDLL.lua_error(L);
					return 1;
				}

				if (!LuaDLL.lua_istable(L, 3))
				{
					LuaStatic.traceback(L, "SetMsgTable #3 must be a table");
					LuaDLL.lua_error(L);
					return 1;
				}

				// Each pushvalue copies an argument and luaL_ref pops that copy, so slots 2 and 3
				// stay in place and the stack height is unchanged.
				LuaDLL.lua_pushvalue(L, 2);
				// The references keep both tables alive until they are released with luaL_unref.
				// Calling this again makes new references and does not free the old ones.
				int objectReference1 = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
				LuaDLL.lua_pushvalue(L, 3);
				int objectReference2 = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

				obj.SetMsgTable(objectReference1, objectReference2);
				return 0;
			}
			catch (Exception e)
			{
				// The full exception text, including its stack trace, becomes the message raised
				// after the try block instead of going through wlua_error.
				__e_out_message = e.ToString();
			}

			LuaStatic.traceback(L, __e_out_message);
			LuaDLL.lua_error(L);
			return 1;
		}
	}
}
