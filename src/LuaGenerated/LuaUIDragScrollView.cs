/*
 * Exposes a UIDragScrollView component to Lua through a get/set pair for its scrollView field and
 * an OnPan call that forwards a Vector2. Each callback takes the component at stack index 1 and
 * raises a "nullobj call" Lua error if that value is not a UIDragScrollView. Initialize drives
 * Register, SetMtLink and the type-name step in the same three phases and stack layout as
 * LuaUIDragResize. The module entry and global are named UIDragScrollView.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated {
    public class LuaUIDragScrollView {
        private static lua_CFunction cbq;
        private static lua_CFunction cbr;
        private static lua_CFunction cbs;
        private static lua_CFunction cbt;

        public LuaUIDragScrollView(){
        }
        /// <summary>
        /// Exactly one value is pushed, hence the return of 1: the wrapped scrollView, or whatever
        /// AddGameObject2Lua pushes for null.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_scrollView(IntPtr L) {
            try{
                UIDragScrollView self=Funcs.GetObj(L,1) as UIDragScrollView;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if(self.scrollView==null) {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else {
                    LuaStatic.AddGameObject2Lua(L,self.scrollView);
                }
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_scrollView(IntPtr L) {
            try{
                UIDragScrollView self=Funcs.GetObj(L,1) as UIDragScrollView;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Nil or a missing second argument clears scrollView. Any other value must be a
                // UIScrollView, because the cast throws otherwise and the catch turns that into a
                // Lua error.
                if(!LuaDLL.lua_isnoneornil(L, 2)) {
                    self.scrollView =(UIScrollView)Funcs.GetObj(L, 2);
                }
                else {
                    self.scrollView =null;
                }
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OnPan(IntPtr L) {
            try{
                UIDragScrollView self=Funcs.GetObj(L,1) as UIDragScrollView;
                if(self==null) {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Argument 2 is read as a Vector2 by ReadVector2FromLua and passed to the
                // component's own OnPan. Nothing is pushed, so the Lua call returns no values.
                UnityEngine.Vector2 arg0;
                UnityEngine.Vector2 returnarg0;
                returnarg0=(UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L,2);
                arg0=returnarg0;
                self.OnPan(arg0);
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L,e);
            }
        }

        /// <summary>
        /// One setup phase runs per call; initializeType values other than the three listed do
        /// nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                LuaUIDragScrollView.Register(L);
            break;
            case LuaInitializeType.LUA_SET_MTLINK:
                LuaUIDragScrollView.SetMtLink(L);
            break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDragScrollView));
            break;

            }
        }

        /// <summary>
        /// Same dictionary instance as LuaStatic.objs, so entries are shared between the two
        /// fields.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public static void Register(IntPtr L) {
            LuaDLL.setCurrentMtName("UIDragScrollView_");
            // The accessor table gets three entries. Each function is pushed and then stored into
            // the table sitting at -2.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L,get_scrollView);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_scrollView");
            LuaDLL.lua_pushcfunction(L,set_scrollView);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_scrollView");
            LuaDLL.lua_pushcfunction(L,OnPan);
            LuaDLL.wlua_setcfuncfield(L,-2,"OnPan");
            LuaStatic.RegisterClassTable(L, typeof(UIDragScrollView));
            LuaDLL.lua_pop(L,1);
        }
        public static void SetMtLink(IntPtr L) {
            // Same stack sequence as LuaUIDragResize.SetMtLink. The class table and a new table M
            // with name and __gc are pushed, and M gets a metatable via createcstable(class, M,
            // T). M is stored in package.loaded and optionally as a global, then passed to
            // RegisterUserdataMetatable.
            LuaDLL.setCurrentMtName("UIDragScrollView_");
            LuaStatic.GetClassTable(L, typeof(UIDragScrollView));
            if(LuaStatic.GetClassMetatable(L, typeof(UIDragScrollView))) {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L,"UIDragScrollView");
            LuaDLL.lua_setfield(L,-2,"name");
            LuaDLL.lua_pushcfunction(L,LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L,-2,"__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L,"createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L,-2);
            LuaDLL.lua_getglobal(L,"package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L,-3);
            LuaDLL.lua_setfield(L,-2,"UIDragScrollView");
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDragScrollView")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L,"UIDragScrollView");
            }
            LuaDLL.lua_pushvalue(L,-3);
            LuaStatic.RegisterUserdataMetatable(L,typeof(UIDragScrollView));
            // Removes class, M, package, package.loaded and the copy of M pushed for
            // RegisterUserdataMetatable.
            LuaDLL.lua_pop(L,5);
        }
    }
}
