/*
 * Exposes UIWidgetContainer to Lua with no callable members. Register creates an empty table and
 * passes it to LuaStatic.RegisterClassTable. SetMtLink fetches that class table back, builds a
 * table with a name field and a __gc handler, and runs the global createcstable on the three
 * tables. It then publishes the result in package.loaded and, when the mapper accepts the short
 * name, as a global.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUIWidgetContainer
    {
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Each phase value maps to one step; any other value is ignored.
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIWidgetContainer));
                    break;
            }
        }
    
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIWidgetContainer_");
            LuaDLL.lua_newtable(L);

            LuaStatic.RegisterClassTable(L, typeof(UIWidgetContainer));
            LuaDLL.lua_pop(L, 1);
        }
    
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIWidgetContainer_");
            LuaStatic.GetClassTable(L, typeof(UIWidgetContainer));
            if(LuaStatic.GetClassMetatable(L, typeof(UIWidgetContainer)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

			// This name table is what Lua code receives from package.loaded or the global, and its
			// __gc entry is LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIWidgetContainer");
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
			LuaDLL.lua_setfield(L, -2, "UIWidgetContainer");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIWidgetContainer"))
			{
		        LuaDLL.lua_pushvalue(L, -3);
		        LuaDLL.lua_setglobal(L, "UIWidgetContainer");
			}
			LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIWidgetContainer));
            // The five popped slots are the class table, the name table, package, package.loaded
            // and the copy given to RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
