/*
 * Exposes UIParticle's modelGameObject, mModel and IsLayerChanglable to Lua as C callbacks. Each
 * callback reads the target object from stack slot 1 and, for setters, the new value from slot 2.
 * Initialize is called once per phase. Register builds a table of the five accessors and registers
 * it as the class table. SetMtLink then builds a metatable, links it to that class table through
 * the Lua global createcstable, and publishes it under the name UIParticle.
 */
namespace LuaGenerated {
    public class LuaUIParticle {
    
        //reference cache
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        
        //function call cache
        private static LuaInterface.lua_CFunction functionCache1;
        private static LuaInterface.lua_CFunction functionCache2;
        private static LuaInterface.lua_CFunction functionCache3;
        private static LuaInterface.lua_CFunction functionCache4;
        private static LuaInterface.lua_CFunction functionCache5;
        private static LuaInterface.lua_CFunction functionCache6;
        /// <summary>
        /// Pushes exactly one value and returns 1. A null model is still handed to
        /// AddGameObject2Lua, so Lua receives a result on both branches.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_modelGameObject(System.IntPtr L) {
			try {
				UIParticle val_UIParticle = LuaInterface.Funcs.GetObj(L, 1) as UIParticle;
				
				// The as-cast yields null both for a missing self and for a self of another type;
				// either case raises a Lua error with a traceback instead of dereferencing null.
				if (val_UIParticle == null) {
				    LuaInterface.LuaStatic.traceback(L, "nullobj call");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				if (val_UIParticle.modelGameObject == null) {
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				} else {
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, val_UIParticle.modelGameObject);
				}
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
        }

        /// <summary>
        /// Returns 0 results. A nil or absent argument clears the field. Any other value is cast to
        /// GameObject, so a value of another type throws InvalidCastException, which the catch
        /// turns into a Lua error through wlua_error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_modelGameObject(System.IntPtr L) {
			try {
				UIParticle val_UIParticle = LuaInterface.Funcs.GetObj(L, 1) as UIParticle;
				
				if (val_UIParticle == null) {
				    LuaInterface.LuaStatic.traceback(L, "nullobj call");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				if (LuaInterface.LuaDLL.lua_isnoneornil(L, 2) == false) {
				    val_UIParticle.modelGameObject = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
				} else {
				    val_UIParticle.modelGameObject = null;
				}
				return 0;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_IsLayerChanglable(System.IntPtr L) {
			try {
				UIParticle val_UIParticle = LuaInterface.Funcs.GetObj(L, 1) as UIParticle;
				
				if (val_UIParticle == null) {
				    LuaInterface.LuaStatic.traceback(L, "nullobj call");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				// A bool maps straight onto a Lua boolean, so no wrapper call is needed here.
				LuaInterface.LuaDLL.lua_pushboolean(L, val_UIParticle.IsLayerChanglable);
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mModel(System.IntPtr L) {
			try {
				UIParticle val_UIParticle = LuaInterface.Funcs.GetObj(L, 1) as UIParticle;
				
				if (val_UIParticle == null) {
				    LuaInterface.LuaStatic.traceback(L, "nullobj call");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				if (val_UIParticle.mModel == null) {
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				} else {
				    LuaInterface.LuaStatic.AddGameObject2Lua(L, val_UIParticle.mModel);
				}
				return 1;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
        }

        /// <summary>
        /// Works like set_modelGameObject but casts to Transform, so passing a GameObject here
        /// fails the cast and ends in a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mModel(System.IntPtr L) {
			try {
				UIParticle val_UIParticle = LuaInterface.Funcs.GetObj(L, 1) as UIParticle;
				
				if (val_UIParticle == null) {
				    LuaInterface.LuaStatic.traceback(L, "nullobj call");
				    LuaInterface.LuaDLL.lua_error(L);
				    return 1;
				}
				if (LuaInterface.LuaDLL.lua_isnoneornil(L, 2) == false) {
				    val_UIParticle.mModel = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
				} else {
				    val_UIParticle.mModel = null;
				}
				return 0;
			} catch (System.Exception e) {
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
        }

        /// <summary>
        /// Dispatches one setup phase per call. Enum values other than the three handled ones do
        /// nothing.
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
                    // Records the UIParticle type with the string-to-type mapper; SetMtLink later
                    // asks that mapper whether the short name may become a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIParticle));
                break;
                default:
                break;
            }
        }
        
        /// <summary>
        /// The -2 index in each wlua_setcfuncfield call relies on the pushed function being
        /// consumed, which keeps the new table just below the top. After RegisterClassTable, the
        /// final pop removes that table from the stack.
        /// </summary>
        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UIParticle_");
            
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_modelGameObject);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_modelGameObject");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_modelGameObject);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_modelGameObject");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_IsLayerChanglable);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_IsLayerChanglable");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_mModel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mModel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_mModel);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mModel");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIParticle));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UIParticle_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UIParticle));
            // The class table only gets a metatable when one is already registered for the type;
            // otherwise it is left without one.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIParticle))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "UIParticle");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // At this point the stack holds the class table, the new metatable, an empty table and
            // createcstable. Each pushvalue -4 copies the next of the three tables, so
            // createcstable is called as (class table, metatable, empty table).
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the third table the metatable of the new metatable, which leaves the class
            // table and the metatable on the stack.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is the new metatable, not the class table, so package.loaded.UIParticle,
            // and the optional global below, both refer to the metatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UIParticle");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIParticle")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UIParticle");
            }
            // Pushes the metatable once more for RegisterUserdataMetatable. The pop of 5 then
            // removes the class table, metatable, package, loaded and this copy.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIParticle));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
