/*
 * Exposes UnityEngine.Behaviour's enabled property to Lua. Initialize dispatches one setup phase
 * per call: Register builds a table holding the get_enabled and set_enabled functions and hands it
 * to RegisterClassTable. SetMtLink later starts from the class table fetched for the same type,
 * builds a metatable named "Behaviour" with a __gc handler, and publishes it under package.loaded.
 * The two accessors run as Lua C functions that unwrap argument 1 into a Behaviour.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Funcs= LuaInterface.Funcs;

namespace LuaGenerated.LuaUnityEngine
{
public class LuaBehaviour {
	public static void Register(IntPtr L)
    {
        LuaDLL.setCurrentMtName("Behaviour_");
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushcfunction(L, get_enabled); 
        // The function table stays at -2 while each function is pushed and stored.
        LuaDLL.wlua_setcfuncfield(L, -2, "get_enabled");
        LuaDLL.lua_pushcfunction(L, set_enabled);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_enabled");
        LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Behaviour));
        // Pops the table pushed by lua_newtable so the stack ends balanced.
        LuaDLL.lua_pop(L, 1);
    }

    public static void SetMtLink(IntPtr L)
    {
		LuaDLL.setCurrentMtName("Behaviour_");
		LuaStatic.GetClassTable(L, typeof(UnityEngine.Behaviour));
        if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Behaviour)))
        {
            LuaDLL.lua_setmetatable(L, -2);
        }
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushstring(L, "Behaviour");
        LuaDLL.lua_setfield(L, -2, "name");
        LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_getglobal(L, "createcstable");
        // Stack is class table, metatable, new table, createcstable; each -4 copies one of the
        // three tables in turn, so the call gets all three in stack order.
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pcall(L, 3, 0, 0);
        // Pops the third table and makes it the metatable of the new metatable.
        LuaDLL.lua_setmetatable(L, -2);
        LuaDLL.lua_getglobal(L, "package");
        LuaDLL.lua_getfield(L, -1, "loaded");
        LuaDLL.lua_pushvalue(L, -3);
        LuaDLL.lua_setfield(L, -2, "UnityEngine.Behaviour");

        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Behaviour"))
        {
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setglobal(L, "Behaviour");
        }
        
        LuaDLL.lua_pushvalue(L, -3);
        LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Behaviour));

		// The five slots are the class table, metatable, package, package.loaded and the copy
		// pushed just above.
		LuaDLL.lua_pop(L, 5);
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_enabled(IntPtr L)
    {
        try
        {
			UnityEngine.Behaviour o = Funcs.GetObj(L, 1) as UnityEngine.Behaviour;
			// Null also covers a non-Behaviour argument, since the 'as' cast yields null.
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			else
			{				
	            LuaDLL.lua_pushboolean(L, o.enabled);            
	            return 1;
			}
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_enabled(IntPtr L)
    {
        try
        {
			UnityEngine.Behaviour o = Funcs.GetObj(L, 1) as UnityEngine.Behaviour;
			if (o == null)
			{
				LuaStatic.traceback(L, "nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			else
			{				
	            // Any value other than nil or false reads as true.
	            bool arg0 = LuaDLL.lua_toboolean(L, 2);
	            o.enabled = arg0;            
	            // Zero results returned to Lua.
	            return 0;
			}
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    static public void Initialize(IntPtr L, LuaInitializeType initializeType)
    {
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
            // Any other phase value does nothing.
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                {
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Behaviour));
                }
                break;
        }
    }

	/// <summary>
	/// Refers to the same dictionary instance as LuaStatic.objs.
	/// </summary>
	public static readonly Dictionary<long, object> objs = LuaStatic.objs;
}
}
