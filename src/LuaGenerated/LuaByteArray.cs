/*
 * Exposes the ByteArray type to Lua through a class table of three C functions: get_bytes returns
 * the bytes as a Lua table of integers, get_string returns them as one Lua string, and get_length
 * pushes the length the object reports. Initialize runs one of three phases. LUA_REGISTER builds
 * the function table and stores it for the type. LUA_SET_MTLINK reads that table back, attaches
 * metatables and publishes it in package.loaded, and also as a global when the short name is
 * valid. LUA_ADD_TYPE_NAME records the type with the name mapper. Each exposed function takes the
 * ByteArray as argument 1 and raises a Lua error on a missing object or an exception.
 */
namespace LuaGenerated
{
    public class LuaByteArray
    {
        /// <summary>
        /// Lua calls this wrapper rather than get_bytes. Any exception that escapes is handed to
        /// wlua_error, whose result becomes the return value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_get_bytes(System.IntPtr L)
        {
            try
            {
                return get_bytes(L);
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_get_string(System.IntPtr L)
        {
            try
            {
                return get_string(L);
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_get_length(System.IntPtr L)
        {
            try
            {
                return get_length(L);
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Any phase value other than the three handled here is ignored, so an unknown phase is a
        /// no-op.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(ByteArray));
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// The static fields keep the delegates reachable while native Lua holds only their
        /// function pointers. Registration uses the extra_ wrappers, not the raw methods.
        /// </summary>
        static LuaInterface.lua_CFunction getBytesFunction = new LuaInterface.lua_CFunction(extra_get_bytes);
        static LuaInterface.lua_CFunction getStringFunction = new LuaInterface.lua_CFunction(extra_get_string);
        static LuaInterface.lua_CFunction getLengthFunction = new LuaInterface.lua_CFunction(extra_get_length);
        static LuaInterface.lua_CFunction gcFunction = new LuaInterface.lua_CFunction(LuaInterface.LuaStatic.GameObjectGC);

        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ByteArray_");

            // The new table gets the three functions under their Lua names and is then passed to
            // RegisterClassTable under typeof(ByteArray).
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, getBytesFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bytes");
            LuaInterface.LuaDLL.lua_pushcfunction(L, getStringFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_string");
            LuaInterface.LuaDLL.lua_pushcfunction(L, getLengthFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_length");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ByteArray));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ByteArray_");

            // Pushes the class table that Register stored for this type, so Register must have run
            // first. If a class metatable exists, it is attached to that table.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(ByteArray));

            if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ByteArray)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            
            // Builds the instance metatable with a name field and the shared GameObjectGC as __gc,
            // then pushes a further empty table.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "ByteArray");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, gcFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);

            // Each pushvalue(-4) reaches one slot deeper than the last because the stack grows by
            // one per push. As a result createcstable receives the three values beneath it in
            // stack order, and none of its results are kept.
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);

            // Pops the top table and makes it the metatable of the value below. That value sits
            // three slots down once package and loaded are pushed, so it is stored as
            // package.loaded.ByteArray.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "ByteArray");

            // The global ByteArray is set only when the mapper accepts the short name; otherwise
            // Lua reaches the table through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ByteArray"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "ByteArray");
            }

            // Pushes the same table once more for RegisterUserdataMetatable. The pop of five then
            // clears the slots this setup left on the stack.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(ByteArray));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Builds a fresh table with keys starting at 1. For bytes {7, 9} it sets t[1]=7 and then
        /// t[2]=9, and an empty array gives an empty table. Each value is pushed before its key,
        /// and lua_insert moves the key beneath the value so lua_settable(-3) finds key and value
        /// above the table.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_bytes(System.IntPtr L)
        {
            string error;
            try
            {
                // An argument of another type becomes null through "as" and is reported the same
                // way as a missing object.
                ByteArray owner = LuaInterface.Funcs.GetObj(L, 1) as ByteArray;
                if(owner == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                int __i_o = 0;
                LuaInterface.LuaDLL.lua_newtable(L);

                    foreach(byte arr in owner.bytes)
                    {
                        LuaInterface.LuaDLL.lua_pushinteger(L, arr);
                        __i_o ++;
                        LuaInterface.LuaDLL.lua_pushnumber(L, __i_o);
                        LuaInterface.LuaDLL.lua_insert(L, -2);
                        LuaInterface.LuaDLL.lua_settable(L, -3);
                    }
                return 1;
            }
            catch (System.Exception e)
            {
                error = e.ToString();
            }
            LuaInterface.LuaStatic.traceback(L, error);
            LuaInterface.LuaDLL.lua_error(L);
            return 1;
        }

        /// <summary>
        /// Pushes the whole array as one string with an explicit length, so zero bytes inside it
        /// are kept. A null bytes array throws at result.Length and is reported by the catch below.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_string(System.IntPtr L)
        {
            string error;
            try
            {
                ByteArray owner = LuaInterface.Funcs.GetObj(L, 1) as ByteArray;
                if(owner == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                var result = owner.bytes;
                LuaInterface.LuaDLL.lua_pushlstring(L, result, result.Length);
                return 1;
            }
            catch (System.Exception e)
            {
                error = e.ToString();
            }
            LuaInterface.LuaStatic.traceback(L, error);
            LuaInterface.LuaDLL.lua_error(L);
            return 1;
        }

        /// <summary>
        /// Unlike the other getters, this one resolves argument 1 through its userdata pointer and
        /// LuaStatic.GetObj. A failed lookup raises an error with a bare traceback, and an object
        /// of another type throws at the cast and is reported by the catch. The length is pushed as
        /// a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_length(System.IntPtr L)
        {
            try
            {
                System.IntPtr udata = LuaInterface.LuaDLL.lua_touserdata(L, 1);

                object o = null;
                if(LuaInterface.LuaStatic.GetObj(udata, out o))
                {
                    var owner = (ByteArray)o;
                    LuaInterface.LuaDLL.lua_pushnumber(L, owner.get_length());
                return 1;
                }

                LuaInterface.LuaStatic.traceback(L, "Lua traceback:");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            catch (System.Exception e)
            {
                string error = e.ToString();
                LuaInterface.LuaStatic.traceback(L, error);
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
        }

        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, read when this class is
        /// initialized.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    }
}
