/*
 * Lets Lua scripts read and write UnityEngine.Collider properties and call its
 * ClosestPointOnBounds and Raycast methods through C callbacks. Each callback takes the collider
 * from stack slot 1, takes any arguments from slot 2 onward, and pushes its results back; the int
 * it returns is the number of results. Register stores every callback in a new table under its Lua
 * field name and passes that table to LuaStatic.RegisterClassTable. SetMtLink then fetches the
 * class table, builds a named table with a __gc handler and a metatable prepared by the Lua
 * function createcstable, and publishes it in package.loaded. Initialize runs one of these steps,
 * or the type-name registration, according to the phase it is given.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine {
    public class LuaCollider {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so an entry added under either
        /// name is visible under both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_enabled(IntPtr L) {
            try {
                // The as-cast yields null both when slot 1 is empty and when it holds something
                // other than a Collider, so both cases take the nullobj error path.
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    LuaDLL.lua_pushboolean(L, obj.enabled);
                } else {
                    // The traceback is written before lua_error raises the Lua error. In the Lua C
                    // API lua_error does not return normally, so the count returned after it is
                    // never used.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // One result, the boolean pushed above.
                return 1;
            } catch (Exception e) {
                // A managed exception from any step above is passed to LuaDLL.wlua_error, and its
                // return value becomes the callback's result count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_enabled(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    // lua_toboolean follows Lua truth rules: only nil and false give false. A
                    // missing argument therefore disables the collider, and 0 enables it.
                    bool arg0 = LuaDLL.lua_toboolean(L, 2);
                    obj.enabled = arg0;
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A setter pushes nothing, so it reports zero results.
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_attachedRigidbody(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    // Unity's overloaded == treats a destroyed object as null, so a destroyed
                    // rigidbody is handed over as null rather than as a stale reference.
                    if (obj.attachedRigidbody == null) {
                        LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaStatic.AddGameObject2Lua(L, obj.attachedRigidbody);
                    }
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isTrigger(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    LuaDLL.lua_pushboolean(L, obj.isTrigger);
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_isTrigger(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    bool arg0 = LuaDLL.lua_toboolean(L, 2);
                    obj.isTrigger = arg0;
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_contactOffset(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    // The float is pushed as a Lua number (a double).
                    LuaDLL.lua_pushnumber(L, obj.contactOffset);
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_contactOffset(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    // lua_tonumber gives 0 for a missing or non-numeric argument, and the cast
                    // narrows the double, so 0.1 is stored as the nearest float.
                    float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                    obj.contactOffset = arg0;
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_material(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    if (obj.material == null) {
                        LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaStatic.AddGameObject2Lua(L, obj.material);
                    }
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_material(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    // A nil or absent second argument clears the material. Any other value goes
                    // through an explicit cast, which throws for a non-PhysicMaterial object, and
                    // the catch below reports that as a Lua error.
                    if (LuaDLL.lua_isnoneornil(L, 2)) {
                        obj.material = null;
                    } else {
                        UnityEngine.PhysicMaterial arg0 = (UnityEngine.PhysicMaterial)Funcs.GetObj(L, 2);
                        obj.material = arg0;
                    }
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sharedMaterial(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    if (obj.sharedMaterial == null) {
                        LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaStatic.AddGameObject2Lua(L, obj.sharedMaterial);
                    }
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sharedMaterial(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    // Same handling as set_material, applied to sharedMaterial.
                    if (LuaDLL.lua_isnoneornil(L, 2)) {
                        obj.sharedMaterial = null;
                    } else {
                        UnityEngine.PhysicMaterial arg0 = (UnityEngine.PhysicMaterial)Funcs.GetObj(L, 2);
                        obj.sharedMaterial = arg0;
                    }
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bounds(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    // Bounds is a struct returned by value, so Lua receives a snapshot; changing
                    // it on the Lua side does not move the collider's bounds.
                    LuaStatic.AddGameObject2Lua(L, obj.bounds);
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ClosestPointOnBounds(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    UnityEngine.Vector3 arg0;
                    arg0 = default(UnityEngine.Vector3);
                    UnityEngine.Vector3 arg0_c;
                    arg0_c = default(UnityEngine.Vector3);
                    {
                        // The point comes from slot 2. The two locals only carry that vector into
                        // arg0.
                        arg0_c = LuaStatic.ReadVector3FromLua(L, 2);
                        arg0 = arg0_c;
                    }
                    UnityEngine.Vector3 o = obj.ClosestPointOnBounds(arg0);
                    // The closest point is written back as a single Vector3, which is the one
                    // result returned below.
                    LuaStatic.WriteVector3ToLua(L, o);
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Raycast(IntPtr L) {
            try {
                UnityEngine.Collider obj = Funcs.GetObj(L, 1) as UnityEngine.Collider;
                if (obj != null) {
                    UnityEngine.Ray arg0 = default(UnityEngine.Ray);
                    // A nil or missing ray gives the default Ray, with a zero origin and a zero
                    // direction. Otherwise the value is unboxed, which throws if slot 2 maps to
                    // null or to a non-Ray object.
                    if (LuaDLL.lua_isnoneornil(L, 2)) {
                        arg0 = default(UnityEngine.Ray);
                    } else {
                        arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 2);
                    }
                    // Filled by Raycast through its out parameter. When nothing is hit it stays
                    // the default struct.
                    UnityEngine.RaycastHit arg1 = default(UnityEngine.RaycastHit);
                    // A missing third argument reads as 0, so c:Raycast(ray) without a distance
                    // tests a zero-length ray.
                    float arg2 = (float)LuaDLL.lua_tonumber(L, 3);
                    bool o = obj.Raycast(arg0, out arg1, arg2);
                    LuaDLL.lua_pushboolean(L, o);
                    LuaStatic.AddGameObject2Lua(L, arg1);
                    // Two results: the hit flag first, then the RaycastHit.
                    return 2;
                } else {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Each call runs only the step named by initializeType; a value not listed in the switch
        /// does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Collider));
                break;
            }
        }

        public static void Register(IntPtr L) {
            // The metatable name is set before the table of functions is built.
            LuaDLL.setCurrentMtName("Collider_");
            // Each pair below pushes a callback and stores it in this table. The table sits at -2
            // because the function occupies -1. The key strings are the names Lua code uses to
            // reach the callbacks.
            LuaDLL.lua_newtable(L);
            {
                LuaDLL.lua_pushcfunction(L, get_enabled);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_enabled");

                LuaDLL.lua_pushcfunction(L, set_enabled);
                LuaDLL.wlua_setcfuncfield(L, -2, "set_enabled");

                LuaDLL.lua_pushcfunction(L, get_attachedRigidbody);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_attachedRigidbody");

                LuaDLL.lua_pushcfunction(L, get_isTrigger);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_isTrigger");

                LuaDLL.lua_pushcfunction(L, set_isTrigger);
                LuaDLL.wlua_setcfuncfield(L, -2, "set_isTrigger");

                LuaDLL.lua_pushcfunction(L, get_contactOffset);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_contactOffset");

                LuaDLL.lua_pushcfunction(L, set_contactOffset);
                LuaDLL.wlua_setcfuncfield(L, -2, "set_contactOffset");

                LuaDLL.lua_pushcfunction(L, get_material);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_material");

                LuaDLL.lua_pushcfunction(L, set_material);
                LuaDLL.wlua_setcfuncfield(L, -2, "set_material");

                LuaDLL.lua_pushcfunction(L, get_sharedMaterial);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_sharedMaterial");

                LuaDLL.lua_pushcfunction(L, set_sharedMaterial);
                LuaDLL.wlua_setcfuncfield(L, -2, "set_sharedMaterial");

                LuaDLL.lua_pushcfunction(L, get_bounds);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_bounds");

                LuaDLL.lua_pushcfunction(L, ClosestPointOnBounds);
                LuaDLL.wlua_setcfuncfield(L, -2, "ClosestPointOnBounds");

                LuaDLL.lua_pushcfunction(L, Raycast);
                LuaDLL.wlua_setcfuncfield(L, -2, "Raycast");
            }

            // The pop removes the table created by lua_newtable above.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Collider));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L) {
            LuaDLL.setCurrentMtName("Collider_");
            // Pushes the class table. When GetClassMetatable returns true, the metatable it leaves
            // on top is attached to the class table by lua_setmetatable(-2).
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Collider));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Collider))) {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // This new table is what scripts get as Collider: it holds the name field and the __gc
            // callback, which is LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            {
                LuaDLL.lua_pushstring(L, "Collider");
                LuaDLL.lua_setfield(L, -2, "name");

                LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
                LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

                LuaDLL.lua_newtable(L);
                {
                    // Stack at this point: class table, named table, empty metatable, then
                    // createcstable. Each push at -4 copies one of the three tables, so the
                    // function receives them in that order.
                    LuaDLL.lua_getglobal(L, "createcstable");
                    LuaDLL.lua_pushvalue(L, -4);  // link cs table
                    LuaDLL.lua_pushvalue(L, -4);  // link mt
                    LuaDLL.lua_pushvalue(L, -4);  // link lua file table
                    // The call takes the function and its three arguments and keeps no results.
                    // That leaves the metatable on top, where the next line attaches it to the
                    // named table.
                    LuaDLL.lua_pcall(L, 3, 0, 0);
                }
                LuaDLL.lua_setmetatable(L, -2);

                // The stack becomes class table, named table, package, package.loaded.
                LuaDLL.lua_getglobal(L, "package");
                LuaDLL.lua_getfield(L, -1, "loaded");
                LuaDLL.lua_pushvalue(L, -3);
                // Because require consults package.loaded first, require("UnityEngine.Collider")
                // returns this table.
                LuaDLL.lua_setfield(L, -2, "UnityEngine.Collider");
                // The global Collider is created only when the mapper accepts the short name;
                // otherwise scripts reach the table through package.loaded.
                if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Collider")) {
                    LuaDLL.lua_pushvalue(L, -3);
                    LuaDLL.lua_setglobal(L, "Collider");
                }

                // A copy of the named table is pushed for RegisterUserdataMetatable.
                LuaDLL.lua_pushvalue(L, -3);
                LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Collider));
            }
            // The five slots are the class table, the named table, package, package.loaded and the
            // copy pushed for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
