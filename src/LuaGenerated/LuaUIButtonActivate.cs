/*
 * Exposes the `target` and `state` members of `UIButtonActivate` to Lua through getter and setter
 * callbacks, then wires them into the Lua state in phases chosen by `Initialize`. `Register`
 * stores the four callbacks in a class table, and `SetMtLink` later fetches that table to build
 * the module table that scripts reach. Each callback takes the component as argument 1 and, for
 * setters, the new value as argument 2.
 */
using System;
using LuaInterface;

using UnityEngine;


using System.Collections.Generic;

namespace LuaGenerated
{
public class LuaUIButtonActivate
{


	/// <summary>
	/// Refers to the same dictionary instance as `LuaStatic.objs`, not a copy.
	/// </summary>
	public static readonly Dictionary<long, object> objs = LuaStatic.objs;

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int get_target(IntPtr L)
	{
		try
		{
			// A missing or wrongly typed argument 1 yields null through `as`, which leads to the
			// "nullobj call" error below.
			UIButtonActivate op = Funcs.GetObj(L, 1) as UIButtonActivate;

			if (op == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			if (op.target == null)
			{
				// Pushes through the same helper with null, so Lua receives its null
				// representation rather than an empty stack.
				LuaStatic.AddGameObject2Lua(L,null);
			}
			else
			{
				LuaStatic.AddGameObject2Lua(L,op.target);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}
	

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int set_target(IntPtr L)
	{
		try
		{
			UIButtonActivate op = Funcs.GetObj(L, 1) as UIButtonActivate;

			if (op == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			// An absent or nil argument 2 clears the target, while any other value must cast to
			// `GameObject`. A failed cast throws and becomes a Lua error in the catch.
			if (!LuaDLL.lua_isnoneornil(L, 2))
				op.target = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
			else
				op.target = null;
			// Returns zero results because the setter pushes nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}
	
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int get_state(IntPtr L)
	{
		try
		{
			UIButtonActivate op = Funcs.GetObj(L, 1) as UIButtonActivate;

			if (op == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			LuaDLL.lua_pushboolean(L, op.state);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}
	
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int set_state(IntPtr L)
	{
		try
		{
			UIButtonActivate op = Funcs.GetObj(L, 1) as UIButtonActivate;

			if (op == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}

			// Uses Lua truthiness: only nil and false give false, so 0 or an empty string set
			// `state` to true.
			op.state = LuaDLL.lua_toboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}
	

    public static void Initialize(IntPtr L, LuaInitializeType initializeType)
    {
        
		switch(initializeType)
		{
			case LuaInitializeType.LUA_REGISTER :
				Register(L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK :
				SetMtLink(L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME :
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UIButtonActivate));
				break;
		}
    }
    /// <summary>
    /// Builds a table mapping "get_target", "set_target", "get_state" and "set_state" to the
    /// callbacks and hands it to `RegisterClassTable`. The pop then leaves the stack as it was.
    /// </summary>
    public static void Register(IntPtr L)
    {
		string metaName = "UIButtonActivate_";
		LuaDLL.setCurrentMtName(metaName);
		LuaDLL.lua_newtable(L);
			LuaInterface.LuaDLL.lua_pushcfunction(L,get_target);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_" + "target");
			LuaInterface.LuaDLL.lua_pushcfunction(L,set_target);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_" + "target");
			LuaInterface.LuaDLL.lua_pushcfunction(L,get_state);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_" + "state");
			LuaInterface.LuaDLL.lua_pushcfunction(L,set_state);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_" + "state");

		LuaStatic.RegisterClassTable(L, typeof(UIButtonActivate));
		LuaDLL.lua_pop(L, 1);
    }
    public static void SetMtLink(IntPtr L)
    {
		string metaName = "UIButtonActivate_";
		LuaDLL.setCurrentMtName(metaName);
		LuaStatic.GetClassTable(L, typeof(UIButtonActivate));

        if (LuaStatic.GetClassMetatable(L, typeof(UIButtonActivate)))
        {
            LuaDLL.lua_setmetatable(L, -2);
        }
		// Creates the module table with a "name" field and a `__gc` handler. A further table,
		// filled by the Lua function `createcstable` from the class table, module table and
		// itself, becomes the module table's metatable.
		LuaDLL.lua_newtable(L);

        LuaDLL.lua_pushstring(L, "name");
        LuaDLL.lua_pushstring(L, "UIButtonActivate");
        LuaDLL.lua_rawset(L, -3);
        LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

        LuaDLL.lua_newtable(L);
        LuaDLL.lua_getglobal(L, "createcstable");
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pcall(L, 3, 0, 0);
        LuaDLL.lua_setmetatable(L, -2);
        // Publishes the module under `package.loaded`, so `require` returns it, and as a global
        // only when the short name is valid.
        LuaDLL.lua_getglobal(L, "package");
        LuaDLL.lua_getfield(L, -1, "loaded");
        LuaDLL.lua_pushvalue(L, -3);
        LuaDLL.lua_setfield(L, -2, "UIButtonActivate");
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIButtonActivate")) {
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setglobal(L, "UIButtonActivate");
        }
        LuaDLL.lua_pushvalue(L, -3);
        LuaStatic.RegisterUserdataMetatable(L, typeof(UIButtonActivate));

		
		// Removes the five values this method leaves: class table, module table, `package`,
		// `package.loaded` and the module copy.
		LuaDLL.lua_pop(L, 5);
    }
}
}
