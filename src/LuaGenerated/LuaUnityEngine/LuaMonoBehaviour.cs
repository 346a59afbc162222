    /*
     * Registers UnityEngine.MonoBehaviour with Lua without any accessors of its own. Register
     * passes an empty class table to RegisterClassTable. SetMtLink gives the type a metatable
     * named MonoBehaviour with the shared __gc handler, chains a second table onto it through
     * createcstable, and exposes it through package.loaded and, when the short name is accepted,
     * as a global. Initialize picks which of these steps, or the type-name registration, runs for
     * a phase.
     */
    using System;
    using LuaInterface;
    using UnityEngine;
    
    namespace LuaGenerated.LuaUnityEngine
    {
        public class LuaMonoBehaviour
        {
            private static lua_CFunction registerFunction;
    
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
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.MonoBehaviour));
                        break;
                    default:
                    return;
                }
            }
    
            /// <summary>
            /// The table is registered even though it holds no callbacks, and is popped afterwards.
            /// </summary>
            public static void Register(IntPtr L)
            {
                LuaDLL.setCurrentMtName("MonoBehaviour_");
                LuaDLL.lua_newtable(L);
                
                LuaStatic.RegisterClassTable(L, typeof(UnityEngine.MonoBehaviour));
                LuaDLL.lua_pop(L, 1);
            }
            
            
            
            
            public static void SetMtLink(IntPtr L)
            {
                LuaDLL.setCurrentMtName("MonoBehaviour_");
                LuaStatic.GetClassTable(L, typeof(UnityEngine.MonoBehaviour));
                
                // When a class metatable is found, it is attached to the class table and popped;
                // otherwise the class table keeps none.
                if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.MonoBehaviour)))
                {
                    LuaDLL.lua_setmetatable(L, -2);
                }
                
                LuaDLL.lua_newtable(L);
                
                LuaDLL.lua_pushstring(L,"MonoBehaviour");
                LuaDLL.lua_setfield(L, -2, "name");
                
                LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
                LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
                
                LuaDLL.lua_newtable(L);
                
                                                                //createcstable
                LuaDLL.lua_getglobal(L, "createcstable");
                // The stack is class table, metatable, second table, createcstable, so each
                // pushvalue(-4) copies the next of the first three as an argument.
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pushvalue(L, -4);
                LuaDLL.lua_pcall(L, 3, 0, 0);
                // After the pcall drops createcstable and its arguments, the second table is on
                // top and becomes the metatable of the MonoBehaviour metatable.
                LuaDLL.lua_setmetatable(L,-2);
                
                LuaDLL.lua_getglobal(L, "package");
                LuaDLL.lua_getfield(L, -1, "loaded");
                // The metatable is at -3 once package and package.loaded are pushed, so require of
                // UnityEngine.MonoBehaviour yields it.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setfield(L, -2, "UnityEngine.MonoBehaviour");
                
                if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("MonoBehaviour"))
                {
                
                    LuaDLL.lua_pushvalue(L, -3);
                    LuaDLL.lua_setglobal(L, "MonoBehaviour");
                
                }
                
                LuaDLL.lua_pushvalue(L, -3);
                LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.MonoBehaviour));
                
                // Removes the five values still on the stack: the class table, the metatable,
                // package, package.loaded and the copy given to RegisterUserdataMetatable.
                LuaDLL.lua_pop(L, 5);    
            }
    
            
            /// <summary>
            /// Same dictionary object as LuaStatic.objs.
            /// </summary>
            public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
        }
    }
