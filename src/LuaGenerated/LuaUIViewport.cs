/*
 * Lets Lua scripts read and write four members of a UIViewport component through paired get_/set_
 * C functions. Each function takes the target object from stack slot 1; setters take the new value
 * from slot 2. Managed exceptions are caught and handed to wlua_error, whose result is returned to
 * Lua. Initialize is called once per phase: the LUA_REGISTER phase builds a table of the eight
 * functions and passes it to RegisterClassTable, and LUA_SET_MTLINK later fetches the class table
 * for the same type. It then builds and publishes the module table that scripts see as UIViewport.
 */
namespace LuaGenerated {
    public class LuaUIViewport {
        public LuaUIViewport() {
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_sourceCamera(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Unity's overloaded == also treats a destroyed camera as null, so a destroyed
                // camera is pushed as null rather than as its stale managed reference.
                if (obj.sourceCamera == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.sourceCamera);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_sourceCamera(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // An absent or nil second argument clears the field. Any other value goes through
                // an explicit cast, so a wrong type throws InvalidCastException, and the catch
                // block reports it to Lua.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    obj.sourceCamera = (UnityEngine.Camera)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                    obj.sourceCamera = null;
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_topLeft(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (obj.topLeft == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.topLeft);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_topLeft(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    obj.topLeft = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                    obj.topLeft = null;
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_bottomRight(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (obj.bottomRight == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.bottomRight);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_bottomRight(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    obj.bottomRight = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                    obj.bottomRight = null;
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_fullSize(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The float is widened to a Lua number (a double), so no precision is lost on the
                // way out.
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.fullSize);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_fullSize(System.IntPtr L) {
            try {
                var obj = LuaInterface.Funcs.GetObj(L, 1) as UIViewport;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber yields 0 for a value that is not convertible, so passing "abc" sets
                // fullSize to 0 without an error. The narrowing to float rounds, so 0.1 is stored
                // as the nearest float.
                obj.fullSize = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Any initializeType other than the three listed does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER: Register(L); break;
                case LuaInitializeType.LUA_SET_MTLINK: SetMtLink(L); break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME: LuaStringToTypeMapper.Instance.AddClassType(typeof(UIViewport)); break;
            }
        }
        /// <summary>
        /// Holds a reference to the shared LuaStatic.objs dictionary, not a copy, so changes made
        /// through either name are visible through both.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// setCurrentMtName runs first so the cfunctions registered below are filed under
        /// "UIViewport_". Each push is followed by wlua_setcfuncfield at index -2, which stores the
        /// function into the new table sitting just below it.
        /// </summary>
        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UIViewport_");
            LuaInterface.LuaDLL.lua_newtable(L);//L,t
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_sourceCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_sourceCamera");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_sourceCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_sourceCamera");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_topLeft);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_topLeft");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_topLeft);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_topLeft");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_bottomRight);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bottomRight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_bottomRight);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_bottomRight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_fullSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_fullSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_fullSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_fullSize");
            // The new table is expected to remain on top after this call, so the pop of one that
            // follows removes it and leaves the stack as it was on entry.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIViewport));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UIViewport_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UIViewport));//L,ct
            // The class table only gets a metatable when one is found for the type. When none is
            // found, the stack stays as noted at 196.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIViewport))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);//L,ct
            }
            LuaInterface.LuaDLL.lua_newtable(L);//L,ct,t
            LuaInterface.LuaDLL.lua_pushstring(L, "UIViewport");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            // Table t later becomes the userdata metatable, so this __gc runs GameObjectGC
            // whenever a UIViewport userdata is collected by Lua.
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);//L,ct,t,metatable
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");//L,ct,t,metatable,createcstable
            // Each push grows the stack by one, so index -4 refers to ct here, to t on the next
            // line and to the metatable on the line after, passing the three tables in order.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);//L,ct,t,metatable,createcstable,ct
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);//L,ct,t,metatable,createcstable,ct,t
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);//L,ct,t,metatable,createcstable,ct,t,metatable
            // The function and its three arguments are consumed and no results are requested, so
            // the stack returns to L,ct,t,metatable.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);//L,ct,t,metatable
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);//L,ct,t
            LuaInterface.LuaDLL.lua_getglobal(L, "package");//L,ct,t,package
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");//L,ct,t,package,loaded
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);//L,ct,t,package,loaded,t
            // After this, require("UIViewport") in Lua returns t.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UIViewport");//L,ct,t,package,loaded
            // t is exposed as a global only when the mapper accepts the short name; otherwise
            // scripts reach it through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIViewport")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);//L,ct,t,package,loaded,t
                LuaInterface.LuaDLL.lua_setglobal(L, "UIViewport");
            }
            // The copy of t is the table that RegisterUserdataMetatable installs for UIViewport
            // userdata. The pop of five then removes ct, t, package, loaded and this copy.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);//L,ct,t,package,loaded,t
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIViewport));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
