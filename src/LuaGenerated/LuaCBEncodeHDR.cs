/*
 * Exposes the bDirty flag of CBEncodeHDR to Lua as a getter and a setter, both taking the object
 * as argument 1. Initialize dispatches on the phase. Register builds the function table and stores
 * it for the type. SetMtLink reads it back, attaches metatables and publishes it in
 * package.loaded, and also as a global when the short name is valid. Unlike the ByteArray binding,
 * the accessors are registered directly, and each one catches its own exceptions and passes them
 * to wlua_error.
 */
namespace LuaGenerated
{
    public class LuaCBEncodeHDR
    {
        /// <summary>
        /// Returns one boolean. A null or non-CBEncodeHDR argument is raised as a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_bDirty(System.IntPtr L)
        {
            try
            {
                CBEncodeHDR owner = LuaInterface.Funcs.GetObj(L, 1) as CBEncodeHDR;
                if(owner == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, owner.bDirty);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Argument 2 follows Lua truthiness: nil or false store false, and any other value,
        /// including 0, stores true. Nothing is returned to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_bDirty(System.IntPtr L)
        {
            try
            {
                CBEncodeHDR owner = LuaInterface.Funcs.GetObj(L, 1) as CBEncodeHDR;
                if(owner == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                owner.bDirty = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }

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
                LuaStringToTypeMapper.Instance.AddClassType(typeof(CBEncodeHDR));
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// Static fields keep these delegates reachable while native Lua holds their pointers.
        /// </summary>
        static LuaInterface.lua_CFunction getDirtyFunction = new LuaInterface.lua_CFunction(get_bDirty);
        static LuaInterface.lua_CFunction setDirtyFunction = new LuaInterface.lua_CFunction(set_bDirty);
        static LuaInterface.lua_CFunction gcFunction = new LuaInterface.lua_CFunction(LuaInterface.LuaStatic.GameObjectGC);

        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("CBEncodeHDR_");

            // Lua code sees the accessors as get_bDirty and set_bDirty on the class table stored
            // under typeof(CBEncodeHDR).
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, getDirtyFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bDirty");
            LuaInterface.LuaDLL.lua_pushcfunction(L, setDirtyFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_bDirty");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(CBEncodeHDR));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Follows the same stack sequence as the ByteArray binding. It reads back the table
        /// Register stored, so Register must run first, and it ends by popping five slots.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("CBEncodeHDR_");

            LuaInterface.LuaStatic.GetClassTable(L, typeof(CBEncodeHDR));

            if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(CBEncodeHDR)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "CBEncodeHDR");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, gcFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);

            // createcstable receives the three values beneath the function in stack order, and its
            // results are discarded.
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);

            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "CBEncodeHDR");

            // The global is created only for a short name the mapper accepts;
            // package.loaded.CBEncodeHDR is set either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("CBEncodeHDR"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "CBEncodeHDR");
            }

            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(CBEncodeHDR));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Same dictionary instance as LuaStatic.objs, read when this class is initialized.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    }
}
