/*
 * Exposes DynamicObj to Lua without callable members: Initialize routes each startup phase to
 * Register (an empty class table), SetMtLink (the module table, its metatable, and the
 * package.loaded and global entries) or the type-name mapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaDynamicObj
	{
		public LuaDynamicObj ()
		{
		}
		
		
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(DynamicObj));
					break;
			}
		}

		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("DynamicObj_");
			// Nothing is added to this table, and the pop below removes it again.
			LuaDLL.lua_newtable(L);
			
			LuaStatic.RegisterClassTable(L, typeof(DynamicObj));

			LuaDLL.lua_pop (L, 1);
		}

		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("DynamicObj_");
			LuaStatic.GetClassTable(L, typeof(DynamicObj));
			if (LuaStatic.GetClassMetatable(L, typeof(DynamicObj)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_pushstring(L, "DynamicObj");
			LuaDLL.lua_setfield(L, -2, "name");
			
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			
			// Each pushvalue(-4) copies the next of the class table, module table and fresh table,
			// so createcstable receives them in that order. Afterwards the fresh table becomes the
			// module table's metatable.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);

			LuaDLL.lua_getglobal (L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue (L, -3);
			LuaDLL.lua_setfield (L, -2, "DynamicObj");
			
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("DynamicObj") == true)
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "DynamicObj");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(DynamicObj));
			
			// Pops five values: the class table, the module table, package, package.loaded and the
			// copy given to RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
		}
		
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, because only the reference is
		/// copied.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
	}
}
