    /*
     * Gives Lua read and write access to MeshRenderer.additionalVertexStreams through two C
     * callbacks that take the renderer as the first argument. Initialize runs one setup phase per
     * call. Register stores both callbacks in a class table. SetMtLink builds a metatable named
     * MeshRenderer with the shared __gc handler, chains a second table onto it through the Lua
     * function createcstable, and publishes it under package.loaded and, when allowed, as a
     * global. Exceptions inside either callback come back to Lua as errors rather than escaping as
     * C# exceptions.
     */
    using System;
    using LuaInterface;
    using UnityEngine;
    
    namespace LuaGenerated.LuaUnityEngine
    {
        public class LuaMeshRenderer
        {
            private static lua_CFunction getAdditionalVertexStreamsFunction;
            private static lua_CFunction setAdditionalVertexStreamsFunction;
            private static lua_CFunction registerFunction;
    
            /// <summary>
            /// Returns one value: the additionalVertexStreams mesh wrapped by AddGameObject2Lua, or
            /// null passed to it when the renderer has none. An argument 1 that is not a live
            /// MeshRenderer raises the nullobj error.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_additionalVertexStreams(IntPtr L)
            {
                try
                {
                    UnityEngine.MeshRenderer gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.MeshRenderer;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                    if (gen_to_be_invoked.additionalVertexStreams == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.additionalVertexStreams);
                    }
                    return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Assigns argument 2 to additionalVertexStreams and returns no values.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_additionalVertexStreams(IntPtr L)
            {
                try
                {
                    UnityEngine.MeshRenderer gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.MeshRenderer;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                    // None or nil clears the extra streams; anything else must be a Mesh, or the
                    // cast throws and the catch reports it to Lua.
                    if (!LuaDLL.lua_isnoneornil(L, 2))
                    {
                        gen_to_be_invoked.additionalVertexStreams = (UnityEngine.Mesh)Funcs.GetObj(L, 2);
                    }
                    else
                    {
                        gen_to_be_invoked.additionalVertexStreams = null;
                    }
    
                    return 0;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Only the three listed phases do work; any other value returns at once.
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
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.MeshRenderer));
                        break;
                    default:
                    return;
                }
            }
    
            /// <summary>
            /// Registers the accessor table: it is pushed, filled with both callbacks, handed to
            /// RegisterClassTable, then popped.
            /// </summary>
            public static void Register(IntPtr L)
            {
                LuaDLL.setCurrentMtName("MeshRenderer_");
                LuaDLL.lua_newtable(L);
                
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_additionalVertexStreams));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_additionalVertexStreams");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_additionalVertexStreams));
                LuaDLL.wlua_setcfuncfield(L, -2, "set_additionalVertexStreams");
                LuaStatic.RegisterClassTable(L, typeof(UnityEngine.MeshRenderer));
                LuaDLL.lua_pop(L, 1);
            }
            
            
            
            
            /// <summary>
            /// Uses the same stack layout as the other bindings: the three pushvalue(-4) copies
            /// give createcstable the class table, the metatable and the second new table, and
            /// after the pcall that table is set as the metatable's own metatable.
            /// </summary>
            public static void SetMtLink(IntPtr L)
            {
                LuaDLL.setCurrentMtName("MeshRenderer_");
                LuaStatic.GetClassTable(L, typeof(UnityEngine.MeshRenderer));
                
                if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.MeshRenderer)))
                {
                    LuaDLL.lua_setmetatable(L, -2);
                }
                
                LuaDLL.lua_newtable(L);
                
                LuaDLL.lua_pushstring(L,"MeshRenderer");
                LuaDLL.lua_setfield(L, -2, "name");
                
                LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
                LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
                
                LuaDLL.lua_newtable(L);
                
                                                                //createcstable
                LuaDLL.lua_getglobal(L, "createcstable");
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pcall(L, 3, 0, 0);
                LuaDLL.lua_setmetatable(L,-2);
                
                // Index -3 is the metatable here, so package.loaded["UnityEngine.MeshRenderer"]
                // and the optional MeshRenderer global both point to it.
                LuaDLL.lua_getglobal(L, "package");
                LuaDLL.lua_getfield(L, -1, "loaded");
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setfield(L, -2, "UnityEngine.MeshRenderer");
                
                if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("MeshRenderer"))
                {
                
                    LuaDLL.lua_pushvalue(L, -3);
                    LuaDLL.lua_setglobal(L, "MeshRenderer");
                
                }
                
                LuaDLL.lua_pushvalue(L, -3);
                LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.MeshRenderer));
                
                // Five values remain: the class table, the metatable, package, package.loaded and
                // the copy pushed for RegisterUserdataMetatable.
                LuaDLL.lua_pop(L, 5);    
            }
    
            
            /// <summary>
            /// Shares the LuaStatic.objs dictionary instance rather than holding a separate one.
            /// </summary>
            public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
        }
    }
