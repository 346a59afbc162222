/*
 * Lets Lua scripts read and write the state of a UnityEngine.AsyncOperation through C callbacks
 * that take the operation as their first argument. Initialize runs once per setup phase. Register
 * builds a table of the accessor callbacks and passes it to LuaStatic.RegisterClassTable.
 * SetMtLink builds a second table named AsyncOperation and passes it, with the class table, to the
 * Lua global createcstable. It then publishes that table in package.loaded and, when the mapper
 * allows, as a global. Every accessor turns a missing target or a thrown exception into a Lua
 * error.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    

    public class LuaAsyncOperation
    {
        // *** LUA CALLBACKS ****
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        // *** LUA CALLBACKS ****
        // *** LUA FUNCTIONS ****
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isDone(IntPtr L)
        {
            // Under the lua_CFunction contract, the returned int is the number of results left on
            // the Lua stack for the caller; getters leave exactly one value.
            try
            {
                // Slot 1 holds the target; the as-cast gives null both when GetObj finds nothing
                // and when it finds an object of another type, so both cases take the error
                // branch.
                UnityEngine.AsyncOperation _s = Funcs.GetObj(L,1) as UnityEngine.AsyncOperation;
                if (_s == null)
                {
                    // traceback builds the message with the Lua call stack and lua_error raises
                    // it, so the script fails loudly instead of receiving nil.
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushboolean(L,_s.isDone);
                return 1;
            }
            catch(Exception e)
             {
               // Converting the exception with wlua_error keeps it from unwinding through the
               // native Lua code that invoked this callback; its result becomes the callback's
               // return value.
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_progress(IntPtr L)
        {
            try
            {
                UnityEngine.AsyncOperation _s = Funcs.GetObj(L,1) as UnityEngine.AsyncOperation;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushnumber(L,_s.progress);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_priority(IntPtr L)
        {
            try
            {
                UnityEngine.AsyncOperation _s = Funcs.GetObj(L,1) as UnityEngine.AsyncOperation;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushinteger(L,_s.priority);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_priority(IntPtr L)
        {
            try
            {
                UnityEngine.AsyncOperation _s = Funcs.GetObj(L,1) as UnityEngine.AsyncOperation;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // Slot 2 carries the new value; in the standard Lua API a value not convertible to
                // an integer reads as 0, so set_priority with a string argument stores priority 0
                // rather than failing.
                _s.priority = (int)LuaDLL.lua_tointeger(L,2);
                // Setters return 0 because they leave no results on the stack.
                return 0;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_allowSceneActivation(IntPtr L)
        {
            try
            {
                UnityEngine.AsyncOperation _s = Funcs.GetObj(L,1) as UnityEngine.AsyncOperation;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushboolean(L,_s.allowSceneActivation);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_allowSceneActivation(IntPtr L)
        {
            try
            {
                UnityEngine.AsyncOperation _s = Funcs.GetObj(L,1) as UnityEngine.AsyncOperation;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // lua_toboolean uses Lua truthiness: only nil and false read as false, so passing
                // 0 or an empty string sets allowSceneActivation to true.
                _s.allowSceneActivation =  LuaDLL.lua_toboolean(L,2);
                return 0;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        // *** LUA FUNCTIONS ****
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // A phase value matching none of the three branches does nothing.
            if (initializeType == LuaInitializeType.LUA_REGISTER)
            {
                Register(L);
            }
            else if (initializeType == LuaInitializeType.LUA_SET_MTLINK)
            {
                SetMtLink(L);
            }
            else if (initializeType == LuaInitializeType.LUA_ADD_TYPE_NAME)
            {
                // IsValidTypeShortName in SetMtLink consults this same mapper instance when
                // deciding whether to publish the short global name.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.AsyncOperation));
            }
        }

        /// <summary>
        /// Each accessor is pushed and then stored into the new table, which sits at -2 just below
        /// it; a callback not paired with a field here is unreachable from Lua. The closing pop
        /// removes the table, leaving the stack as it was on entry.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("AsyncOperation_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_isDone);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isDone");
            LuaDLL.lua_pushcfunction(L, get_progress);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_progress");
            LuaDLL.lua_pushcfunction(L, get_priority);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_priority");
            LuaDLL.lua_pushcfunction(L, set_priority);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_priority");
            LuaDLL.lua_pushcfunction(L, get_allowSceneActivation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_allowSceneActivation");
            LuaDLL.lua_pushcfunction(L, set_allowSceneActivation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_allowSceneActivation");
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.AsyncOperation));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("AsyncOperation_");
            // Stack now: class table; if a class metatable exists it is pushed, attached to the
            // class table and popped, so only the class table remains either way.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.AsyncOperation));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.AsyncOperation)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // The new table gets the field name = "AsyncOperation" and LuaStatic.GameObjectGC as
            // __gc, which Lua calls when a value using this table as its metatable is collected.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "AsyncOperation");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            //subclass
            LuaDLL.lua_newtable(L);
            // Before the call the stack holds class table, name table, subclass table and
            // createcstable; each pushvalue -4 reaches back past the copies already made, so the
            // three arguments are those three tables in that order.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the subclass table the metatable of the name table and pops it, leaving class
            // table and name table.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Because require checks package.loaded first, require("UnityEngine.AsyncOperation")
            // now returns the name table without running a loader.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.AsyncOperation");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AsyncOperation"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "AsyncOperation");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.AsyncOperation));
            // Five pops match class table, name table, package, package.loaded and the copy pushed
            // for RegisterUserdataMetatable, which assumes that call leaves the stack as it found
            // it.
            LuaDLL.lua_pop(L, 5);            
        }
    }
}
