/*
 * Exposes three float members of InteractiveGrassMove (threshold, influencedSize, shakeAmount) to
 * Lua as get_ and set_ C functions. Initialize is called once per setup phase. Register builds a
 * table of the six functions and hands it to LuaStatic.RegisterClassTable. SetMtLink then fetches
 * the class table for the same type, builds a named table with a __gc handler, publishes it
 * through package.loaded and possibly a global, and passes it to RegisterUserdataMetatable. Every
 * accessor takes the target object as Lua argument 1 and stops with a Lua error when that argument
 * is not an InteractiveGrassMove.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaInteractiveGrassMove
    {
        /// <summary>
        /// This field refers to the same dictionary instance as LuaStatic.objs, not a copy, so
        /// entries added through either name are visible through both.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
        
        /// <summary>
        /// Lua calls this as get_threshold(obj). It returns one Lua number, the object's current
        /// threshold value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_threshold(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                // The 'as' cast yields null both when argument 1 is missing and when it holds an
                // object of another type, so both cases take the error branch below.
                InteractiveGrassMove InteractiveGrassMove_Obj = o as InteractiveGrassMove;
                if(InteractiveGrassMove_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    // lua_error raises the Lua error with whatever traceback pushed, so the return
                    // after it is not normally reached.
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The float is widened to a Lua number, and the return value 1 tells Lua that one
                // result is on the stack.
                LuaDLL.lua_pushnumber(L, InteractiveGrassMove_Obj.threshold);
                return 1;
            }
            catch(Exception __Exception)
            {
                // A .NET exception must not cross back into native Lua code, so it is handed to
                // wlua_error, and that call's return value becomes this function's result.
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// Lua calls this as get_influencedSize(obj). The null check and error path are the same as
        /// in get_threshold.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_influencedSize(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                InteractiveGrassMove InteractiveGrassMove_Obj = o as InteractiveGrassMove;
                if(InteractiveGrassMove_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, InteractiveGrassMove_Obj.influencedSize);
                return 1;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// Lua calls this as get_shakeAmount(obj). The null check and error path are the same as in
        /// get_threshold.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shakeAmount(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                InteractiveGrassMove InteractiveGrassMove_Obj = o as InteractiveGrassMove;
                if(InteractiveGrassMove_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, InteractiveGrassMove_Obj.shakeAmount);
                return 1;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// Lua calls this as set_threshold(obj, value). The value is read from stack slot 2 and
        /// nothing is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_threshold(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                InteractiveGrassMove InteractiveGrassMove_Obj = o as InteractiveGrassMove;
                if(InteractiveGrassMove_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber gives 0 for a missing or non-numeric argument, so
                // set_threshold(obj) stores 0. Narrowing to float rounds the value, so 0.1 is
                // stored as about 0.100000001.
                InteractiveGrassMove_Obj.threshold = (float)LuaDLL.lua_tonumber(L, 2);
                // Zero results: a setter leaves nothing for the Lua caller.
                return 0;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_influencedSize(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                InteractiveGrassMove InteractiveGrassMove_Obj = o as InteractiveGrassMove;
                if(InteractiveGrassMove_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // This follows the same conversion as set_threshold: a nil argument writes 0 into
                // influencedSize.
                InteractiveGrassMove_Obj.influencedSize = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shakeAmount(IntPtr L)
        {
            try
            {
                object o = Funcs.GetObj(L, 1);
                InteractiveGrassMove InteractiveGrassMove_Obj = o as InteractiveGrassMove;
                if(InteractiveGrassMove_Obj==null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // This follows the same conversion as set_threshold: a nil argument writes 0 into
                // shakeAmount.
                InteractiveGrassMove_Obj.shakeAmount = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch(Exception __Exception)
            {
                return LuaDLL.wlua_error(L, __Exception);
            }
        }
        
        /// <summary>
        /// This selects one step by phase. A value outside the three cases falls through the switch
        /// and does nothing.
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
                    // This step only records the type with LuaStringToTypeMapper. SetMtLink later
                    // asks that mapper whether the short name may become a Lua global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(InteractiveGrassMove));
                    break;
            }
        }
        
        public static void Register(IntPtr L)
        {
            // The table built here collects the six accessors under their Lua names, for example
            // "get_threshold".
            LuaDLL.setCurrentMtName("InteractiveGrassMove_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_threshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_threshold");
            LuaDLL.lua_pushcfunction(L, set_threshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_threshold");
            LuaDLL.lua_pushcfunction(L, get_influencedSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_influencedSize");
            LuaDLL.lua_pushcfunction(L, set_influencedSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_influencedSize");
            LuaDLL.lua_pushcfunction(L, get_shakeAmount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shakeAmount");
            LuaDLL.lua_pushcfunction(L, set_shakeAmount);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shakeAmount");
            // The function table is still on top of the stack when RegisterClassTable is given the
            // type.
            LuaStatic.RegisterClassTable(L, typeof(InteractiveGrassMove));
            // This pop balances the single lua_newtable push at the start of this method.
            LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// The stack work below depends on exact relative indices. The class table sits under a new
        /// table, and package and package.loaded are stacked above them, so any added push shifts
        /// every later -2, -3 and -4.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("InteractiveGrassMove_");
            LuaStatic.GetClassTable(L, typeof(InteractiveGrassMove));
            if(LuaStatic.GetClassMetatable(L, typeof(InteractiveGrassMove)))
            {
                // This runs only when GetClassMetatable reported success. It pops that metatable
                // and attaches it to the class table at -2.
                LuaDLL.lua_setmetatable(L, -2);
            }
            // This new table receives a "name" string and a "__gc" function. It is the value later
            // stored in package.loaded and possibly as a global.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "InteractiveGrassMove");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue of -4 copies the next of class table, new table and empty table,
            // because the stack grows by one per copy.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // createcstable gets three arguments and zero results are requested. Afterwards the
            // stack is back to class table, new table and empty table.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Whatever createcstable placed in the third table now becomes the metatable of the
            // named table.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // After this, require("InteractiveGrassMove") finds the named table in package.loaded.
            LuaDLL.lua_setfield(L, -2, "InteractiveGrassMove");
            // The global of the same name is set only when the mapper accepts the short name.
            // Otherwise Lua code reaches the table through require alone.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("InteractiveGrassMove")) {
            	LuaDLL.lua_pushvalue(L, -3);
            	LuaDLL.lua_setglobal(L, "InteractiveGrassMove");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(InteractiveGrassMove));
            // The pop count is tied to the values pushed above, so changing any push or
            // RegisterUserdataMetatable's stack use means changing this count.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
