/*
 * Binds BloomCmptReg for Lua with a single callback, RefreshMaterial, which looks up the object in
 * slot 1, calls its RefreshMaterial and returns no values. Register places the callback in a table
 * handed to LuaStatic under the type. SetMtLink later fetches that table, attaches metatables
 * built through createcstable, and publishes a module table as package.loaded.BloomCmptReg and, if
 * the short name is valid, as a global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaBloomCmptReg
    {
		public static readonly Dictionary<Int64, object> objs = LuaStatic.objs;

            [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RefreshMaterial(IntPtr L)
        {
            try
            {
                // A null or mistyped receiver goes to the nullobj branch, while exceptions thrown
                // by RefreshMaterial itself are caught below and reported through wlua_error.
                BloomCmptReg obj = Funcs.GetObj(L, 1) as BloomCmptReg;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				obj.RefreshMaterial();
				// Zero tells Lua that no results were pushed.
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;

                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
					
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(BloomCmptReg)); 
					break;
            }
        }
        public static void Register(IntPtr L)
        {
			
            LuaDLL.setCurrentMtName("BloomCmptReg_");
            
            LuaDLL.lua_newtable(L);
			
            LuaDLL.lua_pushcfunction(L, RefreshMaterial);
            LuaDLL.wlua_setcfuncfield(L, -2, "RefreshMaterial");
			
			LuaStatic.RegisterClassTable(L, typeof(BloomCmptReg));
			
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("BloomCmptReg_");
            
            LuaStatic.GetClassTable(L, typeof(BloomCmptReg));
            
            if(LuaStatic.GetClassMetatable(L, typeof(BloomCmptReg)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushstring(L, "BloomCmptReg");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pcall(L, 3,0,0);
			
			// The empty table that createcstable received becomes the metatable of the table
			// holding name and __gc, and is popped off the stack.
			LuaDLL.lua_setmetatable(L, -2);
			
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// Storing the table in package.loaded means require("BloomCmptReg") yields it even
			// when the global below is not set.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "BloomCmptReg");
			
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("BloomCmptReg"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "BloomCmptReg");
			}
            LuaDLL.lua_pushvalue(L, -3);

			LuaStatic.RegisterUserdataMetatable(L, typeof(BloomCmptReg));
			
            LuaDLL.lua_pop(L, 5);
        }
    }
}
