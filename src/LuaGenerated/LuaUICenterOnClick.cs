/*
 * Registers the UICenterOnClick type with the Lua binding layer without exposing any fields or
 * methods. Register hands LuaStatic an empty method table for the type, and SetMtLink later
 * fetches it by type and builds the Lua-facing table with a name and __gc entry. That table is
 * published in package.loaded and, optionally, as a global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUICenterOnClick
    {
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
		public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UICenterOnClick));
					break;
			}
		}
		
		public static void Register(IntPtr L) {
			LuaDLL.setCurrentMtName("UICenterOnClick_");
			// Stays empty, because no callbacks are added before it is registered and popped.
			LuaDLL.lua_newtable(L);
		
			LuaStatic.RegisterClassTable(L, typeof(UICenterOnClick));
			LuaDLL.lua_pop(L, 1);
		}
		
		
		public static void SetMtLink(IntPtr L) {
			LuaDLL.setCurrentMtName("UICenterOnClick_");
			LuaStatic.GetClassTable(L, typeof(UICenterOnClick));
			if (LuaStatic.GetClassMetatable(L, typeof(UICenterOnClick))) {
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UICenterOnClick");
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
			LuaDLL.lua_setfield(L, -2, "UICenterOnClick");
			// The global is created only when the mapper accepts the short name; package.loaded
			// was set above regardless.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UICenterOnClick"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UICenterOnClick");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UICenterOnClick));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
