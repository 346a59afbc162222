/*
 * Exposes UnityEngine.SceneManagement.Scene to Lua through static lua_CFunction wrappers. Each
 * wrapper reads the scene from stack slot 1, calls the matching property or method, pushes the
 * result and returns how many values it pushed. Initialize runs setup in phases. Register fills a
 * method table and hands it to LuaStatic.RegisterClassTable. SetMtLink builds the metatable, with
 * its name, __eq and __gc, and publishes it in package.loaded and, optionally, as the global
 * Scene. The type-name phase adds Scene to LuaStringToTypeMapper.
 */
namespace LuaGenerated.LuaUnityEngine.LuaSceneManagement {
    using LuaInterface;
    using LuaDLL = LuaInterface.LuaDLL;
    using System.Collections.Generic;
    using System;
    public class LuaScene {
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_path(System.IntPtr L) {
            try {
                // Funcs.GetObj returns the object in slot 1, and the cast unboxes it into a local
                // Scene; if the object is not a Scene, the cast throws and the catch below handles
                // it.
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushstring(L, self.path);
                // Returning 1 tells Lua that exactly one value, the path string, is on top of the
                // stack as the result.
                return 1;
            } catch (Exception e) {
                // Any exception from the cast or the property goes to wlua_error, and its return
                // value is handed back to Lua in place of a result count.
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_name(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushstring(L, self.name);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isLoaded(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushboolean(L, self.isLoaded);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_buildIndex(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                // buildIndex is an int, so it is pushed as a Lua integer rather than a number.
                LuaDLL.lua_pushinteger(L, self.buildIndex);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isDirty(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                LuaDLL.lua_pushboolean(L, self.isDirty);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_rootCount(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                // rootCount is pushed as an integer and can be compared with the length of the
                // table that GetRootGameObjects returns.
                LuaDLL.lua_pushinteger(L, self.rootCount);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IsValid(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                bool o;
                o = self.IsValid();
                LuaDLL.lua_pushboolean(L, o);
                // Scene is a struct, so self is an unboxed copy; method wrappers pass that copy
                // back to Funcs.ModifyValue for slot 1 after the call, while the property getters
                // above skip this step.
                Funcs.ModifyValue(L, 1, self);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetRootGameObjects(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                UnityEngine.GameObject[] ret;
                ret = self.GetRootGameObjects();
                int _cnt = 0;
                // The new table lands on top of the stack, and each loop pass adds one entry to
                // it, so the result is a 1-based Lua array.
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.GameObject _obj in ret) {
                    if (_obj == null) {
                        LuaStatic.AddGameObject2Lua(L, ((UnityEngine.GameObject)(null)));
                    } else {
                        LuaStatic.AddGameObject2Lua(L, (_obj));
                    }
                    _cnt = _cnt + 1;
                    // The stack trace for the first object: [t, obj] becomes [t, obj, 1] here,
                    // then [t, 1, obj] after lua_insert, and settable(-3) stores t[1] = obj and
                    // pops both, leaving t on top again.
                    LuaDLL.lua_pushnumber(L, _cnt);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                Funcs.ModifyValue(L, 1, self);
                // Only the table remains above the arguments, so returning 1 hands it to Lua.
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetRootGameObjects_2(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                List<UnityEngine.GameObject> roots;
                roots = new List<UnityEngine.GameObject>();
                // Argument 2 is read as a Lua array whose current length sets how many entries are
                // copied into the list, in order from index 1.
                int _list_cnt = LuaDLL.lua_objlen(L, 2);
                for (int _i = 0; _i < _list_cnt; _i++) {
                    UnityEngine.GameObject root;
                    LuaDLL.lua_pushinteger(L, _i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // Nil slots become null entries, so the list keeps the same positions as the
                    // Lua table.
                    if (!LuaDLL.lua_isnoneornil(L, -1)) {
                        root = (UnityEngine.GameObject)Funcs.GetObj(L, -1);
                    } else {
                        root = ((UnityEngine.GameObject)(null));
                    }
                    // Pops the value that lua_gettable pushed, keeping the stack balanced for the
                    // next index.
                    LuaDLL.lua_pop(L, 1);
                    roots.Add(root);
                }
                // The list overload of Scene.GetRootGameObjects is called with the list built
                // above, and the code below treats its contents afterwards as the result.
                self.GetRootGameObjects(roots);
                // Without a table in argument 2 the roots go into a new one.
                if (!LuaDLL.lua_istable(L, 2)) { LuaDLL.lua_settop(L, 1); LuaDLL.lua_newtable(L); }
                for (int _i = 0; _i < roots.Count; _i++) {
                    LuaDLL.lua_pushinteger(L, _i + 1);
                    LuaStatic.AddGameObject2Lua(L, roots[_i]);
                    // roots[_i] is written to Lua index _i + 1, keeping the table 1-based.
                    LuaDLL.lua_settable(L, 2);
                }
                // This clears entries the old table had beyond the new count; for example, if the
                // table held 5 entries and roots ends with 3, indexes 4 and 5 are set to nil.
                for (int _i = roots.Count; _i < _list_cnt; _i++) {
                    LuaDLL.lua_pushinteger(L, _i + 1);
                    LuaDLL.lua_pushnil(L);
                    LuaDLL.lua_settable(L, 2);
                }
                Funcs.ModifyValue(L, 1, self);
                // Returns the filled table in argument 2 to Lua.
                LuaDLL.lua_pushvalue(L, 2);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int __eq(System.IntPtr L) {
            try {
                // A nil or missing argument becomes default(Scene), so comparing two nils yields
                // true here.
                UnityEngine.SceneManagement.Scene obj0;
                obj0 = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 1)) {
                    obj0 = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                } else {
                    obj0 = default(UnityEngine.SceneManagement.Scene);
                }
                UnityEngine.SceneManagement.Scene obj1;
                obj1 = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    obj1 = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 2);
                } else {
                    obj1 = default(UnityEngine.SceneManagement.Scene);
                }
                // The comparison uses Scene's own == operator on the two values.
                bool o = obj0 == obj1;
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int op_Inequality(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene obj0;
                obj0 = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 1)) {
                    obj0 = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                } else {
                    obj0 = default(UnityEngine.SceneManagement.Scene);
                }
                UnityEngine.SceneManagement.Scene obj1;
                obj1 = default(UnityEngine.SceneManagement.Scene);
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    obj1 = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 2);
                } else {
                    obj1 = default(UnityEngine.SceneManagement.Scene);
                }
                // This mirrors __eq but uses Scene's != operator; it is exposed as the method
                // op_Inequality rather than as a metamethod.
                bool o = obj0 != obj1;
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetHashCode(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                int o;
                // The hash comes from the unboxed copy and is pushed as a Lua integer.
                o = self.GetHashCode();
                LuaDLL.lua_pushinteger(L, o);
                Funcs.ModifyValue(L, 1, self);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Equals(System.IntPtr L) {
            try {
                UnityEngine.SceneManagement.Scene self = (UnityEngine.SceneManagement.Scene)Funcs.GetObj(L, 1);
                object other;
                other = null;
                // A nil or missing argument is passed to Scene.Equals as a null object.
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    other = Funcs.GetObj(L, 2);
                } else {
                    other = null;
                }
                bool o;
                o = self.Equals(other);
                LuaDLL.lua_pushboolean(L, o);
                Funcs.ModifyValue(L, 1, self);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, assigned once when the type
        /// initializes.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        /// <summary>
        /// Each call handles one setup phase; values outside the three listed cases do nothing.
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.SceneManagement.Scene));
                    break;
            }
        }
        public static void Register(System.IntPtr L) {
            // Sets the metatable name to "Scene_", as SetMtLink does, before any table work.
            LuaDLL.setCurrentMtName("Scene_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_path);
            // After the push, the function is on top and the method table is at -2;
            // wlua_setcfuncfield stores the function under the given key.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_path");
            LuaDLL.lua_pushcfunction(L, get_name);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_name");
            LuaDLL.lua_pushcfunction(L, get_isLoaded);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isLoaded");
            LuaDLL.lua_pushcfunction(L, get_buildIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_buildIndex");
            LuaDLL.lua_pushcfunction(L, get_isDirty);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isDirty");
            LuaDLL.lua_pushcfunction(L, get_rootCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rootCount");
            LuaDLL.lua_pushcfunction(L, IsValid);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsValid");
            LuaDLL.lua_pushcfunction(L, GetRootGameObjects);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetRootGameObjects");
            LuaDLL.lua_pushcfunction(L, GetRootGameObjects_2);
            // The list-filling overload is registered under a separate name, GetRootGameObjects_2,
            // because Lua cannot choose between the two overloads by argument type.
            LuaDLL.wlua_setcfuncfield(L, -2, "GetRootGameObjects_2");
            LuaDLL.lua_pushcfunction(L, op_Inequality);
            LuaDLL.wlua_setcfuncfield(L, -2, "op_Inequality");
            LuaDLL.lua_pushcfunction(L, GetHashCode);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetHashCode");
            LuaDLL.lua_pushcfunction(L, Equals);
            LuaDLL.wlua_setcfuncfield(L, -2, "Equals");
            // __eq is not in this method table; SetMtLink puts it in the metatable instead.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.SceneManagement.Scene));
            // Removes the method table that lua_newtable pushed, leaving the stack as it was on
            // entry.
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(System.IntPtr L) {
            LuaDLL.setCurrentMtName("Scene_");
            LuaStatic.GetClassTable(L, typeof(UnityEngine.SceneManagement.Scene));
            // The class metatable is attached to the class table only when GetClassMetatable
            // returns true.
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.SceneManagement.Scene))) {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Creates the table M, which receives the type name, __eq and __gc, and is later
            // published as the Scene module.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Scene");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, __eq);
            LuaDLL.wlua_setcfuncfield(L, -2, "__eq");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            // Scene userdata is collected through LuaStatic.GameObjectGC.
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // An empty table T is pushed above M, giving the stack [class table, M, T] before
            // createcstable is fetched.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue of -4 reaches one slot deeper as the stack grows, so the three copies
            // are the class table, M and T, in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // On success, the call consumes the function and its three arguments, leaving [class
            // table, M, T].
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops T and makes it M's metatable.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Stores M in package.loaded under the full type name.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.SceneManagement.Scene");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Scene")) {
                LuaDLL.lua_pushvalue(L, -3);
                // M becomes the global Scene only when LuaStringToTypeMapper accepts "Scene" as a
                // short type name.
                LuaDLL.lua_setglobal(L, "Scene");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.SceneManagement.Scene));
            // Pops five slots: the class table, M, package, package.loaded and the copy of M
            // pushed for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
