/*
 * Binds a small part of System.Type for Lua: five property getters that act on a Type object
 * passed in slot 1, plus a static GetType that resolves a type from a name string. The getters
 * share one guard: slot 1 is converted with Funcs.GetObj and an as-cast, and anything that is not
 * a Type raises "nullobj call". Initialize runs one phase per call, in the same way as the other
 * binding classes: Register files the callback table for System.Type, SetMtLink publishes a
 * metatable named "Type", and the type-name phase records the type with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
namespace LuaGenerated.LuaSystem
{
    public class LuaType
    {
        /// <summary>
        /// Returns the base type as a wrapped CLR object, or nil-equivalent via
        /// AddGameObject2Lua(null) when Type.BaseType is null, as it is for System.Object and for
        /// interface types.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int get_BaseType (IntPtr L)
        {
            try {
                // Because of the as-cast, an argument that resolves to a CLR object of some other
                // type, such as a string, fails the null check and raises the same "nullobj call"
                // error as a nil argument.
                System.Type self = LuaInterface.Funcs.GetObj (L, 1) as System.Type;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                if (self.BaseType == null)
                    LuaInterface.LuaStatic.AddGameObject2Lua (L, null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua (L, self.BaseType);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int get_FullName (IntPtr L)
        {
            try {
                System.Type self = LuaInterface.Funcs.GetObj (L, 1) as System.Type;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                // Pushes the namespace-qualified name, for example "System.String"; get_Name below
                // pushes only "String".
                LuaInterface.LuaDLL.lua_pushstring (L, self.FullName);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Pushes Type.IsClass, which is true for reference types such as string and false for int
        /// and other value types.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int get_IsClass (IntPtr L)
        {
            try {
                System.Type self = LuaInterface.Funcs.GetObj (L, 1) as System.Type;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean (L, self.IsClass);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Pushes Type.IsValueType; for int it is true, and for string it is false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int get_IsValueType (IntPtr L)
        {
            try {
                System.Type self = LuaInterface.Funcs.GetObj (L, 1) as System.Type;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean (L, self.IsValueType);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int get_Name (IntPtr L)
        {
            try {
                System.Type self = LuaInterface.Funcs.GetObj (L, 1) as System.Type;
                if (self == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushstring (L, self.Name);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Unlike the other callbacks here, slot 1 is read as a string, not as a Type object.
        /// Type.GetType needs a namespace-qualified name, and an assembly-qualified one for types
        /// outside the calling assembly and the core library. So "System.String" resolves, while
        /// "String" returns null and is pushed through AddGameObject2Lua(null).
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int GetType (IntPtr L)
        {
            try {
                
                string a1 = LuaInterface.LuaDLL.lua_tostring (L, 1);
                System.Type ret = System.Type.GetType (a1);
                if (ret == null)
                    LuaInterface.LuaStatic.AddGameObject2Lua (L, (object)null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua (L, ret);
                return 1;
            } catch (Exception e) {
                // An exception from Type.GetType, such as one for a null name, is converted here
                // by wlua_error and does not propagate to the native caller.
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        /// <summary>
        /// GetType is stored alongside the getters in the same class table, so Lua reaches the
        /// static lookup and the per-instance getters through one table.
        /// </summary>
        public static void Register (IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName ("Type_");
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_pushcfunction (L, get_BaseType);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "get_BaseType");
            LuaInterface.LuaDLL.lua_pushcfunction (L, get_FullName);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "get_FullName");
            LuaInterface.LuaDLL.lua_pushcfunction (L, get_IsClass);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "get_IsClass");
            LuaInterface.LuaDLL.lua_pushcfunction (L, get_IsValueType);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "get_IsValueType");
            LuaInterface.LuaDLL.lua_pushcfunction (L, get_Name);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "get_Name");
            LuaInterface.LuaDLL.lua_pushcfunction (L, GetType);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "GetType");
            LuaInterface.LuaStatic.RegisterClassTable (L, typeof (System.Type));
            LuaInterface.LuaDLL.lua_pop (L, 1);
        }

        /// <summary>
        /// This method follows the same push and pop sequence as the System.Object binding, ending
        /// with five pops, and it publishes the new table under "System.Type" in package.loaded.
        /// </summary>
        public static void SetMtLink (IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName ("Type_");
            LuaInterface.LuaStatic.GetClassTable (L, typeof (System.Type));
            if (LuaInterface.LuaStatic.GetClassMetatable (L, typeof (System.Type)))
                LuaInterface.LuaDLL.lua_setmetatable (L, -2);
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_pushstring (L, "Type");
            LuaInterface.LuaDLL.lua_setfield (L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction (L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_getglobal (L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pcall (L, 3, 0, 0);
            LuaInterface.LuaDLL.lua_setmetatable (L, -2);
            LuaInterface.LuaDLL.lua_getglobal (L, "package");
            LuaInterface.LuaDLL.lua_getfield (L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue (L, -3);
            LuaInterface.LuaDLL.lua_setfield (L, -2, "System.Type");
            // The short global "Type" is bound only when the mapper reports that short name as
            // valid.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName ("Type")) {
                LuaInterface.LuaDLL.lua_pushvalue (L, -3);
                LuaInterface.LuaDLL.lua_setglobal (L, "Type");
            }
            LuaInterface.LuaDLL.lua_pushvalue (L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable (L, typeof (System.Type));
            LuaInterface.LuaDLL.lua_pop (L, 5);
        }

        /// <summary>
        /// Unlisted initializeType values are ignored, and the LUA_REGISTER phase has to run before
        /// LUA_SET_MTLINK so that SetMtLink can find the class table.
        /// </summary>
        public static void Initialize (IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                LuaType.Register (L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink (L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType (typeof (System.Type));
                break;
            }
        }
    }
}
