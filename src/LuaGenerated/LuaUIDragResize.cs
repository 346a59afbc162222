/*
 * Exposes the fields of a UIDragResize component to Lua as get_/set_ function pairs: target,
 * pivot, minWidth, minHeight, maxWidth, maxHeight and updateAnchors. Each accessor expects the
 * component at Lua stack index 1, and each setter also expects the new value at index 2. Each
 * accessor returns how many values it pushed. Initialize runs one of three phases per call.
 * Register builds the accessor table and hands it to RegisterClassTable. SetMtLink later fetches
 * the class table for the same type and builds the metatable chain and the module entries. The
 * third phase records the type with LuaStringToTypeMapper.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated {
    public class LuaUIDragResize {
        private static lua_CFunction cbb;
        private static lua_CFunction cbc;
        private static lua_CFunction cbd;
        private static lua_CFunction cbe;
        private static lua_CFunction cbf;
        private static lua_CFunction cbg;
        private static lua_CFunction cbh;
        private static lua_CFunction cbi;
        private static lua_CFunction cbj;
        private static lua_CFunction cbk;
        private static lua_CFunction cbl;
        private static lua_CFunction cbm;
        private static lua_CFunction cbn;
        private static lua_CFunction cbo;
        private static lua_CFunction cbp;

        public LuaUIDragResize(){
        }
        /// <summary>
        /// Lua passes the component as argument 1, as with obj:get_target(). If that value is
        /// missing or is not a UIDragResize, the as-cast yields null and a Lua error is raised with
        /// a "nullobj call" traceback. Exactly one value is left on the stack: the wrapped target,
        /// or whatever AddGameObject2Lua pushes for null. That is why the method returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_target(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if(self.target==null) {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else {
                    LuaStatic.AddGameObject2Lua(L,self.target);
                }
                return 1;
            }
            catch(Exception e) {
                // Any managed exception, such as a failed cast, is passed to wlua_error, and its
                // return value becomes this C function's result.
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_target(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Nil or an absent second argument clears target. Any other value is fetched with
                // GetObj and cast to UIWidget, so a non-UIWidget object throws
                // InvalidCastException and ends in the catch. Nothing is pushed, so the method
                // returns 0.
                if(!LuaDLL.lua_isnoneornil(L, 2)) {
                    self.target =(UIWidget)Funcs.GetObj(L, 2);
                }
                else {
                    self.target =null;
                }
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pivot(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The Pivot enum travels to Lua as its integer value, and set_pivot casts it back,
                // so a get followed by a set stores the same value.
                LuaDLL.lua_pushinteger(L,(int)self.pivot);
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_pivot(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // C# enum casts do not check range, so an integer with no matching Pivot member is
                // stored as is. lua_tointeger yields 0 for a non-number, so obj:set_pivot("x")
                // stores (UIWidget.Pivot)0.
                self.pivot =(UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_minWidth(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L,self.minWidth);
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_minWidth(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A non-number argument converts to 0. No check against maxWidth or against
                // negative values is made here.
                self.minWidth =(int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_minHeight(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L,self.minHeight);
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_minHeight(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same conversion as set_minWidth; minHeight is not compared with maxHeight here.
                self.minHeight =(int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maxWidth(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L,self.maxWidth);
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maxWidth(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same integer conversion; maxWidth is stored without comparison to minWidth.
                self.maxWidth =(int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maxHeight(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L,self.maxHeight);
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maxHeight(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.maxHeight =(int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_updateAnchors(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The field is pushed as a Lua boolean, not as a number.
                LuaDLL.lua_pushboolean(L, self.updateAnchors);
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_updateAnchors(IntPtr L) {
            try{
                UIDragResize self=Funcs.GetObj(L,1) as UIDragResize;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness, where only nil and false are false. So
                // passing 0 sets updateAnchors to true, and omitting the argument sets it to
                // false.
                self.updateAnchors =LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        /// <summary>
        /// initializeType selects which phase runs. Values other than the three listed fall through
        /// the switch and do nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                LuaUIDragResize.Register(L);
            break;
            case LuaInitializeType.LUA_SET_MTLINK:
                LuaUIDragResize.SetMtLink(L);
            break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDragResize));
            break;

            }
        }

        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so entries are shared between
        /// the two fields.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public static void Register(IntPtr L) {
            // Sets the current metatable name, then creates a table and stores each accessor under
            // its own name. After each pushcfunction the new table sits at -2, which is why every
            // wlua_setcfuncfield targets -2.
            LuaDLL.setCurrentMtName("UIDragResize_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L,get_target);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_target");
            LuaDLL.lua_pushcfunction(L,set_target);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_target");
            LuaDLL.lua_pushcfunction(L,get_pivot);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_pivot");
            LuaDLL.lua_pushcfunction(L,set_pivot);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_pivot");
            LuaDLL.lua_pushcfunction(L,get_minWidth);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_minWidth");
            LuaDLL.lua_pushcfunction(L,set_minWidth);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_minWidth");
            LuaDLL.lua_pushcfunction(L,get_minHeight);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_minHeight");
            LuaDLL.lua_pushcfunction(L,set_minHeight);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_minHeight");
            LuaDLL.lua_pushcfunction(L,get_maxWidth);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_maxWidth");
            LuaDLL.lua_pushcfunction(L,set_maxWidth);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_maxWidth");
            LuaDLL.lua_pushcfunction(L,get_maxHeight);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_maxHeight");
            LuaDLL.lua_pushcfunction(L,set_maxHeight);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_maxHeight");
            LuaDLL.lua_pushcfunction(L,get_updateAnchors);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_updateAnchors");
            LuaDLL.lua_pushcfunction(L,set_updateAnchors);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_updateAnchors");
            // The table is passed to RegisterClassTable while still on the stack. The following
            // pop of 1 then removes it.
            LuaStatic.RegisterClassTable(L, typeof(UIDragResize));
            LuaDLL.lua_pop(L,1);
        }
        public static void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("UIDragResize_");
            // Fetches, by type, the class table that Register passed to RegisterClassTable. When
            // GetClassMetatable returns true, the value it supplies becomes that table's
            // metatable.
            LuaStatic.GetClassTable(L, typeof(UIDragResize));
            if(LuaStatic.GetClassMetatable(L, typeof(UIDragResize))) {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // A new table, called M here, gets name = "UIDragResize" and a __gc entry pointing at
            // LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L,"UIDragResize");
            LuaDLL.lua_setfield(L,-2,"name");
            LuaDLL.lua_pushcfunction(L,LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L,-2,"__gc");
            // After the new table T and createcstable are pushed, the stack ends in [class, M, T,
            // createcstable]. Each pushvalue(-4) copies the next of class, M and T. The pcall then
            // runs createcstable(class, M, T) with no results and leaves [class, M, T].
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L,"createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // T becomes M's metatable, leaving [class, M].
            LuaDLL.lua_setmetatable(L,-2);
            // M is stored as package.loaded.UIDragResize, so require("UIDragResize") returns it.
            // When the mapper accepts the short name, M is also set as the global UIDragResize.
            LuaDLL.lua_getglobal(L,"package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L,-3);
            LuaDLL.lua_setfield(L,-2,"UIDragResize");
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDragResize")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L,"UIDragResize");
            }
            // A copy of M is pushed for RegisterUserdataMetatable. The final pop of 5 matches
            // class, M, package, package.loaded and that copy, so adding or removing any push
            // above means changing this count.
            LuaDLL.lua_pushvalue(L,-3);
            LuaStatic.RegisterUserdataMetatable(L,typeof(UIDragResize));
            LuaDLL.lua_pop(L,5);
        }
    }
}
