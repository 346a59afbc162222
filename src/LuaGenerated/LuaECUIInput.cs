/*
 * Exposes ECUIInput's value string to Lua through get_value and set_value functions. Initialize
 * runs one phase per call. Register puts both functions in a table and hands it to
 * RegisterClassTable. SetMtLink fetches the class table by type, creates a meta table carrying the
 * type name and a GameObjectGC __gc handler, and links them through the createcstable global; it
 * then publishes the meta table in package.loaded and, if LuaStringToTypeMapper accepts the short
 * name, as a global. The third phase records the type with the mapper. Accessors find the object
 * in stack slot 1 and the new value in slot 2.
 */
using UnityEngine;
namespace LuaGenerated
{
    public class LuaECUIInput
    {
        #region register    

        /// <summary>
        /// Same dictionary instance as LuaInterface.LuaStatic.objs.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
                    LuaStringToTypeMapper.Instance.AddClassType( typeof( ECUIInput ) );
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ECUIInput_");
        
            LuaInterface.LuaDLL.lua_newtable(L);

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
            // The table holds get_value and set_value, each set on index -2 while the function was
            // on top.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECUIInput));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_value(System.IntPtr L)
        {
            try
            {
                // A value at slot 1 that is missing or not an ECUIInput yields null and raises a
                // Lua error carrying a traceback.
                ECUIInput obj = LuaInterface.Funcs.GetObj(L, 1) as ECUIInput;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushes the string as the single result.
                LuaInterface.LuaDLL.lua_pushstring(L, obj.value);
                return 1;
            }
            catch (System.Exception e)
            {
                // Exceptions become Lua errors instead of propagating into native code.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_value(System.IntPtr L)
        {
            try
            {
                ECUIInput obj = LuaInterface.Funcs.GetObj(L, 1) as ECUIInput;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Reads slot 2 as a string; the setter then returns no results.
                obj.value = LuaInterface.LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ECUIInput_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(ECUIInput));        
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECUIInput)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            LuaInterface.LuaDLL.lua_newtable(L);		// create meta table
            LuaInterface.LuaDLL.lua_pushstring(L, "ECUIInput");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");					
            
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            // Values using this meta table are released through GameObjectGC when Lua collects
            // them.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Copies the class table, meta table and new table in turn, so createcstable receives
            // them as three arguments; its results are discarded.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // The new table becomes the meta table's metatable and is popped.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);

            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // package.loaded.ECUIInput gets the meta table, so require returns it.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "ECUIInput");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECUIInput"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "ECUIInput");
            }
            
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L,typeof( ECUIInput ) );
            // Pops the five values still on the stack: class table, meta table, package,
            // package.loaded and the meta table copy.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }  
        
        #endregion
    }
}
