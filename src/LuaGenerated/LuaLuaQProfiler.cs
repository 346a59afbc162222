/*
 * Exposes the static Start, Shutdown and Update of LuaQProfiler to Lua as C functions, each of
 * which forwards to the C# method and turns any exception into a Lua error through wlua_error.
 * Initialize is called once per phase: registration builds and stores a class table of the three
 * functions, the metatable-link phase builds a module table named LuaQProfiler, publishes it in
 * package.loaded and possibly as a global, and the type-name phase adds the type to the
 * string-to-type mapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaLuaQProfiler
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, not a copy.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        public LuaLuaQProfiler()
        {
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int Start(System.IntPtr L)
        {
            try
            {
                int arg0 = 0;
                // Reads the first Lua argument as an integer and narrows it to int, so a call such
                // as LuaQProfiler.Start(3) passes 3.
                arg0 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                LuaQProfiler.Start(arg0);
                return 0;
            }
            catch (Exception e)
            {
                // The exception is handed back to Lua as an error instead of crossing the native
                // boundary.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int Shutdown(System.IntPtr L)
        {
            try
            {
                LuaQProfiler.Shutdown();
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int Update(System.IntPtr L)
        {
            try
            {
                LuaQProfiler.Update();
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        public static void Initialize(System.IntPtr L, LuaGenerated.LuaInitializeType initializeType)
        {
            // Any initializeType other than the three listed cases does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaGenerated.LuaLuaQProfiler.Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaGenerated.LuaLuaQProfiler.SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaInterface.LuaStringToTypeMapper.Instance.AddClassType(typeof(LuaQProfiler));
                    break;
            }
        }
        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("LuaQProfiler_");
            LuaInterface.LuaDLL.lua_newtable(L);
            // Each function is pushed and then stored as a field of the new table at index -2,
            // leaving that table on top for the next pair.
            LuaInterface.LuaDLL.lua_pushcfunction(L, Start);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Start");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Shutdown);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Shutdown");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Update);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Update");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(LuaQProfiler));
            // Pops the table created by lua_newtable, leaving the stack as it was.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("LuaQProfiler_");
            // The class table is fetched by the same type that Register passes to
            // RegisterClassTable, so the registration phase is expected to run before this one.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(LuaQProfiler));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(LuaQProfiler)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "LuaQProfiler");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // The stack is now class table, module table, new table; the three pushes of index -4
            // each copy one of them in that order as arguments to createcstable.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the table built for createcstable the metatable of the module table, leaving
            // class table and module table on the stack.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 here is the module table, stored as package.loaded.LuaQProfiler.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "LuaQProfiler");
            if (LuaInterface.LuaStringToTypeMapper.Instance.IsValidTypeShortName("LuaQProfiler"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "LuaQProfiler");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(LuaQProfiler));
            // Clears the class table, module table, package, package.loaded and the copy pushed
            // for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
