namespace LuaGenerated.LuaUnityEngine {
    using LuaInterface;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class LuaWWW {
        private static LuaInterface.lua_CFunction escapeUrlFunction;
        private static LuaInterface.lua_CFunction unEscapeUrlFunction;
        private static LuaInterface.lua_CFunction gcFunction;


        public LuaWWW() {
        }


        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int EscapeURL(System.IntPtr L) {
            try {
                System.String a = null;
                // lua_tostring also accepts a Lua number and converts it to its string form before
                // escaping.
                a = LuaInterface.LuaDLL.lua_tostring(L, 1);
                System.String ret = UnityEngine.WWW.EscapeURL(a);
                LuaInterface.LuaDLL.lua_pushstring(L, ret);
                // One result, the escaped string, is returned to Lua.
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UnEscapeURL(System.IntPtr L) {
            try {
                System.String a = null;
                a = LuaInterface.LuaDLL.lua_tostring(L, 1);
                // Reverses EscapeURL on the string in slot 1; exceptions become Lua errors through
                // wlua_error.
                System.String ret = UnityEngine.WWW.UnEscapeURL(a);
                LuaInterface.LuaDLL.lua_pushstring(L, ret);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Same phase dispatch as the other bindings: LUA_REGISTER must run before LUA_SET_MTLINK,
        /// which fetches the class table that Register stores.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                LuaGenerated.LuaUnityEngine.LuaWWW.Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                LuaGenerated.LuaUnityEngine.LuaWWW.SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.WWW));
                break;
            }
        }

        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("WWW_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaWWW.EscapeURL);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "EscapeURL");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaWWW.UnEscapeURL);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "UnEscapeURL");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.WWW));
            // Discards the class table pushed by lua_newtable after RegisterClassTable has
            // recorded it.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("WWW_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.WWW));
            if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.WWW))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // Unlike struct bindings, this metatable has no operator metamethods, only the name
            // and the shared __gc.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "WWW");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // The same stack sequence as the other bindings: createcstable gets (class table,
            // metatable, new table), and the new table then becomes the metatable's own metatable.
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
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.WWW");
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("WWW")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "WWW");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.WWW));
            // Pop 5 removes the class table, metatable, package, loaded and the copy pushed for
            // RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }


        /// <summary>
        /// The same dictionary instance as LuaStatic.objs, shared with every binding that declares
        /// this field.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    }
}
