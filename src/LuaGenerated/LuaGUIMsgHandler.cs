/*
 * Lets Lua call GUIMsgHandler instances. UnTouch goes through an ordinary generated callback,
 * while SetMsgTable and Touch go through extra_ wrappers registered under those plain names. The
 * wrapped methods find their receiver by looking up the userdata address in LuaStatic.objs and
 * check every argument before calling the handler. They report failures with traceback and
 * lua_error. Setup follows the same three phases as the other bindings, keyed by
 * typeof(GUIMsgHandler).
 */
namespace LuaGenerated {
    using System;
    using System.Collections.Generic;
    using LuaInterface;

    public class LuaGUIMsgHandler
    {
        /// <summary>
        /// This is the dictionary that SetMsgTable and Touch search by userdata address, which they
        /// reach through LuaStatic.objs directly.
        /// </summary>
        public readonly static Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UnTouch(IntPtr L)
        {
            try
            {
                GUIMsgHandler obj = Funcs.GetObj(L, 1) as GUIMsgHandler;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Slot 2 is optional: none or nil passes null to UnTouch. Any other value goes
                // through a direct cast, so a non-GameObject throws InvalidCastException and
                // reaches wlua_error.
                UnityEngine.GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
                }
                obj.UnTouch(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_SetMsgTable(IntPtr L)
        {
            try
            {
                // The wrapper only adds an exception boundary; SetMsgTable also catches its own
                // exceptions and raises them as Lua errors.
                return SetMsgTable(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_Touch(IntPtr L)
        {
            try
            {
                return Touch(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Only the three listed phases act; any other value does nothing.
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
                LuaStringToTypeMapper.Instance.AddClassType(typeof(GUIMsgHandler));
                break;
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("GUIMsgHandler_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, UnTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "UnTouch");
            // Lua sees "SetMsgTable" and "Touch" bound to the extra_ wrappers, not to the methods
            // of the same name further down.
            LuaDLL.lua_pushcfunction(L, extra_SetMsgTable);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMsgTable");
            LuaDLL.lua_pushcfunction(L, extra_Touch);
            LuaDLL.wlua_setcfuncfield(L, -2, "Touch");
            LuaStatic.RegisterClassTable(L, typeof(GUIMsgHandler));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            // SetMtLink builds the module table with the same stack offsets as LuaFxOne.SetMtLink
            // and stores it as package.loaded.GUIMsgHandler, and also as a global if the mapper
            // accepts the name.
            LuaDLL.setCurrentMtName("GUIMsgHandler_");
            LuaStatic.GetClassTable(L, typeof(GUIMsgHandler));
            if (LuaStatic.GetClassMetatable(L, typeof(GUIMsgHandler)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "GUIMsgHandler");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "GUIMsgHandler");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("GUIMsgHandler"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "GUIMsgHandler");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(GUIMsgHandler));
            LuaDLL.lua_pop(L, 5);
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetMsgTable(IntPtr L)
        {
            string error = null;

            try
            {
                // The receiver is found by the userdata's address, used as a long key in
                // LuaStatic.objs, not through Funcs.GetObj. An address with no entry raises an
                // error, and an entry of another type makes the cast throw into the catch below.
                System.IntPtr objUdata = LuaDLL.lua_touserdata(L, 1);
                GUIMsgHandler obj = null;
                object o = null;

                if (LuaStatic.objs.TryGetValue(objUdata.ToInt64(), out o))
                {
                    obj = (GUIMsgHandler)o;
                }
                else
                {
                    LuaStatic.traceback(L, "Lua traceback:");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Both table checks run before either luaL_ref, so a bad third argument leaves no
                // registry reference behind.
                if (!LuaDLL.lua_istable(L, 2))
                {
                    LuaStatic.traceback(L, "SetMsgTable #2 must be a table");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_istable(L, 3))
                {
                    LuaStatic.traceback(L, "SetMsgTable #3 must be a table");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushvalue(L, 2);
                // luaL_ref pops the copy and keeps the table alive until the ref is released, which
                // this code never does, so ownership passes to the handler.
                int arg0 = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                LuaDLL.lua_pushvalue(L, 3);
                // Slot 3 follows the same pattern, and the handler receives the two registry ids
                // in argument order.
                int arg1 = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
                obj.SetMsgTable(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                // The exception text is kept and raised after the try block, so traceback and
                // lua_error run outside the handler.
                error = e.ToString();
            }

            LuaStatic.traceback(L, error);
            LuaDLL.lua_error(L);
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Touch(IntPtr L)
        {
            string error = null;

            try
            {
                System.IntPtr objUdata = LuaDLL.lua_touserdata(L, 1);
                GUIMsgHandler obj = null;
                object o = null;

                // This is the same address lookup as in SetMsgTable, but its message names the
                // expected argument.
                if (LuaStatic.objs.TryGetValue(objUdata.ToInt64(), out o))
                {
                    obj = (GUIMsgHandler)o;
                }
                else
                {
                    LuaStatic.traceback(L, "Touch #1 must be GUIMsgHandler obj");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Unlike UnTouch, slot 2 is mandatory here. Userdata with no entry in
                // LuaStatic.objs raises "Touch #2 must be GameObject", and a registered
                // non-GameObject throws on the cast.
                System.IntPtr selfUdata = LuaDLL.lua_touserdata(L, 2);
                UnityEngine.GameObject self = null;
                object s = null;

                if (LuaStatic.objs.TryGetValue(selfUdata.ToInt64(), out s))
                {
                    self = (UnityEngine.GameObject)s;
                }
                else
                {
                    LuaStatic.traceback(L, "Touch #2 must be GameObject");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Touch runs only after both lookups succeed, and the callback returns no values
                // to Lua.
                obj.Touch(self);
                return 0;
            }
            catch (Exception e)
            {
                error = e.ToString();
            }

            LuaStatic.traceback(L, error);
            LuaDLL.lua_error(L);
            return 1;
        }
    }
}
