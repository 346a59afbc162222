/*
 * Exposes the TweenOrthoSize component to Lua through static C callbacks. Each callback reads its
 * target object from Lua stack index 1, then reads or writes one member or forwards one call, and
 * returns the number of values it left on the stack. Register builds a function table holding
 * every callback under its Lua name and hands it to RegisterClassTable. SetMtLink later fetches
 * that table and sets up the metatables that let Lua reach the type by name. Initialize picks
 * which of these steps runs for a given pass, so the LUA_REGISTER pass is expected to come before
 * LUA_SET_MTLINK.
 */
namespace LuaGenerated {
    public class LuaTweenOrthoSize {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, keyed by long, not a separate
        /// copy.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        public LuaTweenOrthoSize() {
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute marks the method as a native-callable lua_CFunction,
        /// which lets it be passed to lua_pushcfunction in Register.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_cachedCamera(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                // Casting both sides to UnityEngine.Object uses Unity's overloaded equality, so a
                // destroyed component counts as null here, as well as a missing or wrong-typed
                // argument that makes the 'as' cast yield null.
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    // Records the "nullobj call" traceback before raising the Lua error, so the
                    // script side learns which call hit a missing target.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Unity's equality is used again, so a camera that was destroyed is pushed as a
                // literal null rather than as a stale wrapper.
                if ((UnityEngine.Object)funcs_obj.cachedCamera == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, funcs_obj.cachedCamera);
                }
                // Both branches push exactly one value, so the getter reports one result.
                return 1;
            }
            catch (System.Exception e) {
                // Any managed exception is turned into a Lua error by wlua_error instead of
                // escaping across the native boundary. Its return value becomes the callback's
                // result.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_orthoSize(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The float field is widened to a Lua number. For example, 5.5f is pushed as 5.5.
                LuaInterface.LuaDLL.lua_pushnumber(L, funcs_obj.orthoSize);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_orthoSize(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Stack index 2 holds the new value, because the object occupies index 1. In
                // standard Lua, lua_tonumber gives 0 for a non-numeric value, and the double is
                // narrowed to float.
                funcs_obj.orthoSize = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                // The setter leaves nothing for Lua, so it reports zero results.
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_value(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The value member is pushed as a Lua number.
                LuaInterface.LuaDLL.lua_pushnumber(L, funcs_obj.value);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_value(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The value member is written from stack index 2, with the same number-to-float
                // narrowing as set_orthoSize.
                funcs_obj.value = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_from(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The from member, the tween's start value, is pushed as a Lua number.
                LuaInterface.LuaDLL.lua_pushnumber(L, funcs_obj.from);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_from(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The from member is written from stack index 2. A non-number argument becomes 0
                // in standard Lua.
                funcs_obj.from = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_to(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The to member, the tween's end value, is pushed as a Lua number.
                LuaInterface.LuaDLL.lua_pushnumber(L, funcs_obj.to);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_to(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The to member is written from stack index 2, with the same narrowing to float.
                funcs_obj.to = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Begin is a static call, so it takes no target object. Its three arguments are a
        /// GameObject and two numbers at stack indices 1 to 3.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Begin(System.IntPtr L) {
            try {
                UnityEngine.GameObject go = null;
                // A missing or nil first argument passes a null GameObject on to
                // TweenOrthoSize.Begin. A value of any other type makes the direct cast throw, and
                // the catch block reports that through wlua_error.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    go = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
                }
                else {
                    go = null;
                }

                float funcs_arg1 = 0;
                // Despite its name, funcs_arg1 takes stack index 3's neighbour, index 2, and it is
                // passed as Begin's second parameter.
                funcs_arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

                float funcs_arg0 = 0;
                // funcs_arg0 takes stack index 3 and is passed as Begin's third parameter. The
                // call order follows the stack order, not the variable names.
                funcs_arg0 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);

                TweenOrthoSize funcs_o = TweenOrthoSize.Begin(go, funcs_arg1, funcs_arg0);
                // A null result, or one that Unity treats as destroyed, is pushed as null so Lua
                // receives nil rather than a dead reference.
                if ((UnityEngine.Object)funcs_o == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, funcs_o);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetStartToCurrentValue(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The call forwards to the component with no arguments and returns no Lua results.
                funcs_obj.SetStartToCurrentValue();
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetEndToCurrentValue(System.IntPtr L) {
            try {
                TweenOrthoSize funcs_obj = LuaInterface.Funcs.GetObj(L, 1) as TweenOrthoSize;
                if ((UnityEngine.Object)funcs_obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The call forwards to the component with no arguments and returns no Lua results.
                funcs_obj.SetEndToCurrentValue();
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            // Only three initialize types are handled, and any other value does nothing.
            // LUA_ADD_TYPE_NAME makes the type known to LuaStringToTypeMapper, which SetMtLink
            // later checks before it creates a global.
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenOrthoSize));
                    break;
            }
        }


        /// <summary>
        /// The function table is created on the stack. Each pair of lines below pushes a callback
        /// and stores it in the table at -2 under its Lua name.
        /// </summary>
        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("TweenOrthoSize_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_cachedCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedCamera");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_orthoSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_orthoSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_orthoSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_orthoSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_from);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_from");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_from);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_from");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_to);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_to");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_to);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_to");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Begin);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Begin");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetStartToCurrentValue);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetStartToCurrentValue");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetEndToCurrentValue);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetEndToCurrentValue");
            // The finished table is handed to RegisterClassTable for this type. The pop then
            // removes it from the stack, leaving the stack as it was on entry.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(TweenOrthoSize));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }


        /// <summary>
        /// The stack traces below assume GetClassTable pushes one table.
        /// </summary>
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("TweenOrthoSize_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(TweenOrthoSize));
            // When the class metatable is found, it is attached to the class table, giving the
            // stack the class table alone.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(TweenOrthoSize))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // This new table becomes the type's Lua-facing table. It carries its name and the __gc
            // handler GameObjectGC, which runs when Lua collects a wrapped object.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "TweenOrthoSize");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A further empty table is pushed, giving the stack the class table, the new table and
            // the empty table.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue at -4 copies the next of the three tables, because the previous push
            // shifts them down by one. createcstable is therefore called with the class table, the
            // new table and the empty table, in that order, and it returns nothing.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // The empty table, now filled by createcstable, becomes the metatable of the new
            // table. The stack is left as the class table and the new table.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            // Storing the new table in package.loaded["TweenOrthoSize"] lets Lua's require return
            // it.
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "TweenOrthoSize");
            // A global with the short name is created only when the mapper accepts that name as
            // valid.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenOrthoSize")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "TweenOrthoSize");
            }
            // The new table is copied to the top at -3, above package and loaded, for
            // RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(TweenOrthoSize));
            // Five values are popped: the class table, the new table, package, package.loaded and
            // the extra copy. This balances the stack only if RegisterUserdataMetatable leaves it
            // as it found it.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
