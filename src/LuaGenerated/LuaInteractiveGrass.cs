/*
 * Exposes the static boolean InteractiveGrass.useTimeSinceLevelLoaded to Lua as a get_/set_ pair.
 * It registers it through the same Register and SetMtLink phases as the other bindings here.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaInteractiveGrass
    {
        
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs; nothing in this class writes
        /// to it.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;
        static LuaInterface.lua_CFunction _m_0;
        static LuaInterface.lua_CFunction _m_1;
        static LuaInterface.lua_CFunction _m_2;

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_useTimeSinceLevelLoaded(System.IntPtr L)
        {
            try
            {
                #region
                
                // A static property, so no self is read and no null-object check is needed; the
                // getter pushes one boolean.
                LuaDLL.lua_pushboolean(L, InteractiveGrass.useTimeSinceLevelLoaded);
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_useTimeSinceLevelLoaded(System.IntPtr L)
        {
            try
            {
                #region
                bool v_cs;
                
                // With no self, the value is in slot 1. Lua truthiness applies, so only nil and
                // false clear the flag, while 0 sets it.
                v_cs =LuaDLL.lua_toboolean(L, 1);
                InteractiveGrass.useTimeSinceLevelLoaded = v_cs;
                
                return 0;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Runs one initialization phase per call, and any other phase value does nothing.
        /// </summary>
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(InteractiveGrass));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            #region Lua
            LuaDLL.setCurrentMtName("InteractiveGrass_");

            LuaDLL.lua_newtable(L);
            
            // Lua reaches the static flag through these two named functions rather than a field.
            LuaDLL.lua_pushcfunction(L, get_useTimeSinceLevelLoaded);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useTimeSinceLevelLoaded");
            LuaDLL.lua_pushcfunction(L, set_useTimeSinceLevelLoaded);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useTimeSinceLevelLoaded");
            // Stores the table under the InteractiveGrass type, then pops it to restore the stack
            // to its state on entry.
            LuaStatic.RegisterClassTable(L, typeof(InteractiveGrass));		
            LuaDLL.lua_pop(L, 1);
            
            #endregion
        }

        public static void SetMtLink(System.IntPtr L)
        {
            #region Lua
            LuaDLL.setCurrentMtName("InteractiveGrass_");
            // The class table is on top, and the class metatable is attached when
            // GetClassMetatable finds one.
            LuaStatic.GetClassTable(L, typeof(InteractiveGrass));
            if (LuaStatic.GetClassMetatable(L, typeof(InteractiveGrass)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushstring(L, "InteractiveGrass");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            LuaDLL.lua_newtable(L);
            // The three pushvalue(-4) calls copy class, module and meta, so the call is
            // createcstable(class, module, meta).
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Makes require('InteractiveGrass') return the module table.
            LuaDLL.lua_setfield(L, -2, "InteractiveGrass");
            // The global is created only when the mapper accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("InteractiveGrass"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "InteractiveGrass");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(InteractiveGrass));
            
            // Pops the five slots left: class, module, package, loaded and the copy pushed for
            // RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
            #endregion
        }
        

    }
}
