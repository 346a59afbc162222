/*
 * Lets Lua read and write the instance field _isVisible and four static members of
 * ECPateTextComponent through get_/set_ native callbacks. Instance accessors expect the component
 * as Lua argument 1 and the new value as argument 2. Static accessors have no receiver, so their
 * value sits at argument 1. Register stores all ten callbacks in a method table keyed by their own
 * names. SetMtLink then builds the metatable, publishes it in package.loaded, and also sets it as
 * a global when the short name is valid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaECPateTextComponent
	{
		/// <summary>
		/// Holds a reference to the same dictionary instance as LuaStatic.objs rather than a
		/// separate collection.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get__isVisible(IntPtr L)
		{
			try
			{
				// Argument 1 must be an ECPateTextComponent; nil or any other type becomes null
				// and raises a Lua error with a traceback.
				ECPateTextComponent self = LuaInterface.Funcs.GetObj(L, 1) as ECPateTextComponent;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				// Pushes one boolean and reports one result to Lua.
				LuaInterface.LuaDLL.lua_pushboolean(L, self._isVisible);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set__isVisible(IntPtr L)
		{
			try
			{
				ECPateTextComponent self = LuaInterface.Funcs.GetObj(L, 1) as ECPateTextComponent;
				if (self == null)
				{
					LuaInterface.LuaStatic.traceback(L, "nullobj call");
					LuaInterface.LuaDLL.lua_error(L);
					return 1;
				}

				// Follows Lua truthiness: only nil, false or a missing argument store false, and
				// any other value, including the number 0, stores true.
				self._isVisible = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_gameCamera(IntPtr L)
		{
			try
			{
				// UnityEngine.Object overloads ==, so a destroyed camera also compares equal to
				// null and is pushed as plain null.
				if(ECPateTextComponent.gameCamera == null){
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}else{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, ECPateTextComponent.gameCamera);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_gameCamera(IntPtr L)
		{
			try
			{
				// Because this accessor is static, the value is argument 1. None or nil clears the
				// field. Any other value that is not a Camera makes the cast throw
				// InvalidCastException; the catch turns this into a Lua error, and the field keeps
				// its old value.
				if(!LuaInterface.LuaDLL.lua_isnoneornil (L, 1)){
					ECPateTextComponent.gameCamera = (UnityEngine.Camera)LuaInterface.Funcs.GetObj (L, 1);
				}else{
					ECPateTextComponent.gameCamera = null;
				}
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_uiCamera(IntPtr L)
		{
			try
			{
				if(ECPateTextComponent.uiCamera == null){
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}else{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, ECPateTextComponent.uiCamera);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_uiCamera(IntPtr L)
		{
			try
			{
				if(!LuaInterface.LuaDLL.lua_isnoneornil (L, 1)){
					// Follows the same rules as set_gameCamera: nil clears the field, and a
					// non-Camera value raises a Lua error without changing uiCamera.
					ECPateTextComponent.uiCamera = (UnityEngine.Camera)LuaInterface.Funcs.GetObj (L, 1);
				}else{
					ECPateTextComponent.uiCamera = null;
				}
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_hudRoot(IntPtr L)
		{
			try
			{
				// A destroyed Transform also compares equal to null under Unity's == overload and
				// is pushed as null.
				if(ECPateTextComponent.hudRoot == null){
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				}else{
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, ECPateTextComponent.hudRoot);
				}
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_hudRoot(IntPtr L)
		{
			try
			{
				if(!LuaInterface.LuaDLL.lua_isnoneornil (L, 1)){
					// A non-Transform argument makes the cast throw, so hudRoot is left unchanged
					// and Lua gets an error.
					ECPateTextComponent.hudRoot = (UnityEngine.Transform)LuaInterface.Funcs.GetObj (L, 1);
				}else{
					ECPateTextComponent.hudRoot = null;
				}
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int get_delatPos(IntPtr L)
		{
			try
			{
				// Vector3 is a struct, so WriteVector3ToLua receives a copy of the static field's
				// current value.
				LuaInterface.LuaStatic.WriteVector3ToLua(L, ECPateTextComponent.delatPos);
				return 1;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_delatPos(IntPtr L)
		{
			try
			{
                UnityEngine.Vector3 v;
				// The value comes from argument 1 because the field is static, and it is assigned
				// only after the read succeeds, so a read that throws leaves delatPos unchanged.
				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
				ECPateTextComponent.delatPos = v;
				return 0;
			}
			catch(Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}

		public static void Initialize(IntPtr L,LuaInitializeType initializeType)
		{
			// Only the phase named by initializeType runs; unlisted values fall through and do
			// nothing.
			switch(initializeType){
			case LuaInitializeType.LUA_REGISTER:
				Register (L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink (L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				LuaStringToTypeMapper.Instance.AddClassType(typeof(ECPateTextComponent));
				break;
			}
		}

		
		public static void Register(IntPtr L){
			LuaInterface.LuaDLL.setCurrentMtName ("ECPateTextComponent_");
			// Each function is stored under exactly its method name, formed as get_ or set_ plus
			// the member name. For example, the field _isVisible gives "get__isVisible" with a
			// double underscore, and Lua code must use that spelling.
			LuaInterface.LuaDLL.lua_newtable (L);
			LuaInterface.LuaDLL.lua_pushcfunction(L, get__isVisible);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get__isVisible");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set__isVisible);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set__isVisible");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_gameCamera);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_gameCamera");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_gameCamera);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_gameCamera");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_uiCamera);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_uiCamera);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_hudRoot);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_hudRoot");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_hudRoot);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_hudRoot");
			LuaInterface.LuaDLL.lua_pushcfunction(L, get_delatPos);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_delatPos");
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_delatPos);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_delatPos");
			LuaInterface.LuaStatic.RegisterClassTable (L, typeof(ECPateTextComponent));
			LuaInterface.LuaDLL.lua_pop (L, 1);
		}
		
		public static void SetMtLink(IntPtr L){
			LuaInterface.LuaDLL.setCurrentMtName ("ECPateTextComponent_");
			LuaInterface.LuaStatic.GetClassTable (L, typeof(ECPateTextComponent));
			if (LuaInterface.LuaStatic.GetClassMetatable (L, typeof(ECPateTextComponent))) {
				LuaInterface.LuaDLL.lua_setmetatable (L, -2);
			}
			//set golua meatable		
			LuaInterface.LuaDLL.lua_newtable (L);
			LuaInterface.LuaDLL.lua_pushstring (L, "ECPateTextComponent");
			LuaInterface.LuaDLL.lua_setfield (L, -2, "name");        
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// create self table
			LuaInterface.LuaDLL.lua_newtable (L);
			// get create func
			LuaInterface.LuaDLL.lua_getglobal (L, "createcstable");
			// These three pushes copy the class table, the metatable and the self table in that
			// order, so createcstable receives them as its three arguments and returns nothing.
			LuaInterface.LuaDLL.lua_pushvalue (L, -4);
			LuaInterface.LuaDLL.lua_pushvalue (L, -4);
			LuaInterface.LuaDLL.lua_pushvalue (L, -4);
			LuaInterface.LuaDLL.lua_pcall (L, 3, 0, 0);
			LuaInterface.LuaDLL.lua_setmetatable (L, -2);
			LuaInterface.LuaDLL.lua_getglobal (L, "package");
			LuaInterface.LuaDLL.lua_getfield (L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue (L, -3);
			LuaInterface.LuaDLL.lua_setfield (L, -2, "ECPateTextComponent");
			// package.loaded always receives the metatable, but the global of the same name is set
			// only when IsValidTypeShortName accepts the name.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECPateTextComponent")) {
				LuaInterface.LuaDLL.lua_pushvalue (L, -3);
				LuaInterface.LuaDLL.lua_setglobal (L, "ECPateTextComponent");
			}
			LuaInterface.LuaDLL.lua_pushvalue (L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable (L, typeof(ECPateTextComponent));
			// Pops the class table, the metatable, package, package.loaded and the copy pushed for
			// RegisterUserdataMetatable.
			LuaInterface.LuaDLL.lua_pop (L, 5);
		}
		
	}
}
