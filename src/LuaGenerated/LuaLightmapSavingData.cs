/*
 * Exposes five methods of LightmapSavingData to Lua as C functions. Each one takes the target
 * object as Lua argument 1, converts any further argument, and calls the method. Initialize runs
 * one setup phase per call: Register collects the wrappers in a table for
 * LuaStatic.RegisterClassTable. SetMtLink then builds a named table with a __gc handler and
 * publishes it via package.loaded, via an optional global, and to RegisterUserdataMetatable.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaLightmapSavingData
    {
        /// <summary>
        /// This field refers to the same dictionary instance as LuaStatic.objs, not a separate
        /// copy.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
        
        /// <summary>
        /// Lua calls this as LoadData(obj). It returns zero results because the wrapped method
        /// returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadData(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                // A missing argument or an object of another type both leave this null, and the
                // call stops with a "nullobj call" Lua error.
                LightmapSavingData LightmapSavingData_Obj = o as LightmapSavingData;
                if(LightmapSavingData_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    // lua_error raises the error and does not normally return, so the following
                    // return 1 only satisfies the compiler path.
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LightmapSavingData_Obj.LoadData(); 
                return 0;
            }
            catch(Exception __Exception)
            {
                // Exceptions thrown inside LoadData are turned into a Lua error by wlua_error
                // instead of escaping into native code.
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// Lua calls this as ClearLightMapAndLoadData(obj). It uses the same null check and error
        /// handling as LoadData.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ClearLightMapAndLoadData(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                LightmapSavingData LightmapSavingData_Obj = o as LightmapSavingData;
                if(LightmapSavingData_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LightmapSavingData_Obj.ClearLightMapAndLoadData(); 
                return 0;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// Lua calls this as LoadLightmapIndex(obj). It uses the same null check and error handling
        /// as LoadData.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int LoadLightmapIndex(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                LightmapSavingData LightmapSavingData_Obj = o as LightmapSavingData;
                if(LightmapSavingData_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LightmapSavingData_Obj.LoadLightmapIndex(); 
                return 0;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// Lua calls this as ReplaceData(obj, flag). The flag is read from stack slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ReplaceData(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                LightmapSavingData LightmapSavingData_Obj = o as LightmapSavingData;
                if(LightmapSavingData_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.Boolean arg0 = false;
                // lua_toboolean follows Lua truthiness: only nil and false give false.
                // ReplaceData(obj) passes false, while ReplaceData(obj, 0) passes true, because 0
                // is truthy in Lua.
                arg0 = LuaDLL.lua_toboolean(L, 2);
                LightmapSavingData_Obj.ReplaceData(arg0); 
                return 0;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// Lua calls this as ApplyLightMapSettings(obj, index).
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ApplyLightMapSettings(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                LightmapSavingData LightmapSavingData_Obj = o as LightmapSavingData;
                if(LightmapSavingData_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.Int32 arg0 = 0;
                // lua_tointeger yields 0 for a missing or non-numeric argument, so
                // ApplyLightMapSettings(obj) applies index 0.
                arg0 = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                LightmapSavingData_Obj.ApplyLightMapSettings(arg0); 
                return 0;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// This runs one setup step per call. A phase value not listed here does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L); break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L); break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(LightmapSavingData));
                    break;
            }
        }
        
        public static void Register(IntPtr L)
        {
            // The table built here holds the five wrappers under the same names as the C# methods,
            // so Lua sees for example "ReplaceData".
            LuaDLL.setCurrentMtName("LightmapSavingData_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, LoadData);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadData");
            LuaDLL.lua_pushcfunction(L, ClearLightMapAndLoadData);
            LuaDLL.wlua_setcfuncfield(L, -2, "ClearLightMapAndLoadData");
            LuaDLL.lua_pushcfunction(L, LoadLightmapIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadLightmapIndex");
            LuaDLL.lua_pushcfunction(L, ReplaceData);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReplaceData");
            LuaDLL.lua_pushcfunction(L, ApplyLightMapSettings);
            LuaDLL.wlua_setcfuncfield(L, -2, "ApplyLightMapSettings");
            LuaStatic.RegisterClassTable(L, typeof(LightmapSavingData));
            // This pop balances the lua_newtable above, leaving the stack as it was before
            // Register.
            LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// All stack positions are relative, with the class table at the bottom, then the named
        /// table, then package and package.loaded. Inserting a push changes which value -2, -3 or
        /// -4 refers to.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("LightmapSavingData_");
            LuaStatic.GetClassTable(L, typeof(LightmapSavingData));
            if(LuaStatic.GetClassMetatable(L, typeof(LightmapSavingData)))
            {
                // This runs only when a class metatable was found. It pops it and makes it the
                // metatable of the class table.
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "LightmapSavingData");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // This empty table and copies of the class table and named table are passed to the
            // global createcstable through pcall, which requests zero results.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // The table filled by createcstable becomes the metatable of the named table, which
            // then stays at index -2.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Storing the named table in package.loaded makes require("LightmapSavingData") return
            // it.
            LuaDLL.lua_setfield(L, -2, "LightmapSavingData");
            // The global is set only for a short name the mapper accepts from the
            // LUA_ADD_TYPE_NAME phase.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("LightmapSavingData")) {
            	LuaDLL.lua_pushvalue(L, -3);
            	LuaDLL.lua_setglobal(L, "LightmapSavingData");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(LightmapSavingData));
            // Five matches the values this method keeps on the stack, so it must change along with
            // any push above.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
