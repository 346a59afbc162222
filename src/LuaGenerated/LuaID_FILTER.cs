/*
 * Exposes six static ID checks of ID_FILTER to Lua. Each takes a numeric id from slot 1 and
 * returns one boolean. There is no self argument, so the callbacks are plain functions on the
 * module table. Initialize runs the same three phases as the other bindings in this namespace.
 * Register stores a table of the six callbacks under the ID_FILTER type, SetMtLink wraps it into a
 * module published in package.loaded and possibly as a global, and LUA_ADD_TYPE_NAME adds the type
 * to the string-to-type mapper.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaID_FILTER
    {
        
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs; nothing in this class writes
        /// to it.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;
        static LuaInterface.lua_CFunction _m_ISPLAYERID;
        static LuaInterface.lua_CFunction _m_ISNPCID;
        static LuaInterface.lua_CFunction _m_ISMATTERID;
        static LuaInterface.lua_CFunction _m_ISSUBOBJECTID;
        static LuaInterface.lua_CFunction _m_ISDYNBLDID;
        static LuaInterface.lua_CFunction _m_ISMODELPROXYRENDERMODEL;
        static LuaInterface.lua_CFunction _m_GameObjectGC;

        /// <summary>
        /// A static function with no self: the id is the only argument and is read from slot 1, so
        /// there is no null-object check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ISPLAYERID(System.IntPtr L)
        {
            try
            {
                #region

                
				
                double uin_cs;
                // Lua numbers are doubles, so the id reaches the check without narrowing. Ids
                // above 2^53 are already rounded on the Lua side. A non-numeric argument such as
                // nil is read as 0 and checked as id 0.
                uin_cs =(Double)LuaDLL.lua_tonumber(L, 1);
                
                var ret = ID_FILTER.ISPLAYERID(uin_cs);
                // Pushes the check's result and reports one return value. An exception thrown by
                // the check becomes a Lua error in the catch.
                LuaDLL.lua_pushboolean(L, ret);
                
                
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ISNPCID(System.IntPtr L)
        {
            try
            {
                #region

                
				
                double uin_cs;
                uin_cs =(Double)LuaDLL.lua_tonumber(L, 1);
                
                // Same shape as ISPLAYERID, with the id delegated to ID_FILTER.ISNPCID.
                var ret = ID_FILTER.ISNPCID(uin_cs);
                LuaDLL.lua_pushboolean(L, ret);
                
                
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ISMATTERID(System.IntPtr L)
        {
            try
            {
                #region

                
				
                double uin_cs;
                uin_cs =(Double)LuaDLL.lua_tonumber(L, 1);
                
                // Same conversion as above: nil or a non-numeric value is checked as id 0.
                var ret = ID_FILTER.ISMATTERID(uin_cs);
                LuaDLL.lua_pushboolean(L, ret);
                
                
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ISSUBOBJECTID(System.IntPtr L)
        {
            try
            {
                #region

                
				
                double uin_cs;
                uin_cs =(Double)LuaDLL.lua_tonumber(L, 1);
                
                var ret = ID_FILTER.ISSUBOBJECTID(uin_cs);
                LuaDLL.lua_pushboolean(L, ret);
                
                
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ISDYNBLDID(System.IntPtr L)
        {
            try
            {
                #region

                
				
                double uin_cs;
                uin_cs =(Double)LuaDLL.lua_tonumber(L, 1);
                
                // Same slot-1 read and boolean result as the other checks, delegating to
                // ISDYNBLDID.
                var ret = ID_FILTER.ISDYNBLDID(uin_cs);
                LuaDLL.lua_pushboolean(L, ret);
                
                
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ISMODELPROXYRENDERMODEL(System.IntPtr L)
        {
            try
            {
                #region

                
				
                double uin_cs;
                uin_cs =(Double)LuaDLL.lua_tonumber(L, 1);
                
                // The argument is named uin_cs here too and is passed to ISMODELPROXYRENDERMODEL
                // as a double.
                var ret = ID_FILTER.ISMODELPROXYRENDERMODEL(uin_cs);
                LuaDLL.lua_pushboolean(L, ret);
                
                return 1;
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(ID_FILTER));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            #region Lua
            LuaDLL.setCurrentMtName("ID_FILTER_");

            // The six checks are stored under their own names, so Lua calls them as
            // ID_FILTER.ISNPCID(id) without a colon once the module is published.
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushcfunction(L, ISPLAYERID);
            LuaDLL.wlua_setcfuncfield(L, -2, "ISPLAYERID");
            LuaDLL.lua_pushcfunction(L, ISNPCID);
            LuaDLL.wlua_setcfuncfield(L, -2, "ISNPCID");
            LuaDLL.lua_pushcfunction(L, ISMATTERID);
            LuaDLL.wlua_setcfuncfield(L, -2, "ISMATTERID");
            LuaDLL.lua_pushcfunction(L, ISSUBOBJECTID);
            LuaDLL.wlua_setcfuncfield(L, -2, "ISSUBOBJECTID");
            LuaDLL.lua_pushcfunction(L, ISDYNBLDID);
            LuaDLL.wlua_setcfuncfield(L, -2, "ISDYNBLDID");
            LuaDLL.lua_pushcfunction(L, ISMODELPROXYRENDERMODEL);
            LuaDLL.wlua_setcfuncfield(L, -2, "ISMODELPROXYRENDERMODEL");

            // Stores the table under the ID_FILTER type, then pops one slot to restore the stack
            // to its state on entry.
            LuaStatic.RegisterClassTable(L, typeof(ID_FILTER));		
            LuaDLL.lua_pop(L, 1);
            
            #endregion
        }

        public static void SetMtLink(System.IntPtr L)
        {
            #region Lua
            LuaDLL.setCurrentMtName("ID_FILTER_");
            // The class table ends up on top, with the class metatable attached when one is found.
            LuaStatic.GetClassTable(L, typeof(ID_FILTER));
            if (LuaStatic.GetClassMetatable(L, typeof(ID_FILTER)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushstring(L, "ID_FILTER");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // As in the other bindings, the three pushvalue(-4) calls copy class, module and meta,
            // so createcstable receives them in that order.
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
            // Makes require('ID_FILTER') return the module table, which is at -3 while package and
            // loaded sit above it.
            LuaDLL.lua_setfield(L, -2, "ID_FILTER");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ID_FILTER"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ID_FILTER");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ID_FILTER));
            
            // Pops class, module, package, loaded and the copy pushed for
            // RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
            #endregion
        }
        

    }
}
