    /*
     * Exposes the read-only statistics of UnityEngine.Motion to Lua, plus a callback that
     * constructs a new Motion. Each getter fetches the target with Funcs.GetObj from argument 1,
     * raises a nullobj error for a missing, destroyed or non-Motion value, pushes one result and
     * returns 1. Float properties go out as Lua numbers, flags as booleans, and averageSpeed goes
     * through WriteVector3ToLua. Initialize dispatches to Register, which stores all eight
     * callbacks in a class table; to SetMtLink, which builds and publishes the metatable named
     * Motion; or to recording the type with the string-to-type mapper.
     */
    using System;
    using LuaInterface;
    using UnityEngine;
    
    namespace LuaGenerated.LuaUnityEngine
    {
        public class LuaMotion
        {
            private static lua_CFunction getAverageDurationFunction;
            private static lua_CFunction getAverageAngularSpeedFunction;
            private static lua_CFunction getAverageSpeedFunction;
            private static lua_CFunction getApparentSpeedFunction;
            private static lua_CFunction getIsLoopingFunction;
            private static lua_CFunction getLegacyFunction;
            private static lua_CFunction getIsHumanMotionFunction;
            private static lua_CFunction motionFunction;
            private static lua_CFunction registerFunction;
    
            /// <summary>
            /// Pushes averageDuration as a Lua number and reports one result.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_averageDuration(IntPtr L)
            {
                try
                {
                    // The as-cast turns any non-Motion value into null, which sends it down the
                    // nullobj error path.
                    UnityEngine.Motion gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.Motion;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                                            LuaDLL.lua_pushnumber(L, gen_to_be_invoked.averageDuration);
                        return 1;
                }
                catch(Exception gen_e)
                {
                    // Exceptions from the property read become a Lua error through wlua_error, and
                    // its return value is passed back as the result count.
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Same pattern as get_averageDuration, for averageAngularSpeed.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_averageAngularSpeed(IntPtr L)
            {
                try
                {
                    UnityEngine.Motion gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.Motion;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                                            LuaDLL.lua_pushnumber(L, gen_to_be_invoked.averageAngularSpeed);
                        return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// averageSpeed is a Vector3, so it goes through WriteVector3ToLua rather than
            /// lua_pushnumber; the callback still returns 1, one Lua value.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_averageSpeed(IntPtr L)
            {
                try
                {
                    UnityEngine.Motion gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.Motion;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                                            LuaStatic.WriteVector3ToLua(L, gen_to_be_invoked.averageSpeed);
                        return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Pushes apparentSpeed as a Lua number.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_apparentSpeed(IntPtr L)
            {
                try
                {
                    UnityEngine.Motion gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.Motion;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                                            LuaDLL.lua_pushnumber(L, gen_to_be_invoked.apparentSpeed);
                        return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Pushes isLooping as a Lua boolean.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_isLooping(IntPtr L)
            {
                try
                {
                    UnityEngine.Motion gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.Motion;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                                            LuaDLL.lua_pushboolean(L, gen_to_be_invoked.isLooping);
                        return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Pushes legacy as a Lua boolean.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_legacy(IntPtr L)
            {
                try
                {
                    UnityEngine.Motion gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.Motion;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                                            LuaDLL.lua_pushboolean(L, gen_to_be_invoked.legacy);
                        return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Pushes isHumanMotion as a Lua boolean.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_isHumanMotion(IntPtr L)
            {
                try
                {
                    UnityEngine.Motion gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.Motion;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                                            LuaDLL.lua_pushboolean(L, gen_to_be_invoked.isHumanMotion);
                        return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Constructor callback, registered under the key Motion. It ignores any Lua arguments,
            /// creates a Motion with new, and pushes it through AddGameObject2Lua as the single
            /// result. Unlike the getters, it has no try/catch around this work.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int Motion(IntPtr L)
            {
                    UnityEngine.Motion gen_ret = new UnityEngine.Motion();
                    LuaStatic.AddGameObject2Lua(L, gen_ret);
                    return 1;
            }
            
            
            /// <summary>
            /// The phase value decides which setup step runs; unlisted values do nothing.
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
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Motion));
                        break;
                    default:
                    return;
                }
            }
    
            /// <summary>
            /// Fills a new table with all seven getters and the constructor, each keyed by the C#
            /// method's name, registers it as the Motion class table, and pops it.
            /// </summary>
            public static void Register(IntPtr L)
            {
                LuaDLL.setCurrentMtName("Motion_");
                LuaDLL.lua_newtable(L);
                
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_averageDuration));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_averageDuration");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_averageAngularSpeed));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_averageAngularSpeed");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_averageSpeed));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_averageSpeed");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_apparentSpeed));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_apparentSpeed");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_isLooping));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_isLooping");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_legacy));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_legacy");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_isHumanMotion));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_isHumanMotion");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(Motion));
                LuaDLL.wlua_setcfuncfield(L, -2, "Motion");
                LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Motion));
                LuaDLL.lua_pop(L, 1);
            }
            
            
            
            
            /// <summary>
            /// Builds the metatable for Motion and links it into Lua. The class table comes first
            /// on the stack; everything pushed after it is balanced by the final pop of 5.
            /// </summary>
            public static void SetMtLink(IntPtr L)
            {
                LuaDLL.setCurrentMtName("Motion_");
                LuaStatic.GetClassTable(L, typeof(UnityEngine.Motion));
                
                // If GetClassMetatable reports a metatable, the value it left on top is attached
                // to the class table and popped by lua_setmetatable.
                if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Motion)))
                {
                    LuaDLL.lua_setmetatable(L, -2);
                }
                
                // This new table becomes the Motion metatable: its name field is the string Motion
                // and its __gc entry is LuaStatic.GameObjectGC.
                LuaDLL.lua_newtable(L);
                
                LuaDLL.lua_pushstring(L,"Motion");
                LuaDLL.lua_setfield(L, -2, "name");
                
                LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
                LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
                
                LuaDLL.lua_newtable(L);
                
                                                                //createcstable
                LuaDLL.lua_getglobal(L, "createcstable");
                // With the stack at class table, metatable, second table, createcstable, index -4
                // names each of the first three in turn as the copies are pushed.
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                // pcall consumes createcstable and its three arguments and keeps no results,
                // leaving the second table on top for lua_setmetatable, which makes it the
                // metatable of the Motion metatable.
                LuaDLL.lua_pcall(L, 3, 0, 0);
                LuaDLL.lua_setmetatable(L,-2);
                
                // After package and package.loaded are pushed, the metatable sits at -3; storing
                // it under UnityEngine.Motion makes require of that name return it.
                LuaDLL.lua_getglobal(L, "package");
                LuaDLL.lua_getfield(L, -1, "loaded");
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setfield(L, -2, "UnityEngine.Motion");
                
                // Binding the global Motion depends on the type mapper accepting the short name,
                // so the metatable may be reachable only through require.
                if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("Motion"))
                {
                
                    LuaDLL.lua_pushvalue(L, -3);
                    LuaDLL.lua_setglobal(L, "Motion");
                
                }
                
                // The copy on top is for RegisterUserdataMetatable; pop 5 then drops it along with
                // package.loaded, package, the metatable and the class table.
                LuaDLL.lua_pushvalue(L, -3);
                LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Motion));
                
                LuaDLL.lua_pop(L, 5);    
            }
    
            
            /// <summary>
            /// Alias of the LuaStatic.objs dictionary: one shared instance, keyed by long.
            /// </summary>
            public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
        }
    }
