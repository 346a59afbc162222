    /*
     * Exposes UnityEngine.MeshFilter's mesh and sharedMesh properties to Lua as four C callbacks
     * that read or write them on the object passed as the first Lua argument. Initialize runs one
     * setup step per phase. Register builds a table of those callbacks and hands it to
     * LuaStatic.RegisterClassTable. SetMtLink later fetches the class table, builds a metatable
     * with a name and a __gc handler, publishes it in package.loaded and, when the type mapper
     * accepts the short name, as a global, and registers it for MeshFilter userdata. All four
     * callbacks share the same null-object check and turn caught exceptions into Lua errors
     * through LuaDLL.wlua_error.
     */
    using System;
    using LuaInterface;
    using UnityEngine;
    
    namespace LuaGenerated.LuaUnityEngine
    {
        public class LuaMeshFilter
        {
            private static lua_CFunction getMeshFunction;
            private static lua_CFunction setMeshFunction;
            private static lua_CFunction getSharedMeshFunction;
            private static lua_CFunction setSharedMeshFunction;
            private static lua_CFunction registerFunction;
    
            /// <summary>
            /// Lua getter for mesh: argument 1 must resolve through Funcs.GetObj to a MeshFilter,
            /// and exactly one value is left for Lua, either the mesh wrapped by AddGameObject2Lua
            /// or the null that AddGameObject2Lua is given when there is no mesh.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_mesh(IntPtr L)
            {
                try
                {
                    // The as-cast yields null both for a missing object and for an object of
                    // another type, so both go to the nullobj error below; because the variable is
                    // typed as a Unity object, Unity's overloaded == also treats a destroyed
                    // component as null.
                    UnityEngine.MeshFilter gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.MeshFilter;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                    // The mesh property is read twice, once for this test and once for the push.
                    if (gen_to_be_invoked.mesh == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.mesh);
                    }
                    return 1;
                }
                catch(Exception gen_e)
                {
                    // Any exception from the property access or the marshalling is reported to Lua
                    // through wlua_error, whose result becomes the callback's return count.
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Lua setter for mesh, called with the MeshFilter as argument 1 and the new value as
            /// argument 2; it pushes nothing, so it returns 0.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_mesh(IntPtr L)
            {
                try
                {
                    UnityEngine.MeshFilter gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.MeshFilter;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                    // A missing second argument and an explicit nil both clear the mesh, so
                    // calling set_mesh with only the filter is the same as passing nil.
                    if (!LuaDLL.lua_isnoneornil(L, 2))
                    {
                        // An object that is not a Mesh makes the explicit cast throw
                        // InvalidCastException, which the catch below turns into a Lua error
                        // without assigning anything.
                        gen_to_be_invoked.mesh = (UnityEngine.Mesh)Funcs.GetObj(L, 2);
                    }
                    else
                    {
                        gen_to_be_invoked.mesh = null;
                    }
    
                    return 0;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Same shape as get_mesh but reads sharedMesh, again leaving one value on the Lua
            /// stack.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_sharedMesh(IntPtr L)
            {
                try
                {
                    UnityEngine.MeshFilter gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.MeshFilter;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                    if (gen_to_be_invoked.sharedMesh == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, gen_to_be_invoked.sharedMesh);
                    }
                    return 1;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Same shape as set_mesh but writes sharedMesh; nil or no argument 2 clears it.
            /// </summary>
            [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_sharedMesh(IntPtr L)
            {
                try
                {
                    UnityEngine.MeshFilter gen_to_be_invoked = Funcs.GetObj(L, 1) as UnityEngine.MeshFilter;
                    if (gen_to_be_invoked == null)
                    {
                         LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1;
                    }
                    
                    if (!LuaDLL.lua_isnoneornil(L, 2))
                    {
                        gen_to_be_invoked.sharedMesh = (UnityEngine.Mesh)Funcs.GetObj(L, 2);
                    }
                    else
                    {
                        gen_to_be_invoked.sharedMesh = null;
                    }
    
                    return 0;
                }
                catch(Exception gen_e)
                {
                    return LuaDLL.wlua_error(L, gen_e);
                }
            }
            
            
            /// <summary>
            /// Runs the step matching the given setup phase; a phase value not listed here does
            /// nothing.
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
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.MeshFilter));
                        break;
                    default:
                    return;
                }
            }
    
            /// <summary>
            /// Builds a fresh table holding the four accessors under their Lua names, passes it to
            /// RegisterClassTable while it is on top, then pops it.
            /// </summary>
            public static void Register(IntPtr L)
            {
                LuaDLL.setCurrentMtName("MeshFilter_");
                LuaDLL.lua_newtable(L);
                
                // Each pair pushes a callback and stores it in the table at -2, the table just
                // created, under the given key.
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_mesh));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_mesh");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_mesh));
                LuaDLL.wlua_setcfuncfield(L, -2, "set_mesh");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_sharedMesh));
                LuaDLL.wlua_setcfuncfield(L, -2, "get_sharedMesh");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_sharedMesh));
                LuaDLL.wlua_setcfuncfield(L, -2, "set_sharedMesh");
                LuaStatic.RegisterClassTable(L, typeof(UnityEngine.MeshFilter));
                LuaDLL.lua_pop(L, 1);
            }
            
            
            
            
            /// <summary>
            /// Builds the Lua-side metatable for MeshFilter. Worked stack before the pcall, bottom
            /// to top: class table, new metatable, second new table, createcstable. Each
            /// lua_pushvalue(-4) then copies the next of the first three, because every push shifts
            /// the following one into the -4 slot.
            /// </summary>
            public static void SetMtLink(IntPtr L)
            {
                LuaDLL.setCurrentMtName("MeshFilter_");
                LuaStatic.GetClassTable(L, typeof(UnityEngine.MeshFilter));
                
                // When GetClassMetatable returns true, the value it left on top is set as the
                // class table's metatable and popped by lua_setmetatable.
                if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.MeshFilter)))
                {
                    LuaDLL.lua_setmetatable(L, -2);
                }
                
                // This table's name field and __gc entry are filled before it is passed to
                // createcstable.
                LuaDLL.lua_newtable(L);
                
                LuaDLL.lua_pushstring(L,"MeshFilter");
                LuaDLL.lua_setfield(L, -2, "name");
                
                LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
                LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
                
                LuaDLL.lua_newtable(L);
                
                                                                //createcstable
                LuaDLL.lua_getglobal(L, "createcstable");
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                // createcstable receives the class table, the metatable and the second table, and
                // its results are discarded. The second table is then on top and becomes the
                // metatable of the new metatable.
                LuaDLL.lua_pcall(L, 3, 0, 0);
                LuaDLL.lua_setmetatable(L,-2);
                
                // With package and package.loaded pushed, index -3 is the metatable, so require of
                // UnityEngine.MeshFilter returns it from package.loaded.
                LuaDLL.lua_getglobal(L, "package");
                LuaDLL.lua_getfield(L, -1, "loaded");
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setfield(L, -2, "UnityEngine.MeshFilter");
                
                // The global MeshFilter is bound to the same metatable only when the type mapper
                // accepts the short name.
                if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("MeshFilter"))
                {
                
                    LuaDLL.lua_pushvalue(L, -3);
                    LuaDLL.lua_setglobal(L, "MeshFilter");
                
                }
                
                // This copy puts the metatable on top for RegisterUserdataMetatable; the pop of 5
                // then removes it along with package.loaded, package, the metatable and the class
                // table.
                LuaDLL.lua_pushvalue(L, -3);
                LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.MeshFilter));
                
                LuaDLL.lua_pop(L, 5);    
            }
    
            
            /// <summary>
            /// Refers to the same dictionary object as LuaStatic.objs, so entries added or removed
            /// through either name are seen through the other.
            /// </summary>
            public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
        }
    }
