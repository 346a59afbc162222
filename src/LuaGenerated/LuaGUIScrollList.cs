/*
 * Exposes GUIScrollList to Lua as a named table with no functions of its own. Register stores an
 * empty class table. SetMtLink builds a named table with a __gc handler, passes it through the Lua
 * function createcstable, and publishes it in package.loaded, and also as a global when the short
 * name is valid. Initialize runs one of these steps, or records the type name, depending on the
 * phase it is given.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

namespace LuaGenerated
{
    public class LuaGUIScrollList
    {
        public LuaGUIScrollList()
        {
        }

        /// <summary>
        /// Each call handles one phase; any other LuaInitializeType value does nothing.
        /// </summary>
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(GUIScrollList));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
		    LuaDLL.setCurrentMtName("GUIScrollList_");
            LuaDLL.lua_newtable(L);        
            LuaStatic.RegisterClassTable(L,typeof(GUIScrollList));
        	LuaDLL.lua_pop(L, 1);

        }
        
        public static void SetMtLink(IntPtr L)
        {
			LuaDLL.setCurrentMtName("GUIScrollList_");
            LuaStatic.GetClassTable(L,typeof(GUIScrollList));
            
			// A metatable is popped and set on the table below it only when GetClassMetatable
			// reports one.
			if (LuaStatic.GetClassMetatable(L, typeof(GUIScrollList)))
			{
            	LuaDLL.lua_setmetatable(L,-2);
			}

            //create a new table that is empty, but have metatable.
        	LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "GUIScrollList");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        	LuaDLL.lua_newtable(L);
			
            LuaDLL.lua_getglobal(L,"createcstable");

			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);

			LuaDLL.lua_pcall(L, 3, 0, 0);

			LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L,"package");
            LuaDLL.lua_getfield(L,-1,"loaded");
			LuaDLL.lua_pushvalue(L,-3);
			LuaDLL.lua_setfield(L,-2,"GUIScrollList");

			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("GUIScrollList"))
			{
				LuaDLL.lua_pushvalue(L,-3);
				LuaDLL.lua_setglobal(L,"GUIScrollList");
			}
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(GUIScrollList));

			// Pops five slots: the fetched class table, the named table, package, package.loaded
			// and the copy pushed for RegisterUserdataMetatable, provided that call leaves the
			// stack as it found it.
			LuaDLL.lua_pop(L, 5);
			
        }

		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }

}
