/*
 * Lets Lua read RealTime.time and RealTime.deltaTime as numbers through two native callbacks,
 * get_time and get_deltaTime. Register stores both in the type's class table under those same
 * keys. Initialize routes a setup phase to Register, to SetMtLink, which builds and publishes the
 * Lua-visible table, or to the string-to-type mapper.
 */
namespace LuaGenerated
{
    using System;
    using LuaInterface;
    
    
    public class LuaRealTime
    {
        private static lua_CFunction gcFunction;
        
        private static lua_CFunction getTimeFunction;
        
        private static lua_CFunction getDeltaTimeFunction;
        
        public LuaRealTime()
        {
        }
        
        /// <summary>
        /// The attribute marks this as a native Lua callback. It ignores any arguments, pushes one
        /// number and returns 1, the count of results Lua takes from the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_time(System.IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, RealTime.time);
                return 1;
            }
            catch (System.Exception e)
            {
                // Any exception becomes a Lua error through wlua_error, whose return value is
                // passed back as the result count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Same shape as get_time, reading deltaTime instead. Both are static reads, so no receiver
        /// object is taken from the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_deltaTime(System.IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushnumber(L, RealTime.deltaTime);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaRealTime.Register(L);
                    break;
                    
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaRealTime.SetMtLink(L);
                    break;
                    
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(RealTime));
                    break;
                    
            }
        }
        
        public static void Register(System.IntPtr L)
        {
            // Both getters go into one table before RegisterClassTable stores it for RealTime, and
            // the final pop removes that table.
            LuaDLL.setCurrentMtName("RealTime_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_time);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_time");
            LuaDLL.lua_pushcfunction(L, get_deltaTime);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_deltaTime");
            LuaStatic.RegisterClassTable(L, typeof(RealTime));
            LuaDLL.lua_pop(L, 1);
        }
        
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("RealTime_");
            LuaStatic.GetClassTable(L, typeof(RealTime));
            if (LuaStatic.GetClassMetatable(L, typeof(RealTime)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // From here the class table sits below a new table tagged name = RealTime with
            // GameObjectGC as __gc. The later -3 and -4 offsets are counted from this layout.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "RealTime");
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
            LuaDLL.lua_setfield(L, -2, "RealTime");
            // The table is always stored in package.loaded, but the global RealTime is set only
            // when the mapper accepts the short name. Otherwise the table is reachable only
            // through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("RealTime"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "RealTime");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(RealTime));
            // Pops the class table, the named table, package, package.loaded and the copy pushed
            // for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Shares the dictionary instance LuaStatic.objs held when this class was initialized.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
