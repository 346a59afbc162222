/*
 * Exposes LANRAREL.Common.Octets byte buffers to Lua as static lua_CFunction callbacks. Each
 * callback reads its arguments from the Lua stack, calls the matching Octets method and pushes any
 * result back. Initialize runs in three phases. Register builds a function table and records it as
 * the Octets class table. SetMtLink links that table to a named table with a __gc entry and
 * publishes it through package.loaded and possibly a global. The last phase adds Octets to
 * LuaStringToTypeMapper. Most callbacks resolve the buffer through Funcs.GetObj, while getBytes
 * and replace look up the userdata pointer in the shared objs dictionary.
 */
namespace LuaGenerated.LuaLANRAREL.LuaCommon {
    using System;
    using System.Collections.Generic;
    using LANRAREL.Common;
    using LuaInterface;

    /// <summary>
    /// Lua bindings for LANRAREL.Common.Octets. Each callback takes the buffer as argument 1
    /// (method-call syntax) and returns how many values it left on the Lua stack.
    /// </summary>
    public class LuaOctets {
        /// <summary>
        /// Returns the buffer decoded by getStringUnicode as a Lua string. A missing or non-Octets
        /// argument 1 makes the as-cast yield null, which raises a Lua error with a traceback
        /// instead of calling through a null reference.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int getStringUnicode(System.IntPtr L) {
            try {
                LANRAREL.Common.Octets obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.Octets;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string ret = obj.getStringUnicode();
                LuaInterface.LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                // wlua_error turns the managed exception into a Lua error, and its return value
                // becomes the callback's result count.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Replaces the buffer's text from the string in argument 2 and returns 0, so the Lua call
        /// yields no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int setStringUnicode(IntPtr L) {
            try {
                LANRAREL.Common.Octets obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.Octets;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string n0 = null;
                n0 = LuaInterface.LuaDLL.lua_tostring(L, 2);
                obj.setStringUnicode(n0);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the buffer length reported by Octets.size as a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int size(System.IntPtr L) {
            try {
                LANRAREL.Common.Octets obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.Octets;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = obj.size();
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads one byte at the index in argument 2. The index is passed unchanged to
        /// Octets.getByte, so its base and its out-of-range behaviour belong to that method. Any
        /// exception it throws reaches the catch below.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int getByte(System.IntPtr L) {
            try {
                LANRAREL.Common.Octets obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.Octets;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int index = 0;
                index = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                byte ret = obj.getByte(index);
                // The byte widens to an integer, so Lua always receives a value from 0 to 255.
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int setByte(IntPtr L) {
            try {
                LANRAREL.Common.Octets obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.Octets;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int n0 = 0;
                n0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                byte n1 = 0;
                // The cast keeps only the low 8 bits in the default unchecked context, so 300 is
                // stored as 44 and -1 as 255.
                n1 = (byte)LuaInterface.LuaDLL.lua_tointeger(L, 3);
                obj.setByte(n0, n1);
                return 0;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the buffer's contents as decoded by Octets.getStringUTF8.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int getStringUTF8(System.IntPtr L) {
            try {
                LANRAREL.Common.Octets obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.Octets;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string ret = obj.getStringUTF8();
                LuaInterface.LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the string returned by Octets.getStringUnicodeFromPage936. The decoding is
        /// entirely that method's.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int getStringUnicodeFromPage936(System.IntPtr L) {
            try {
                LANRAREL.Common.Octets obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.Octets;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string ret = obj.getStringUnicodeFromPage936();
                LuaInterface.LuaDLL.lua_pushstring(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered under the Lua name getBytes. getBytes has its own handler, so this catch only
        /// sees exceptions that escape it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_getBytes(IntPtr L) {
            try {
                return getBytes(L);
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered under the Lua name replace, as a second exception boundary around replace.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_replace(IntPtr L) {
            try {
                return replace(L);
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Registered under the Lua name fromString. fromString has no try block, so this catch is
        /// its only exception handler.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_fromString(IntPtr L) {
            try {
                return fromString(L);
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Lua-side constructor. It creates an empty buffer and pushes it as userdata. There is no
        /// try block here, so a throwing constructor is not converted to a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Octets(IntPtr L) {
            LANRAREL.Common.Octets obj = new LANRAREL.Common.Octets();
            LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);
            return 1;
        }

        /// <summary>
        /// Dispatches one setup phase per call, and an unlisted phase does nothing. SetMtLink looks
        /// up the class table that Register records, so the registration phase belongs before the
        /// link phase.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(LANRAREL.Common.Octets));
                    break;
            }
        }

        /// <summary>
        /// Builds a method table on top of the stack. Each pushcfunction plus wlua_setcfuncfield
        /// pair stores one callback in that table at index -2. The three extra_ wrappers are stored
        /// under the plain names, so Lua calls reach getBytes, replace and fromString through them.
        /// </summary>
        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("Octets_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, getStringUnicode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "getStringUnicode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, setStringUnicode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "setStringUnicode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, size);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "size");
            LuaInterface.LuaDLL.lua_pushcfunction(L, getByte);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "getByte");
            LuaInterface.LuaDLL.lua_pushcfunction(L, setByte);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "setByte");
            LuaInterface.LuaDLL.lua_pushcfunction(L, getStringUTF8);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "getStringUTF8");
            LuaInterface.LuaDLL.lua_pushcfunction(L, getStringUnicodeFromPage936);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "getStringUnicodeFromPage936");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Octets);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Octets");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(extra_getBytes));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "getBytes");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(extra_replace));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "replace");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new lua_CFunction(extra_fromString));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "fromString");
            // The table is recorded as the Octets class table, and the pop then removes it from
            // the stack, leaving the stack as it was on entry.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(LANRAREL.Common.Octets));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Wires the class table, a named table and a third table together, then exposes the named
        /// table to Lua.
        /// </summary>
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("Octets_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(LANRAREL.Common.Octets));
            // When this returns true, the pushed class metatable is attached to the class table
            // beneath it.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(LANRAREL.Common.Octets))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "Octets");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each push shifts the earlier entries down by one, so the three -4 copies pick up the
            // class table, the named table and the new table in that order.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(class table, named table, new table) with no results kept, which
            // leaves those three tables on the stack.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // The third table becomes the metatable of the named table that holds name and __gc.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is the named table, because package and package.loaded now sit above it.
            // require("LANRAREL.Common.Octets") then returns that table.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "LANRAREL.Common.Octets");
            // The global Octets is only set when the mapper accepts the short name. Otherwise the
            // table is reachable only through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Octets")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "Octets");
            }
            // Passes a copy of the named table, which carries the GameObjectGC __gc handler, to
            // RegisterUserdataMetatable for the Octets type.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(LANRAREL.Common.Octets));
            // Clears what this method pushed: the class table, the named table, package,
            // package.loaded and the copy of the named table.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Returns the buffer's raw bytes as a Lua string. The userdata address is the key into the
        /// objs dictionary.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int getBytes(System.IntPtr L) {
            string msg;
            try {
                System.IntPtr ptr = LuaInterface.LuaDLL.lua_touserdata(L, 1);
                LANRAREL.Common.Octets obj = null;
                object o;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ptr.ToInt64(), out o)) {
                    // If the address maps to an object of another type, this cast throws
                    // InvalidCastException, which the catch turns into a Lua error.
                    obj = (LANRAREL.Common.Octets)o;
                }
                else {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                byte[] ret = obj.getBytes();
                // Pushing with an explicit length keeps zero bytes and all 256 byte values intact
                // in the Lua string.
                LuaInterface.LuaDLL.lua_pushlstring(L, ret, ret.Length);
                return 1;
            }
            catch (System.Exception e) {
                msg = e.ToString();
            }
            // The message is saved inside the catch, and the Lua error is raised after the try
            // statement has finished.
            LuaInterface.LuaStatic.traceback(L, msg);
            LuaInterface.LuaDLL.lua_error(L);
            return 1;
        }

        /// <summary>
        /// Calls Octets.replace with new content and pushes the returned Octets as userdata.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int replace(System.IntPtr L) {
            string msg;
            try {
                System.IntPtr ptr = LuaInterface.LuaDLL.lua_touserdata(L, 1);
                LANRAREL.Common.Octets obj = null;
                object o;
                if (LuaInterface.LuaStatic.objs.TryGetValue(ptr.ToInt64(), out o)) {
                    obj = (LANRAREL.Common.Octets)o;
                }
                else {
                    LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                byte[] n0 = null;
                // Argument 2 may be a ByteArray userdata, whose bytes array is used, or a Lua
                // string, whose raw bytes are taken.
                if (LuaInterface.LuaDLL.lua_isuserdata(L, 2)) {
                    ByteArray n1 = LuaInterface.LuaStatic.CheckObj<ByteArray>(L, 2);
                    n0 = n1.bytes;
                }
                else {
                    n0 = LuaInterface.LuaDLL.lua_tolstring(L, 2);
                }
                LANRAREL.Common.Octets ret = obj.replace(n0);
                string className = ret != null ? ret.GetType().Name : string.Empty;
                if (LuaInterface.LuaDLL.lua_isstring(L, 3)) {
                    className = LuaInterface.LuaDLL.lua_tostring(L, 3);
                }
                // A null result is still handed to AddGameObject2Lua, so one value is always left
                // for the single declared result.
                if (ret == null) {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                }
                return 1;
            }
            catch (System.Exception e) {
                msg = e.ToString();
            }
            LuaInterface.LuaStatic.traceback(L, msg);
            LuaInterface.LuaDLL.lua_error(L);
            return 1;
        }



        /// <summary>
        /// Reads the last argument on the stack, not a fixed index. This makes both
        /// Octets.fromString(s) and obj:fromString(s) use s, and the bytes become a new buffer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int fromString(System.IntPtr L) {
            byte[] b = LuaInterface.LuaDLL.lua_tolstring(L, -1);
            LuaInterface.LuaStatic.AddGameObject2Lua(L, new LANRAREL.Common.Octets(b));
            return 1;
        }
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so lookups here see every
        /// entry added through LuaStatic.
        /// </summary>
        public static readonly Dictionary<Int64, object> objs = LuaInterface.LuaStatic.objs;
    }
}
