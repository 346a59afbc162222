/*
 * Exposes NGUIMath.CalculateRelativeWidgetBounds to Lua and builds the Lua-side tables for the
 * NGUIMath type. Initialize is called once per phase and routes to the matching step. Register
 * puts a table holding the callback in place as the class table. SetMtLink starts from the class
 * table looked up by type, attaches metatables, and publishes a named table under package.loaded
 * and possibly as a global.
 */
using System;
using System.Collections.Generic;
namespace LuaGenerated {
    public class LuaNGUIMath {
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CalculateRelativeWidgetBounds2t1b(IntPtr L) {
            try {
                UnityEngine.Transform arg0 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, (int)1);
                } else {
                    arg0 = null;
                }
                UnityEngine.Transform arg1 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    arg1 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, (int)2);
                } else {
                    arg1 = null;
                }
                System.Boolean arg2 = (bool)false;
                // lua_toboolean gives false for nil or a missing third argument, so leaving out
                // the flag means false.
                arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                System.Object obj0 = (System.Object)NGUIMath.CalculateRelativeWidgetBounds(arg0, arg1, arg2);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj0);
                return 1;
            } catch (Exception e) {
                // Exceptions are turned into a Lua error here instead of escaping through the
                // native callback.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
            // Any other phase value falls through and does nothing.
            switch(initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(NGUIMath));
                    break;
            }            
        }
        
        public static void Register(IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("NGUIMath_");
            LuaInterface.LuaDLL.lua_newtable(L); 
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(CalculateRelativeWidgetBounds2t1b)); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CalculateRelativeWidgetBounds2t1b");
            
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(NGUIMath));
            // Pops the new table so Register leaves the stack as it found it.
            LuaInterface.LuaDLL.lua_pop(L, 1);
            
        }
        
        public static readonly Dictionary<long, System.Object> objs = LuaInterface.LuaStatic.objs;
        public static void SetMtLink(IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("NGUIMath_");
			LuaInterface.LuaStatic.GetClassTable(L, typeof(NGUIMath));
            //setmetatable(Class, Class.metatable)
            if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(NGUIMath))) {
                // Only when the lookup reports success is the top value set as the metatable of
                // the class table below it.
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            
            
            //set usertype metatable
            //create the metatable manually
            
                LuaInterface.LuaDLL.lua_newtable(L); //t = {}
                // t["name"]
                LuaInterface.LuaDLL.lua_pushstring(L, "NGUIMath");
                LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
                // t.__gc
                LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
                LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
                LuaInterface.LuaDLL.lua_newtable(L);
                LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
                // Stack is class, t, inner, createcstable, so each -4 copies class, then t, then
                // inner, and createcstable gets those three as arguments. Its pcall status is
                // ignored.
                LuaInterface.LuaDLL.lua_pushvalue(L, -4);  
                LuaInterface.LuaDLL.lua_pushvalue(L, -4); 
                LuaInterface.LuaDLL.lua_pushvalue(L, -4);
                LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
                // Makes inner the metatable of t, leaving class and t on the stack.
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            
                LuaInterface.LuaDLL.lua_getglobal(L, "package");
                LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
                // Index -3 is t, so t, not the class table, is what package.loaded.NGUIMath holds.
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setfield(L, -2, "NGUIMath");

                if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("NGUIMath")) {
                    LuaInterface.LuaDLL.lua_pushvalue(L, -3);   
                    LuaInterface.LuaDLL.lua_setglobal(L, "NGUIMath");
                }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(NGUIMath));
            // Pops class, t, package, loaded and the copy of t pushed just above.
            LuaInterface.LuaDLL.lua_pop(L, 5);
            

            
        }
    }
}
