/*
 * Exposes the SpringPosition component to Lua scripts. Each field has a get_ and set_ callback
 * that reads the component from Lua argument 1 and converts values through the LuaStatic and
 * LuaDLL helpers. Begin wraps the static factory. Every callback catches exceptions and turns them
 * into Lua errors with wlua_error. Initialize runs in phases: Register builds the table of
 * callbacks and hands it to RegisterClassTable. SetMtLink then fetches the class table again,
 * wires its metatables and publishes it in package.loaded and, when allowed, as a global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
	public class LuaSpringPosition
    {
        /// <summary>
        /// This field holds the same dictionary instance as LuaStatic.objs, so entries are shared
        /// rather than copied.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
	    static lua_CFunction cachedFunction1 = null;
	    static lua_CFunction cachedFunction2 = null;
	    static lua_CFunction cachedFunction3 = null;
	    static lua_CFunction cachedFunction4 = null;
	    static lua_CFunction cachedFunction5 = null;
	    static lua_CFunction cachedFunction6 = null;
	    static lua_CFunction cachedFunction7 = null;
	    static lua_CFunction cachedFunction8 = null;
	    static lua_CFunction cachedFunction9 = null;
	    static lua_CFunction cachedFunction10 = null;
	    static lua_CFunction cachedFunction11 = null;
	    static lua_CFunction cachedFunction12 = null;
	    static lua_CFunction cachedFunction13 = null;
	    static lua_CFunction cachedFunction14 = null;

	/// <summary>
	/// Pushes the static SpringPosition.current as one return value. A null or destroyed component
	/// is passed on as null, so AddGameObject2Lua decides what Lua receives.
	/// </summary>
	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int get_current(IntPtr L) 
	{
		try
		{
			// The cast to UnityEngine.Object makes the comparison use Unity's equality, which also
			// treats a destroyed component as null.
			if((UnityEngine.Object)SpringPosition.current == null)
			{
				LuaStatic.AddGameObject2Lua(L, null);
			}
			else
			{
				LuaStatic.AddGameObject2Lua(L, SpringPosition.current);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	/// <summary>
	/// A nil or absent argument clears SpringPosition.current. Any other value must be a
	/// SpringPosition: the explicit cast throws for other types, and wlua_error reports it. Nothing
	/// is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int set_current(IntPtr L) 
	{
		try
		{
			if(!LuaDLL.lua_isnoneornil(L,1))
			{
				SpringPosition arg0 = (SpringPosition)Funcs.GetObj(L, 1);
				SpringPosition.current = arg0;
			}
			else
			{
				SpringPosition.current = null;
			}
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int get_target(IntPtr L) 
	{
		try
		{
			// The `as` cast yields null for a wrong type, so a non-SpringPosition first argument
			// takes the same "nullobj call" path as a destroyed component.
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				// Pushes a traceback carrying "nullobj call" and raises it as a Lua error instead
				// of touching the missing object.
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			else
			{
				LuaStatic.WriteVector3ToLua(L, o.target);
				return 1;
			}
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int set_target(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			Vector3 arg0 = new Vector3();
			// The vector comes from Lua argument 2 and replaces the zero-initialised value.
			arg0 = LuaStatic.ReadVector3FromLua(L, 2);
			o.target = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int get_strength(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushnumber(L, o.strength);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int set_strength(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// As in the Lua C API, lua_tonumber yields 0 for a value that is not a number or
			// numeric string, so set_strength(o, "abc") stores 0f. The double is narrowed to
			// float.
			float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
			o.strength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int get_worldSpace(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushboolean(L, o.worldSpace);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int set_worldSpace(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			// Lua truthiness applies here: only nil and false give false, so passing 0 or "" sets
			// worldSpace to true.
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			o.worldSpace = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int get_ignoreTimeScale(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushboolean(L, o.ignoreTimeScale);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int set_ignoreTimeScale(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			o.ignoreTimeScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int get_updateScrollView(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			LuaDLL.lua_pushboolean(L, o.updateScrollView);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int set_updateScrollView(IntPtr L) 
	{
		try
		{
			SpringPosition o = Funcs.GetObj(L, 1) as SpringPosition;
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			bool arg0 = LuaDLL.lua_toboolean(L, 2);
			o.updateScrollView = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	/// <summary>
	/// Reads a GameObject (nil allowed) at 1, a Vector3 at 2 and a number at 3. It calls
	/// SpringPosition.Begin and pushes the returned component, or AddGameObject2Lua's result for
	/// null, as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int Begin(IntPtr L) 
	{
		try
		{
			GameObject arg0 =null;
			if(!LuaDLL.lua_isnoneornil(L,1))
			{
				// The explicit cast throws for a non-GameObject argument, which ends in wlua_error
				// rather than a null target.
				arg0 = (GameObject)Funcs.GetObj(L, 1);
			}
			else
			{
				arg0 =null;
			}
			Vector3 arg1 = new Vector3();
			{
				Vector3 a1 = LuaStatic.ReadVector3FromLua(L, 2);
				arg1=a1;
			}
			float arg2 =0f;
			arg2 = (float)LuaDLL.lua_tonumber(L, 3);
			SpringPosition o = SpringPosition.Begin(arg0, arg1, arg2);
			if((UnityEngine.Object)o == null)
			{
				LuaStatic.AddGameObject2Lua(L, null);
			}
			else
			{
				LuaStatic.AddGameObject2Lua(L, o);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	/// <summary>
	/// Any other initializeType value does nothing.
	/// </summary>
	static public void Initialize(IntPtr L, LuaInitializeType initializeType)
	{
	     if(initializeType == LuaInitializeType.LUA_REGISTER){ Register(L); }
		else if(initializeType == LuaInitializeType.LUA_SET_MTLINK){ SetMtLink(L); }
		else if(initializeType == LuaInitializeType.LUA_ADD_TYPE_NAME){ LuaStringToTypeMapper.Instance.AddClassType(typeof(SpringPosition)); }
	}
     
	/// <summary>
	/// Each callback is pushed on top, so the new table sits at -2 when wlua_setcfuncfield stores
	/// it under the Lua-visible name.
	/// </summary>
	static public void Register(IntPtr L)  
	{
		LuaDLL.setCurrentMtName("SpringPosition_");

		LuaDLL.lua_newtable(L);	
		LuaDLL.lua_pushcfunction(L, get_current);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
		LuaDLL.lua_pushcfunction(L, set_current);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
		LuaDLL.lua_pushcfunction(L, get_target);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_target");
		LuaDLL.lua_pushcfunction(L, set_target);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_target");
		LuaDLL.lua_pushcfunction(L, get_strength);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_strength");
		LuaDLL.lua_pushcfunction(L, set_strength);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_strength");
		LuaDLL.lua_pushcfunction(L, get_worldSpace);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_worldSpace");
		LuaDLL.lua_pushcfunction(L, set_worldSpace);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_worldSpace");
		LuaDLL.lua_pushcfunction(L, get_ignoreTimeScale);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_ignoreTimeScale");
		LuaDLL.lua_pushcfunction(L, set_ignoreTimeScale);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_ignoreTimeScale");
		LuaDLL.lua_pushcfunction(L, get_updateScrollView);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_updateScrollView");
		LuaDLL.lua_pushcfunction(L, set_updateScrollView);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_updateScrollView");
		LuaDLL.lua_pushcfunction(L, Begin);
		LuaDLL.wlua_setcfuncfield(L, -2, "Begin");


		LuaStatic.RegisterClassTable(L, typeof(SpringPosition));
		// Removes the callback table that lua_newtable pushed. After this the table is reachable
		// only through what RegisterClassTable kept.
		LuaDLL.lua_pop(L,1);
	}

	/// <summary>
	/// This expects the class table stored by Register, so Register must run in an earlier phase.
	/// </summary>
	static public void SetMtLink(IntPtr L)  
	{
		LuaDLL.setCurrentMtName("SpringPosition_");
		LuaStatic.GetClassTable(L, typeof(SpringPosition));

		// When a class metatable exists, it is pushed and then popped onto the class table.
		// Otherwise the class table is left without one.
		bool bRet = LuaStatic.GetClassMetatable(L, typeof(SpringPosition));
		if (bRet)
		{
			LuaDLL.lua_setmetatable(L, -2);
		}

		// This new table, called N here, carries the type name and the GameObjectGC finalizer.
		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushstring(L, "SpringPosition");
		LuaDLL.lua_setfield(L, -2, "name");
		LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
		LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

		LuaDLL.lua_newtable(L); 
		LuaDLL.lua_getglobal(L, "createcstable");
		// Stack is [class, N, empty, createcstable]. Each pushvalue(-4) copies the next of class,
		// N and empty, so createcstable gets them in that order.
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pushvalue(L, -4);
		// Three arguments, no results: after the call the stack is back to [class, N, empty].
		LuaDLL.lua_pcall(L, 3, 0, 0);
		// Pops the empty table, now filled by createcstable, and makes it N's metatable.
		LuaDLL.lua_setmetatable(L, -2);

		LuaDLL.lua_getglobal(L, "package");
		LuaDLL.lua_getfield(L,-1, "loaded"); 
		LuaDLL.lua_pushvalue(L, -3);
		// Stores N in package.loaded so require("SpringPosition") returns it without a loader.
		LuaDLL.lua_setfield(L, -2, "SpringPosition");

		// N is exposed as a global only when the mapper accepts the short name; package.loaded
		// gets it either way.
		if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("SpringPosition"))
		{
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setglobal(L, "SpringPosition");
		}
		LuaDLL.lua_pushvalue(L, -3);
		LuaStatic.RegisterUserdataMetatable(L, typeof(SpringPosition));
		// Counted from the class table, five values remain: class, N, package, package.loaded and
		// the copy of N given to RegisterUserdataMetatable.
		LuaDLL.lua_pop(L, 5);
	}
}
}
