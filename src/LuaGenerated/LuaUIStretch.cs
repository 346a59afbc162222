/*
 * Exposes the fields of a UIStretch component to Lua as paired get_ and set_ functions. Each
 * function expects the component as Lua argument 1, and a setter takes the new value as argument
 * 2. When argument 1 is not a UIStretch, the function reports "nullobj call" through traceback and
 * lua_error. Otherwise a getter pushes one value and a setter writes the field, with any exception
 * turned into a Lua error by wlua_error. Initialize runs one setup phase per call: Register builds
 * and stores the function table, and SetMtLink later fetches that table through GetClassTable and
 * links metatables, package.loaded and possibly a global onto it.
 */
using System;
using System.Collections.Generic;

namespace LuaGenerated {
    public class LuaUIStretch {
        /// <summary>
        /// Only the reference is assigned, so this field and LuaStatic.objs are the same dictionary
        /// instance, and a change made through either one is visible through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        public LuaUIStretch()
        {
        }

        /// <summary>
        /// Pushes uiCamera through AddGameObject2Lua and reports one return value; a getter never
        /// takes a value argument, so only stack index 1 is read.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_uiCamera(IntPtr L)
        {
            try {
                // The `as` cast turns an object of another type into null, so a wrong type at
                // index 1 is reported the same way as a missing object.
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                } else {
                    // Unity's overloaded == also treats a destroyed Camera as null, so a destroyed
                    // camera takes this branch and is pushed as null rather than as the dead
                    // object.
                    if (self.uiCamera == null) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, self.uiCamera);
                    }
                }
                return 1;
            } catch (Exception e) {
                // wlua_error receives the caught exception, and whatever it returns becomes the
                // result count Lua sees for this call.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_uiCamera(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_isnoneornil is true both for an explicit nil and for an absent argument, so
                // calling the setter with only the object clears uiCamera.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    // This is a direct cast, so an object of another type at index 2 throws
                    // InvalidCastException, which the catch below turns into a Lua error through
                    // wlua_error.
                    self.uiCamera = (UnityEngine.Camera)LuaInterface.Funcs.GetObj(L, 2);
                } else {
                    self.uiCamera = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// This getter mirrors get_uiCamera for the GameObject field container, including the Unity
        /// null check that sends destroyed objects to the null branch.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_container(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                } else {
                    if (self.container == null) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, self.container);
                    }
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_container(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The same nil rule applies here: an absent argument or nil at index 2 clears
                // container, while a non-GameObject value throws into the catch.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    self.container = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
                } else {
                    self.container = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_style(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                } else {
                    // The enum is pushed as its underlying integer, so Lua code compares style
                    // against numbers, not member names.
                    LuaInterface.LuaDLL.lua_pushinteger(L, (int)self.style);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_style(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tointeger yields 0 for a value that is not a number, and a C# enum cast
                // performs no range check. Any integer, including one that matches no Style
                // member, is stored as is.
                self.style = (UIStretch.Style)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_runOnlyOnce(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                } else {
                    // The C# bool becomes a Lua boolean, so Lua sees true or false rather than 1
                    // or 0.
                    LuaInterface.LuaDLL.lua_pushboolean(L, self.runOnlyOnce);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_runOnlyOnce(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness, where only nil and false give false. For
                // example, passing 0 or an empty string sets runOnlyOnce to true, and omitting the
                // argument sets it to false.
                self.runOnlyOnce = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_relativeSize(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                } else {
                    // WriteVector2ToLua pushes the Vector2 as a single Lua value, which matches
                    // the one result this getter reports.
                    LuaInterface.LuaStatic.WriteVector2ToLua(L, self.relativeSize);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_relativeSize(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector2 relativeSize;
                // The default value is replaced at once by the read below. The cast unboxes what
                // ReadVector2FromLua returns, so a result that is not a Vector2 throws and is
                // handled by the catch.
                relativeSize = default(UnityEngine.Vector2);
                relativeSize = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
                // Vector2 is a struct, so the field receives a copy, and later changes to the
                // Lua-side value do not affect the component.
                self.relativeSize = relativeSize;
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_initialSize(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                } else {
                    // This reads like get_relativeSize, pushing initialSize as one Vector2 value.
                    LuaInterface.LuaStatic.WriteVector2ToLua(L, self.initialSize);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_initialSize(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector2 initialSize;
                initialSize = default(UnityEngine.Vector2);
                // This reads index 2 the same way as set_relativeSize, so the same unboxing rule
                // applies to a non-Vector2 result.
                initialSize = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
                self.initialSize = initialSize;
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_borderPadding(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                } else {
                    // This pushes borderPadding as one Vector2 value, using the same path as the
                    // other Vector2 getters.
                    LuaInterface.LuaStatic.WriteVector2ToLua(L, self.borderPadding);
                }
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_borderPadding(IntPtr L)
        {
            try {
                UIStretch self = LuaInterface.Funcs.GetObj(L, 1) as UIStretch;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector2 borderPadding;
                borderPadding = default(UnityEngine.Vector2);
                // This follows the same read-and-assign pattern as set_initialSize, writing
                // borderPadding from index 2.
                borderPadding = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
                self.borderPadding = borderPadding;
                return 0;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Each call runs a single phase chosen by initializeType, and any phase not listed falls
        /// to the default branch and does nothing. Register stores the class table that SetMtLink
        /// retrieves, and the type-name phase feeds the check that SetMtLink makes before setting a
        /// global.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
                    // This records UIStretch in the string-to-type mapper. SetMtLink's
                    // IsValidTypeShortName("UIStretch") query reads that mapper, so whether the
                    // global UIStretch gets set can depend on this phase.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIStretch));
                    break;

                default:
                    break;
            }
        }

        /////////////////////////////////////////////////////////////////
        // 注册自定义的lua接口
        // export to lua interface
        /////////////////////////////////////////////////////////////////

        public static void Register(IntPtr L)
        {
            // This is the same current metatable name that SetMtLink sets, so both phases operate
            // under "UIStretch_".
            LuaInterface.LuaDLL.setCurrentMtName("UIStretch_");
            // The new table becomes stack top (-1). After each lua_pushcfunction the function sits
            // at -1 and the table at -2, which is why every field store targets -2.
            LuaInterface.LuaDLL.lua_newtable(L);

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_uiCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_uiCamera);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_container);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_container");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_container);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_container");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_style);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_style");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_style);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_style");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_runOnlyOnce);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_runOnlyOnce");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_runOnlyOnce);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_runOnlyOnce");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_relativeSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_relativeSize");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_relativeSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_relativeSize");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_initialSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_initialSize");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_initialSize);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_initialSize");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_borderPadding);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_borderPadding");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_borderPadding);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_borderPadding");

            // The pop of one slot removes the table pushed by lua_newtable, which leaves the stack
            // at its starting depth when RegisterClassTable itself leaves the stack unchanged.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIStretch));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("UIStretch_");
            // The class table stored by Register is pushed. When GetClassMetatable finds a
            // metatable, it is pushed above the class table, and lua_setmetatable at -2 attaches
            // it and pops it, leaving only the class table.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UIStretch));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIStretch))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // This pushes a second table, mt, holding the type name and a __gc handler. Stack:
            // class table, mt.
            LuaInterface.LuaDLL.lua_newtable(L);

            LuaInterface.LuaDLL.lua_pushstring(L, "UIStretch");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // Trace: the stack becomes class table, mt, new table, createcstable. Each pushvalue
            // at -4 then copies class table, mt and the new table in that order, so createcstable
            // is called with those three arguments and no results.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // After the pcall the stack is class table, mt, new table. This attaches the new table
            // as mt's metatable and pops it, leaving class table, mt.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);

            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // With package and loaded pushed, index -3 is mt. package.loaded.UIStretch is
            // therefore set to mt, so require("UIStretch") yields that table.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UIStretch");

            // The global UIStretch, bound to mt, is set only when the mapper reports the short
            // name as valid, so otherwise Lua reaches the type only through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIStretch")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UIStretch");
            }

            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIStretch));
            // The five popped slots are class table, mt, package, loaded and the mt copy pushed
            // just before RegisterUserdataMetatable, assuming that call leaves the stack
            // unchanged.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
