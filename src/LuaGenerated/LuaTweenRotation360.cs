/*
 * Registers TweenRotation360 with Lua through the same Initialize, Register and SetMtLink phases
 * as the TweenRotation binding, but binds no callbacks. Its class table therefore stays empty, and
 * Lua reaches the type only through the name, the __gc hook and whatever createcstable attaches.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
public class LuaTweenRotation360
{
	public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

	public LuaTweenRotation360()
	{
	}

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
				LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenRotation360));
				break;
		}
	}

	public static void Register(System.IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("TweenRotation360_");
		// Pushes an empty table, registers it as the class table while it is on top, then pops it.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaStatic.RegisterClassTable(L,typeof(TweenRotation360));
		LuaInterface.LuaDLL.lua_pop(L,1);
	}

	public static void SetMtLink(System.IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("TweenRotation360_");
		// Fetches the empty class table created by Register, so Register must have run first.
		LuaInterface.LuaStatic.GetClassTable(L, typeof(TweenRotation360));
		if ( LuaInterface.LuaStatic.GetClassMetatable(L, typeof(TweenRotation360)) )
		{
		    LuaInterface.LuaDLL.lua_setmetatable(L,-2);
		}
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_pushstring(L, "TweenRotation360");
		LuaInterface.LuaDLL.lua_setfield(L,-2, "name");
		LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2,"__gc");
		// As in the TweenRotation binding, the three pushvalue -4 calls copy the class table, the
		// name table and the new table as arguments to createcstable.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_getglobal(L,"createcstable");
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pcall(L,3,0,0);
		LuaInterface.LuaDLL.lua_setmetatable(L, -2);
		LuaInterface.LuaDLL.lua_getglobal(L,"package");
		LuaInterface.LuaDLL.lua_getfield(L,-1,"loaded");
		LuaInterface.LuaDLL.lua_pushvalue(L, -3);
		// Storing the table in package.loaded lets require("TweenRotation360") return it directly.
		LuaInterface.LuaDLL.lua_setfield(L, -2, "TweenRotation360");
		if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenRotation360"))
		{
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaInterface.LuaDLL.lua_setglobal(L,"TweenRotation360");
		}		LuaInterface.LuaDLL.lua_pushvalue(L,-3);
		// The pop of five clears the class table, the name table, package, package.loaded and the
		// copy pushed for RegisterUserdataMetatable.
		LuaInterface.LuaStatic.RegisterUserdataMetatable(L,typeof(TweenRotation360));
		LuaInterface.LuaDLL.lua_pop(L,5);
	}
}
}
