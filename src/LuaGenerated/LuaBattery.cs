/*
 * Exposes Battery to Lua. get_value reads the value field of the object in slot 1 and pushes it as
 * an integer, while GetCurBatteryRatio calls the static Battery method without reading any
 * argument. Initialize dispatches the register, metatable-link and type-name phases. Register
 * collects both callbacks in a table for LuaStatic, and SetMtLink links that table into
 * metatables, into package.loaded and, optionally, into a global named Battery.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaBattery
    {
		public static readonly Dictionary<Int64, object> objs = LuaStatic.objs;

            [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_value(IntPtr L)
        {
            try
            {
                // A missing or non-Battery object in slot 1 becomes null through the as cast and
                // is reported as a nullobj call instead of throwing.
                Battery obj = Funcs.GetObj(L, 1) as Battery;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				LuaDLL.lua_pushinteger(L, obj.value);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCurBatteryRatio(IntPtr L)
        {
            try
            {
				// No receiver is looked up, so Lua can call this with no arguments; the integer
				// ratio is the single value returned.
				int c = Battery.GetCurBatteryRatio();
				LuaDLL.lua_pushinteger(L, c);
				return 1;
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
                // Register must run before SetMtLink, which fetches the class table by the Battery
                // type. Phases other than these three are ignored.
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;

                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
					
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(Battery)); 
					break;
            }
        }
        public static void Register(IntPtr L)
        {
			
            LuaDLL.setCurrentMtName("Battery_");
            
            LuaDLL.lua_newtable(L);
			
            LuaDLL.lua_pushcfunction(L, get_value);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
			
            LuaDLL.lua_pushcfunction(L, GetCurBatteryRatio);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCurBatteryRatio");
			
			LuaStatic.RegisterClassTable(L, typeof(Battery));
			
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Battery_");
            
            LuaStatic.GetClassTable(L, typeof(Battery));
            
            if(LuaStatic.GetClassMetatable(L, typeof(Battery)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushstring(L, "Battery");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			// Each pushvalue(L, -4) copies, in turn, the class table, the named table and this
			// empty table, and all three are passed to createcstable, whose results are discarded.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pcall(L, 3,0,0);
			
			LuaDLL.lua_setmetatable(L, -2);
			
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "Battery");
			
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("Battery"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "Battery");
			}
            LuaDLL.lua_pushvalue(L, -3);

			LuaStatic.RegisterUserdataMetatable(L, typeof(Battery));
			
            // Pops the class table, the named table, package, package.loaded and the copy on top.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
