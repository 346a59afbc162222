/*
 * Lets Lua scripts call into CommandBuffer_ClearWater. It exposes a static flag functionEnabled
 * with a getter and setter, three static calls that enter, exit or clear renderers, and three
 * instance calls (OnEnable, OnDisable, OnWillRenderObject) that take the instance as the first Lua
 * argument. Static callbacks read their argument at index 1 directly, while instance callbacks
 * first fetch and check the object there. Initialize runs in phases: Register gathers all eight
 * callbacks into one table for RegisterClassTable, SetMtLink wires metatables and publishes the
 * class, and a third phase adds the type to LuaStringToTypeMapper. Exceptions become Lua errors
 * through wlua_error.
 */
namespace LuaGenerated
{
    public class LuaCommandBuffer_ClearWater
    {
        /// <summary>
        /// Refers to the dictionary held by LuaStatic rather than a separate map.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        static LuaInterface.lua_CFunction getFunctionEnabledCallback;
        static LuaInterface.lua_CFunction setFunctionEnabledCallback;
        static LuaInterface.lua_CFunction rendererEnterCallback;
        static LuaInterface.lua_CFunction rendererExitCallback;
        static LuaInterface.lua_CFunction rendererClearCallback;
        static LuaInterface.lua_CFunction onEnableCallback;
        static LuaInterface.lua_CFunction onDisableCallback;
        static LuaInterface.lua_CFunction onWillRenderObjectCallback;
        static LuaInterface.lua_CFunction gameObjectGCCallback;
        public LuaCommandBuffer_ClearWater()
         {}



        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_functionEnabled(System.IntPtr L)
        {
            try
            {

                // Reads the static flag, so no instance argument is needed; exactly one boolean is
                // returned to Lua.
                LuaInterface.LuaDLL.lua_pushboolean(L, CommandBuffer_ClearWater.functionEnabled);
                return 1;
            }
            catch (System.Exception ex)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_functionEnabled(System.IntPtr L)
        {
            try
            {

                // Index 1 holds the new value itself, not an instance. lua_toboolean follows Lua
                // truth, so nil and false give false and any other value, including 0 or an empty
                // string, gives true.
                CommandBuffer_ClearWater.functionEnabled = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RendererEnter(System.IntPtr L)
        {
            try
            {
                UnityEngine.Renderer rend = null;
                // A nil or absent argument passes null on. Other values are cast directly to
                // Renderer, so a value of another type throws InvalidCastException and is reported
                // through the catch.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
                {
                    rend = (UnityEngine.Renderer) LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    rend = null;
                }
                CommandBuffer_ClearWater.RendererEnter(rend);
                return 0;
            }
            catch (System.Exception ex4)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex4, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RendererExit(System.IntPtr L)
        {
            try
            {
                UnityEngine.Renderer rend = null;
                // Same argument handling as RendererEnter: nil or none becomes null, and a
                // non-Renderer value throws and becomes a Lua error.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
                {
                    rend = (UnityEngine.Renderer) LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    rend = null;
                }
                CommandBuffer_ClearWater.RendererExit(rend);
                return 0;
            }
            catch (System.Exception ex5)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex5, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RendererClear(System.IntPtr L)
        {
            try
            {

                // Takes no Lua arguments; anything passed is ignored and nothing is returned.
                CommandBuffer_ClearWater.RendererClear();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OnEnable(System.IntPtr L)
        {
            try
            {
                CommandBuffer_ClearWater obj = LuaInterface.Funcs.GetObj(L, 1) as CommandBuffer_ClearWater;
                // Unity null test: the as-cast yields null for values that are not this component,
                // and Unity's equality also treats a destroyed component as null. Either case
                // raises a Lua error with a traceback instead of calling the method.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Calls the component's OnEnable directly from Lua, apart from any call Unity
                // makes itself; no values are returned.
                obj.OnEnable();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OnDisable(System.IntPtr L)
        {
            try
            {
                CommandBuffer_ClearWater obj = LuaInterface.Funcs.GetObj(L, 1) as CommandBuffer_ClearWater;
                // Same instance check as OnEnable, so a destroyed or wrong-typed self never
                // reaches OnDisable.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.OnDisable();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OnWillRenderObject(System.IntPtr L)
        {
            try
            {
                CommandBuffer_ClearWater obj = LuaInterface.Funcs.GetObj(L, 1) as CommandBuffer_ClearWater;
                // Same instance check before OnWillRenderObject is forwarded.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                obj.OnWillRenderObject();
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaInterface.LuaDLL.wlua_error(L, ex, null);
            }
        }

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            // Each phase value runs one step; any value not listed here does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(CommandBuffer_ClearWater));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            // Builds a fresh table mapping each of the eight callback names, including the get_
            // and set_ pair for functionEnabled, to its function. It hands the table to
            // RegisterClassTable for this type and pops it to restore the stack.
            LuaInterface.LuaDLL.setCurrentMtName("CommandBuffer_ClearWater_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_functionEnabled);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_functionEnabled");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_functionEnabled);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_functionEnabled");
            LuaInterface.LuaDLL.lua_pushcfunction(L, RendererEnter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RendererEnter");
            LuaInterface.LuaDLL.lua_pushcfunction(L, RendererExit);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RendererExit");
            LuaInterface.LuaDLL.lua_pushcfunction(L, RendererClear);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RendererClear");
            LuaInterface.LuaDLL.lua_pushcfunction(L, OnEnable);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OnEnable");
            LuaInterface.LuaDLL.lua_pushcfunction(L, OnDisable);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OnDisable");
            LuaInterface.LuaDLL.lua_pushcfunction(L, OnWillRenderObject);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "OnWillRenderObject");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(CommandBuffer_ClearWater));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("CommandBuffer_ClearWater_");
            // Pushes the class table for this type; if GetClassMetatable pushes a metatable too,
            // that metatable is set on the class table and popped.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(CommandBuffer_ClearWater));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(CommandBuffer_ClearWater)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // A new table holding the type name and a __gc entry that calls LuaStatic.GameObjectGC
            // when Lua collects a value using it.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "CommandBuffer_ClearWater");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // The stack ends with class table, name table, empty table, function. So each
            // pushvalue(-4) copies those three tables in order as the arguments to createcstable,
            // and pcall with zero results removes the function and arguments.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets the empty table as the metatable of the name table and pops it.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // Registers the name table in package.loaded, so require of this type name returns it.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "CommandBuffer_ClearWater");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("CommandBuffer_ClearWater"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "CommandBuffer_ClearWater");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(CommandBuffer_ClearWater));
            // Pops the five slots left here: class table, name table, package, package.loaded and
            // the copy given to RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
