/*
 * Exposes the UIImageButton component's isEnabled, target, sprite-name and pixelSnap members to
 * Lua as static C callbacks that Lua calls as get_X/set_X functions. Each callback takes the
 * component from Lua stack slot 1, checks that it is alive, then reads or writes one member.
 * Exceptions are turned into Lua errors. Initialize runs in three phases: Register fills a class
 * table with the callbacks, and SetMtLink later reads that table back by type to build the
 * Lua-visible "UIImageButton" module and its metatable links. The ADD_TYPE_NAME phase records the
 * type so its short name can be checked.
 */
namespace LuaGenerated {
    public class LuaUIImageButton {
        private static LuaInterface.lua_CFunction cfs = null;
        private static LuaInterface.lua_CFunction cft = null;
        private static LuaInterface.lua_CFunction cfu = null;
        private static LuaInterface.lua_CFunction cfv = null;
        private static LuaInterface.lua_CFunction cfw = null;
        private static LuaInterface.lua_CFunction cfx = null;
        private static LuaInterface.lua_CFunction cfy = null;
        private static LuaInterface.lua_CFunction cfz = null;
        private static LuaInterface.lua_CFunction cga = null;
        private static LuaInterface.lua_CFunction cgb = null;
        private static LuaInterface.lua_CFunction cgc = null;
        private static LuaInterface.lua_CFunction cgd = null;
        private static LuaInterface.lua_CFunction cge = null;
        private static LuaInterface.lua_CFunction cgf = null;
        private static LuaInterface.lua_CFunction cgg = null;
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, because the field initializer
        /// copies the reference and not the contents.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// Pushes obj.isEnabled as a Lua boolean. The return value 1 tells Lua how many results
        /// were pushed.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isEnabled(System.IntPtr L) {
            try {
                // The "as" cast gives null when slot 1 holds some other type or nothing. That case
                // takes the same "nullobj call" error path as a destroyed component.
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                // Both sides are cast to UnityEngine.Object so that Unity's overloaded == is used.
                // It also reports a destroyed component as null, where a plain reference check
                // would pass it on.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.isEnabled);
                return 1;
            }
            catch (System.Exception e) {
                // The exception is handed to wlua_error, which reports it to Lua. The callback's
                // return value comes from that call, so no managed exception leaves the callback
                // into the native Lua caller.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes slot 2 into obj.isEnabled and returns 0, because a setter pushes no results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_isEnabled(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
				// lua_toboolean follows Lua truthiness, where only nil and false are false. So
				// set_isEnabled(b, 0) or set_isEnabled(b, "") enables the button, and a missing
				// slot 2 reads as nil and disables it.
				obj.isEnabled = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the target sprite as a Lua value, or nil when there is none.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_target(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // This Unity-aware check also catches a target that has been destroyed but is
                // still referenced. Such a target reaches AddGameObject2Lua as an explicit null,
                // not as the dead object.
                if ((UnityEngine.Object)obj.target == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.target);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets or clears obj.target from slot 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_target(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
				// Both nil and an absent argument clear the target. Anything else must resolve to
				// a UISprite.
				if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
				    // The hard cast throws InvalidCastException when slot 2 maps to an object that
				    // is not a UISprite. The catch below turns that into a Lua error, and the
				    // target is left as it was.
				    obj.target = (UISprite)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					obj.target = null;
				}
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the sprite name as a Lua string. The hover, pressed and disabled getters below
        /// follow the same pattern, each for its own field.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_normalSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushstring(L, obj.normalSprite);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets normalSprite from slot 2. The hover, pressed and disabled setters below work the
        /// same way.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_normalSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
				// lua_tostring also accepts Lua numbers, so passing 12 stores the name "12".
				obj.normalSprite = LuaInterface.LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same as get_normalSprite, but for hoverSprite.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_hoverSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushstring(L, obj.hoverSprite);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_hoverSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
				obj.hoverSprite = LuaInterface.LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same as get_normalSprite, but for pressedSprite.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pressedSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushstring(L, obj.pressedSprite);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pressedSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
				obj.pressedSprite = LuaInterface.LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same as get_normalSprite, but for disabledSprite.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_disabledSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushstring(L, obj.disabledSprite);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_disabledSprite(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
				obj.disabledSprite = LuaInterface.LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes obj.pixelSnap as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pixelSnap(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.pixelSnap);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes slot 2 into pixelSnap with the same Lua truthiness as set_isEnabled, where only
        /// nil and false turn it off.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pixelSnap(System.IntPtr L) {
            try {
                UIImageButton obj = LuaInterface.Funcs.GetObj(L, 1) as UIImageButton;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
				obj.pixelSnap = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Runs the one phase chosen by initializeType. An enum value not listed in the switch does
        /// nothing. SetMtLink looks up the class table by type, so the LUA_REGISTER phase has to
        /// run before LUA_SET_MTLINK for that lookup to find the table Register built.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Lets SetMtLink's IsValidTypeShortName check later recognise "UIImageButton".
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(global::UIImageButton));
                    break;
            }
        }

        /// <summary>
        /// Builds the class table that maps each get_/set_ name to its callback, then stores it
        /// under the UIImageButton type.
        /// </summary>
        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UIImageButton_");
            // The new table sits at -1. Each pushcfunction then moves it to -2, which is the index
            // every setcfuncfield call below writes into.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_isEnabled);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isEnabled");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_isEnabled);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_isEnabled");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_target);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_target");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_target);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_target");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_normalSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_normalSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_normalSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_normalSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_hoverSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_hoverSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_hoverSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_hoverSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_pressedSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_pressedSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_pressedSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_pressedSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_disabledSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_disabledSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_disabledSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_disabledSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_pixelSnap);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelSnap");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_pixelSnap);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelSnap");
            // At this point the stack has the class table on top. The pop after registration
            // removes it, so Register leaves the stack as it found it.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIImageButton));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the table Lua code sees as UIImageButton, called M here, and publishes it under
        /// that name. It also passes the class table C and M to RegisterUserdataMetatable.
        /// </summary>
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UIImageButton_");
            // Pushes C, the table that Register stored for this type.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UIImageButton));
            // When a class metatable is found and pushed, it becomes C's metatable. setmetatable
            // pops it, so C stays at -1.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIImageButton))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // M starts empty except for its name field and a __gc field pointing at GameObjectGC.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "UIImageButton");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // T is the third table. After the call below it becomes M's metatable.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each push of -4 copies the next of C, M and T, because every push moves the earlier
            // ones one slot deeper. As a result, createcstable(C, M, T) runs in protected mode,
            // and its results are discarded.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // The stack is now C, M, T, so -2 is M. T is popped as it becomes M's metatable.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // With C, M, package, package.loaded on the stack, -3 is M. Storing M in
            // package.loaded lets require("UIImageButton") return M without loading a file.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UIImageButton");
            // M is bound as a global only when the mapper accepts the short name, so other code
            // reaches it through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIImageButton"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UIImageButton");
            }
            // Pushes another copy of M before registering the userdata metatable. The stack then
            // holds five entries: C, M, package, package.loaded and that copy. The pop of 5 clears
            // exactly those five.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIImageButton));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
