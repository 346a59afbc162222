/*
 * Exposes the members every .NET object inherits to Lua as C-callable functions and installs them
 * as the Lua-side class for System.Object. Each callback reads its arguments from the Lua stack,
 * turns stack slots into CLR objects with Funcs.GetObj, calls the matching System.Object member
 * and pushes one result. Initialize is the single entry point and runs one setup phase per call:
 * Register builds and files the table of callbacks, SetMtLink builds the metatable and publishes
 * it, and the type-name phase records typeof(object) with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
namespace LuaGenerated.LuaSystem
{
    public class LuaObject
    {
        /// <summary>
        /// Instance Equals: slot 1 is the receiver and must resolve to an object, otherwise
        /// "nullobj call" is reported through traceback followed by lua_error; slot 2 may be absent
        /// or nil and is then compared as null. For example, Equals(x, nil) pushes false for any
        /// live x, while Equals(nil, x) raises the error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int Equals (IntPtr L)
        {
            try {
                
                object a1 = LuaInterface.Funcs.GetObj (L, 1);
                if (a1 == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                
                // Reading slot 2 only when it is not none or nil lets Lua pass nil to stand for a
                // CLR null argument.
                object a2 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil (L, 2))
                    a2 = LuaInterface.Funcs.GetObj (L, 2);
                bool ret = a1.Equals (a2);
                LuaInterface.LuaDLL.lua_pushboolean (L, ret);
                return 1;
            } catch (Exception e) {
                // Any CLR exception from the call is handed to wlua_error, and its return value
                // becomes this callback's result count.
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Static object.Equals, so unlike Equals either slot may be nil; nil against nil pushes
        /// true, and nil against an object pushes false without raising an error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int Equals_2 (IntPtr L)
        {
            try {
                
                object a1 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil (L, 1))
                    a1 = LuaInterface.Funcs.GetObj (L, 1);
                
                object a2 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil (L, 2))
                    a2 = LuaInterface.Funcs.GetObj (L, 2);
                bool ret = object.Equals (a1, a2);
                LuaInterface.LuaDLL.lua_pushboolean (L, ret);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Pushes the receiver's hash code as a Lua integer; a nil or unresolved receiver raises
        /// the "nullobj call" error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int GetHashCode (IntPtr L)
        {
            try {
                
                object a1 = LuaInterface.Funcs.GetObj (L, 1);
                if (a1 == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                int ret = a1.GetHashCode ();
                LuaInterface.LuaDLL.lua_pushinteger (L, ret);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Returns the receiver's runtime Type through AddGameObject2Lua, so Lua gets a wrapped CLR
        /// object and not a string; the Type bindings that act on that object are registered
        /// separately for System.Type.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int GetType (IntPtr L)
        {
            try {
                
                object a1 = LuaInterface.Funcs.GetObj (L, 1);
                if (a1 == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                System.Type ret = a1.GetType ();
                if (ret == null)
                    LuaInterface.LuaStatic.AddGameObject2Lua (L, (object)null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua (L, ret);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Reference identity, with nil in either slot read as null; two nils push true, and two
        /// distinct but equal boxed values push false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int ReferenceEquals (IntPtr L)
        {
            try {
                
                object a1 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil (L, 1))
                    a1 = LuaInterface.Funcs.GetObj (L, 1);
                
                object a2 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil (L, 2))
                    a2 = LuaInterface.Funcs.GetObj (L, 2);
                bool ret = object.ReferenceEquals (a1, a2);
                LuaInterface.LuaDLL.lua_pushboolean (L, ret);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int ToString (IntPtr L)
        {
            try {
                
                object a1 = LuaInterface.Funcs.GetObj (L, 1);
                if (a1 == null) {
                    LuaInterface.LuaStatic.traceback (L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error (L);
                    return 1;
                }
                string ret = a1.ToString ();
                LuaInterface.LuaDLL.lua_pushstring (L, ret);
                return 1;
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }

        /// <summary>
        /// Returns 0, so a Lua call to it yields no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int unbind (IntPtr L)
        {
            return 0;
        }

        /// <summary>
        /// Registered under the Lua name "unbind"; the try/catch routes any exception into
        /// wlua_error, like the other callbacks.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.lua_CFunction))]
        public static int extra_unbind (IntPtr L)
        {
            try {
                return unbind (L);
            } catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error (L, e, null);
            }
        }
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, which every binding class in these
        /// files also references.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        /// <summary>
        /// Each lua_pushcfunction puts a callback on top of the stack, and wlua_setcfuncfield
        /// stores it under the given name in the table one slot below (index -2). Equals and
        /// Equals_2 are kept apart because Lua cannot choose between overloads by argument type.
        /// </summary>
        public static void Register (IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName ("Object_");
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_pushcfunction (L, Equals);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "Equals");
            LuaInterface.LuaDLL.lua_pushcfunction (L, Equals_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "Equals_2");
            LuaInterface.LuaDLL.lua_pushcfunction (L, GetHashCode);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "GetHashCode");
            LuaInterface.LuaDLL.lua_pushcfunction (L, GetType);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "GetType");
            LuaInterface.LuaDLL.lua_pushcfunction (L, ReferenceEquals);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "ReferenceEquals");
            LuaInterface.LuaDLL.lua_pushcfunction (L, ToString);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "ToString");
            LuaInterface.LuaDLL.lua_pushcfunction (L, extra_unbind);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "unbind");
            LuaInterface.LuaStatic.RegisterClassTable (L, typeof (object));
            // Removes the table pushed by lua_newtable once RegisterClassTable has been given it,
            // so the stack ends at the height it had on entry.
            LuaInterface.LuaDLL.lua_pop (L, 1);
        }

        /// <summary>
        /// Stack trace: the class table filed by Register is fetched and, if a class metatable
        /// exists, that metatable is attached to it. A new table then gets name = "Object" and a
        /// __gc handler, and a third table is created. The three pushvalue(-4) calls copy the class
        /// table, the new table and the third table above createcstable, in that order.
        /// </summary>
        public static void SetMtLink (IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName ("Object_");
            LuaInterface.LuaStatic.GetClassTable (L, typeof (object));
            if (LuaInterface.LuaStatic.GetClassMetatable (L, typeof (object)))
                LuaInterface.LuaDLL.lua_setmetatable (L, -2);
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_pushstring (L, "Object");
            LuaInterface.LuaDLL.lua_setfield (L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction (L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield (L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable (L);
            LuaInterface.LuaDLL.lua_getglobal (L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            LuaInterface.LuaDLL.lua_pushvalue (L, -4);
            // Calls createcstable with those three copies and keeps no results, which leaves the
            // class table, the new table and the third table on the stack; the third table then
            // becomes the new table's metatable.
            LuaInterface.LuaDLL.lua_pcall (L, 3, 0, 0);
            LuaInterface.LuaDLL.lua_setmetatable (L, -2);
            LuaInterface.LuaDLL.lua_getglobal (L, "package");
            LuaInterface.LuaDLL.lua_getfield (L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue (L, -3);
            // Storing the new table in package.loaded under "System.Object" makes
            // require("System.Object") return it directly; the short global "Object" is set only
            // when the mapper accepts that short name.
            LuaInterface.LuaDLL.lua_setfield (L, -2, "System.Object");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName ("Object")) {
                LuaInterface.LuaDLL.lua_pushvalue (L, -3);
                LuaInterface.LuaDLL.lua_setglobal (L, "Object");
            }
            LuaInterface.LuaDLL.lua_pushvalue (L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable (L, typeof (object));
            // The five values popped are the class table, the new table, package, package.loaded
            // and the extra copy pushed for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop (L, 5);
        }

        /// <summary>
        /// Any other initializeType value does nothing. SetMtLink reads the class table through
        /// GetClassTable, which relies on Register having filed it during the LUA_REGISTER phase.
        /// </summary>
        public static void Initialize (IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                LuaObject.Register (L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink (L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType (typeof (object));
                break;
            }
        }
    }
}
