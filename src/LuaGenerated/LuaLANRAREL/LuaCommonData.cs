namespace LuaGenerated.LuaLANRAREL {
    using System;
    using System.Collections.Generic;
    using LANRAREL;
    using LuaInterface;

    /// <summary>
    /// Lua bindings for LANRAREL.CommonData. GetProtocols hands Lua CommonData objects, and Lua
    /// needs their body stream for OnPrtc_Challenge/OnPrtc_KeyExchange and its own parsing.
    /// </summary>
    public class LuaCommonData {

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetData(System.IntPtr L) {
            try {
                LANRAREL.CommonData obj = LuaInterface.Funcs.GetObj(L, 1) as LANRAREL.CommonData;
                if (obj == null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LANRAREL.Common.OctetsStream ret = obj.GetData();
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(LANRAREL.CommonData));
                    break;
            }
        }

        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("CommonData_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetData);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetData");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(LANRAREL.CommonData));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("CommonData_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(LANRAREL.CommonData));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(LANRAREL.CommonData))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "CommonData");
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
            LuaInterface.LuaDLL.lua_setfield(L, -2, "LANRAREL.CommonData");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("CommonData")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "CommonData");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(LANRAREL.CommonData));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        public static readonly Dictionary<Int64, object> objs = LuaInterface.LuaStatic.objs;
    }
}
