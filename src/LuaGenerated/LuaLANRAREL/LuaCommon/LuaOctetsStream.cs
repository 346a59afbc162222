namespace LuaGenerated.LuaLANRAREL.LuaCommon {
    using System;
    using System.Collections.Generic;
    using LANRAREL.Common;
    using LuaInterface;

    /// <summary>
    /// Lua bindings for LANRAREL.Common.OctetsStream (written like LuaOctets beside it): Lua builds
    /// protocol bodies for SendLuaProtocol and reads the bodies of received protocols. The marshal
    /// overloads are bound as marshal_TYPE; each returns the stream so calls can be chained.
    /// </summary>
    public class LuaOctetsStream {

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int marshal_byte(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                byte n0 = (byte)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                LANRAREL.Common.OctetsStream ret = obj.marshal(n0);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int marshal_sbyte(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                sbyte n0 = (sbyte)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                LANRAREL.Common.OctetsStream ret = obj.marshal(n0);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int marshal_int(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int n0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                LANRAREL.Common.OctetsStream ret = obj.marshal(n0);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int marshal_uint(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                uint n0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                LANRAREL.Common.OctetsStream ret = obj.marshal(n0);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int marshal_long(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                long n0 = (long)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                LANRAREL.Common.OctetsStream ret = obj.marshal(n0);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int marshal_Octets(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LANRAREL.Common.Octets n0 = LuaInterface.Funcs.GetObj(L, 2) as LANRAREL.Common.Octets;
                LANRAREL.Common.OctetsStream ret = obj.marshal(n0);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int compact_uint32(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                uint n0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                LANRAREL.Common.OctetsStream ret = obj.compact_uint32(n0);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int unmarshal_byte(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                byte ret = obj.unmarshal_byte();
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int unmarshal_sbyte(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                sbyte ret = obj.unmarshal_sbyte();
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int unmarshal_int(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = obj.unmarshal_int();
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int unmarshal_uint(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                uint ret = obj.unmarshal_uint();
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int unmarshal_long(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                long ret = obj.unmarshal_long();
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int unmarshal_Octets(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LANRAREL.Common.Octets ret = obj.unmarshal_Octets();
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int uncompact_uint32(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                uint ret = obj.uncompact_uint32();
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int eos(System.IntPtr L) {
            try {
                LANRAREL.Common.OctetsStream obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.Common.OctetsStream;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = obj.eos();
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OctetsStream(IntPtr L) {
            LANRAREL.Common.OctetsStream obj = new LANRAREL.Common.OctetsStream();
            LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);
            return 1;
        }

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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(LANRAREL.Common.OctetsStream));
                    break;
            }
        }

        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("OctetsStream_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, marshal_byte);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "marshal_byte");
            LuaInterface.LuaDLL.lua_pushcfunction(L, marshal_sbyte);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "marshal_sbyte");
            LuaInterface.LuaDLL.lua_pushcfunction(L, marshal_int);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "marshal_int");
            LuaInterface.LuaDLL.lua_pushcfunction(L, marshal_uint);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "marshal_uint");
            LuaInterface.LuaDLL.lua_pushcfunction(L, marshal_long);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "marshal_long");
            LuaInterface.LuaDLL.lua_pushcfunction(L, marshal_Octets);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "marshal_Octets");
            LuaInterface.LuaDLL.lua_pushcfunction(L, compact_uint32);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "compact_uint32");
            LuaInterface.LuaDLL.lua_pushcfunction(L, unmarshal_byte);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "unmarshal_byte");
            LuaInterface.LuaDLL.lua_pushcfunction(L, unmarshal_sbyte);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "unmarshal_sbyte");
            LuaInterface.LuaDLL.lua_pushcfunction(L, unmarshal_int);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "unmarshal_int");
            LuaInterface.LuaDLL.lua_pushcfunction(L, unmarshal_uint);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "unmarshal_uint");
            LuaInterface.LuaDLL.lua_pushcfunction(L, unmarshal_long);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "unmarshal_long");
            LuaInterface.LuaDLL.lua_pushcfunction(L, unmarshal_Octets);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "unmarshal_Octets");
            LuaInterface.LuaDLL.lua_pushcfunction(L, uncompact_uint32);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "uncompact_uint32");
            LuaInterface.LuaDLL.lua_pushcfunction(L, eos);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "eos");
            LuaInterface.LuaDLL.lua_pushcfunction(L, OctetsStream);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OctetsStream");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(LANRAREL.Common.OctetsStream));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("OctetsStream_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(LANRAREL.Common.OctetsStream));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(LANRAREL.Common.OctetsStream))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "OctetsStream");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "LANRAREL.Common.OctetsStream");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("OctetsStream")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "OctetsStream");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(LANRAREL.Common.OctetsStream));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        public static readonly Dictionary<Int64, object> objs = LuaInterface.LuaStatic.objs;
    }
}
