/*
 * Lets Lua scripts call three static TaskInterface methods: Init and two command handlers that
 * take a BinaryReader from Lua argument 1. Each callback forwards its argument, returns no values
 * to Lua, and reports exceptions through wlua_error. Registration uses the same phases as other
 * generated bindings: Register stores the function table, and SetMtLink builds the name and
 * metatable pair and publishes it through package.loaded and an optional global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using System.IO;

namespace LuaGenerated
{
	public class LuaTaskInterface
    {
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
	    static lua_CFunction cachedFunction1 = null;
	    static lua_CFunction cachedFunction2 = null;
	    static lua_CFunction cachedFunction3 = null;
	    static lua_CFunction cachedFunction4 = null;

	/// <summary>
	/// Takes no arguments; any values Lua passes are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int Init(IntPtr L) 
	{
		try
		{
			TaskInterface.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	/// <summary>
	/// A nil or absent argument is forwarded as a null reader. Any other value must be a
	/// BinaryReader, or the cast throws and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int OnCmd_TaskData(IntPtr L) 
	{
		try
		{
			BinaryReader arg0 =null;
			if(!LuaDLL.lua_isnoneornil(L,1))
			{
				arg0 = (BinaryReader)Funcs.GetObj(L, 1);
			}
			else
			{
				arg0 =null;
			}
			TaskInterface.OnCmd_TaskData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	/// <summary>
	/// Argument handling matches OnCmd_TaskData; only the forwarded method differs.
	/// </summary>
	[MonoPInvokeCallback(typeof (lua_CFunction))] 
	public static int OnCmd_HostTaskData(IntPtr L) 
	{
		try
		{
			BinaryReader arg0 =null;
			if(!LuaDLL.lua_isnoneornil(L,1))
			{
				arg0 = (BinaryReader)Funcs.GetObj(L, 1);
			}
			else
			{
				arg0 =null;
			}
			TaskInterface.OnCmd_HostTaskData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.wlua_error(L, e, null);
		}
	}

	static public void Initialize(IntPtr L, LuaInitializeType initializeType)
	{
	     // Register must run before SetMtLink, which reads the class table Register stored.
	     if(initializeType == LuaInitializeType.LUA_REGISTER){ Register(L); }
		else if(initializeType == LuaInitializeType.LUA_SET_MTLINK){ SetMtLink(L); }
		else if(initializeType == LuaInitializeType.LUA_ADD_TYPE_NAME){ LuaStringToTypeMapper.Instance.AddClassType(typeof(TaskInterface)); }
	}
     
	static public void Register(IntPtr L)  
	{
		LuaDLL.setCurrentMtName("TaskInterface_");

		LuaDLL.lua_newtable(L);	
		LuaDLL.lua_pushcfunction(L, Init);
		LuaDLL.wlua_setcfuncfield(L, -2, "Init");
		LuaDLL.lua_pushcfunction(L, OnCmd_TaskData);
		LuaDLL.wlua_setcfuncfield(L, -2, "OnCmd_TaskData");
		LuaDLL.lua_pushcfunction(L, OnCmd_HostTaskData);
		LuaDLL.wlua_setcfuncfield(L, -2, "OnCmd_HostTaskData");


		LuaStatic.RegisterClassTable(L, typeof(TaskInterface));
		LuaDLL.lua_pop(L,1);
	}

	static public void SetMtLink(IntPtr L)  
	{
		LuaDLL.setCurrentMtName("TaskInterface_");
		LuaStatic.GetClassTable(L, typeof(TaskInterface));

		bool bRet = LuaStatic.GetClassMetatable(L, typeof(TaskInterface));
		if (bRet)
		{
			LuaDLL.lua_setmetatable(L, -2);
		}

		LuaDLL.lua_newtable(L);
		LuaDLL.lua_pushstring(L, "TaskInterface");
		LuaDLL.lua_setfield(L, -2, "name");
		LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
		LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

		// createcstable receives the class table, the name table and this empty table, which then
		// becomes the name table's metatable.
		LuaDLL.lua_newtable(L); 
		LuaDLL.lua_getglobal(L, "createcstable");
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pushvalue(L, -4);
		LuaDLL.lua_pcall(L, 3, 0, 0);
		LuaDLL.lua_setmetatable(L, -2);

		LuaDLL.lua_getglobal(L, "package");
		LuaDLL.lua_getfield(L,-1, "loaded"); 
		LuaDLL.lua_pushvalue(L, -3);
		LuaDLL.lua_setfield(L, -2, "TaskInterface");

		if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TaskInterface"))
		{
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setglobal(L, "TaskInterface");
		}
		LuaDLL.lua_pushvalue(L, -3);
		LuaStatic.RegisterUserdataMetatable(L, typeof(TaskInterface));
		// Drops the five values this sequence leaves, starting from the class table.
		LuaDLL.lua_pop(L, 5);
	}
}
}
