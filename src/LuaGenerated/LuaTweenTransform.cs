/*
 * Exposes TweenTransform's two static Begin overloads to Lua as native callbacks and registers
 * them. Register collects both callbacks in a table passed to RegisterClassTable. SetMtLink builds
 * and publishes the type's named table and its metatable, and Initialize runs one of those steps,
 * or type-name registration, per call.
 */
using System;
using System.Collections.Generic;
using LuaInterface;


namespace LuaGenerated
{
    public class LuaTweenTransform
    {
        /// <summary>
        /// Shares LuaStatic's dictionary instance; no copy is made.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;

        public LuaTweenTransform()
        {

        }

        /// <summary>
        /// Slots are read in call order: 1 is the GameObject, 2 the duration and 3 the target
        /// Transform. nil in slot 1 or 3 passes null. A non-null value of the wrong type throws
        /// InvalidCastException from the direct cast, and the catch turns it into a Lua error
        /// through wlua_error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int Begin(IntPtr L)
        {
            try
            {
                
                UnityEngine.GameObject go;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    go = null;
                }
                else
                {
                    go = (UnityEngine.GameObject )Funcs.GetObj(L, 1);
                } 
                
                
                System.Single duration;
				// lua_tonumber gives 0 when slot 2 is missing or not a number, so duration becomes
				// 0 in that case.
				duration = (float)LuaDLL.lua_tonumber(L, 2);
				
                UnityEngine.Transform to;
                if (LuaDLL.lua_isnoneornil(L, 3))
                {
                    to = null;
                }
                else
                {
                    to = (UnityEngine.Transform )Funcs.GetObj(L, 3);
                } 
                

                TweenTransform cb;
				cb = global::TweenTransform.Begin(go, duration, to);
                
                
                if (cb == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    // Both branches push one value, matching the return of 1 that tells Lua how
                    // many results this callback produced.
                    LuaStatic.AddGameObject2Lua(L, cb);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls the four-argument overload with the from Transform in slot 3 and to in slot 4. It
        /// is exposed under its own key because one table key can hold only one function.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int BeginEx(IntPtr L)
        {
            try
            {
                
                UnityEngine.GameObject go;
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                    go = null;
                }
                else
                {
                    go = (UnityEngine.GameObject )Funcs.GetObj(L, 1);
                } 
                
                
                System.Single duration;
				duration = (float)LuaDLL.lua_tonumber(L, 2);
				
                UnityEngine.Transform from;
                if (LuaDLL.lua_isnoneornil(L, 3))
                {
                    from = null;
                }
                else
                {
                    from = (UnityEngine.Transform )Funcs.GetObj(L, 3);
                } 
                
                
                UnityEngine.Transform to;
                if (LuaDLL.lua_isnoneornil(L, 4))
                {
                    to = null;
                }
                else
                {
                    to = (UnityEngine.Transform )Funcs.GetObj(L, 4);
                } 
                

                TweenTransform cb;
				cb = global::TweenTransform.Begin(go, duration, from, to);
                
                
                if (cb == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, cb);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Static fields keep these delegates reachable, so the native function pointers handed to
        /// Lua in Register stay valid.
        /// </summary>
        static lua_CFunction _fn_Begin = new lua_CFunction(Begin);
        static lua_CFunction _fn_BeginEx = new lua_CFunction(BeginEx);

        // Use this function to initialize register all methods in this class or interface to lua vm.
        // If initializeType is LUA_REGISTER, only register methods (they are in Register function).
        // If initializeType is LUA_SET_MTLINK, only excute L.SetMt and L.SetMtLink(with callsuper == false).
        // If initializeType is LUA_ADD_TYPE_NAME, only add Lua type name to Vm.
        static public void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenTransform));
                    break;
            }
        }
        static public void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TweenTransform_");
            // The callbacks are stored under "Begin" and "BeginEx" in this table.
            // RegisterClassTable is then given the table, and the final pop removes it from the
            // stack.
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushcfunction(L, _fn_Begin);
            LuaDLL.wlua_setcfuncfield(L, -2, "Begin");
            LuaDLL.lua_pushcfunction(L, _fn_BeginEx);
            LuaDLL.wlua_setcfuncfield(L, -2, "BeginEx");
            
            LuaStatic.RegisterClassTable(L, typeof(TweenTransform));

            LuaDLL.lua_pop(L, 1);
        }

        static public void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TweenTransform_");
            LuaStatic.GetClassTable(L, typeof(TweenTransform));
            if (LuaStatic.GetClassMetatable(L, typeof(TweenTransform)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            
            // Table name of this type.
            LuaDLL.lua_pushstring(L, "TweenTransform");
            LuaDLL.lua_setfield(L, -2, "name");

            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // createcstable receives the class table, the new table and the empty table, since
            // each pushvalue(-4) lands one slot deeper after the previous push.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);

            // Register table to package.loaded.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // The stack is class table, new table, package, loaded, so -3 is the new table stored
            // as package.loaded.TweenTransform.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "TweenTransform");

            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenTransform"))
            {
                // Register table to global.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "TweenTransform");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(TweenTransform));

            // The pop count must track every push above and whatever the helper calls leave on the
            // stack.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
