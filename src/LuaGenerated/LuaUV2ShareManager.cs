/*
 * Gives Lua scripts one call, Load, on UV2ShareManager objects. The callback takes the object from
 * stack slot 1, a boolean from slot 2 and an integer from slot 3, and forwards them to
 * UV2ShareManager.Load. Register puts that callback into a fresh table under the name Load and
 * hands it to LuaStatic. SetMtLink later fetches the class table, builds a named table with a __gc
 * handler, runs the global createcstable on the three tables, and publishes the result in
 * package.loaded and possibly as a global.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUV2ShareManager
    {
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Load(IntPtr L)
        {
            try
            {
                UV2ShareManager self = Funcs.GetObj(L, 1) as UV2ShareManager;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Arguments follow the object, as in obj:Load(flag, n). Missing arguments do not
                // fail: nil in slot 2 gives false, and a missing or non-numeric slot 3 gives 0, so
                // obj:Load(true) calls Load(true, 0).
                System.Boolean isEditor; isEditor = (System.Boolean)LuaDLL.lua_toboolean(L, 2);
                System.Int32 index; index = (System.Int32)LuaDLL.lua_tointeger(L, 3);
                self.Load(isEditor, index);
                // Nothing is pushed back, so Lua receives no results from this call.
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UV2ShareManager));
                    break;
            }
        }
    
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UV2ShareManager_");
            LuaDLL.lua_newtable(L);
// Load is the only entry in this class table, stored under its C# name.
LuaDLL.lua_pushcfunction(L, Load);
            LuaDLL.wlua_setcfuncfield(L, -2, "Load");

            LuaStatic.RegisterClassTable(L, typeof(UV2ShareManager));
            LuaDLL.lua_pop(L, 1);
        }
    
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UV2ShareManager_");
            LuaStatic.GetClassTable(L, typeof(UV2ShareManager));
            if(LuaStatic.GetClassMetatable(L, typeof(UV2ShareManager)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UV2ShareManager");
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
			LuaDLL.lua_setfield(L, -2, "UV2ShareManager");
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UV2ShareManager"))
			{
		        LuaDLL.lua_pushvalue(L, -3);
		        LuaDLL.lua_setglobal(L, "UV2ShareManager");
			}
			LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UV2ShareManager));
            // Pop 5 removes the class table, name table, package, package.loaded and the copy
            // passed to RegisterUserdataMetatable, which therefore must leave the stack height
            // unchanged.
            LuaDLL.lua_pop(L, 5);
        }
    
        /// <summary>
        /// Same shared LuaStatic.objs dictionary as in the other wrapper classes; readonly keeps
        /// the field from being repointed, but its entries can change.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
