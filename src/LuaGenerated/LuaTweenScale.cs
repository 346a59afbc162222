/*
 * Exposes TweenScale to Lua as native callbacks: accessors for cachedTransform and value, the
 * static Begin, and the two SetXToCurrentValue methods. Each callback reads its arguments from the
 * Lua stack by index, with slot 1 holding the target object for instance members, and returns how
 * many results it pushed. Register builds a table of these callbacks and hands it to
 * RegisterClassTable. SetMtLink then fetches the class table, builds a named table with a
 * metatable, and publishes it in package.loaded, and also as a global when the short name is
 * valid. Initialize runs one of these steps, or type-name registration, per call.
 */
using System;
using System.Collections.Generic;
using LuaInterface;


namespace LuaGenerated
{
    public class LuaTweenScale
    {
        /// <summary>
        /// Assigning the field shares the one dictionary instance held by LuaStatic; no copy is
        /// made, so entries added through either name are the same entries.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;

        public LuaTweenScale()
        {

        }

        /// <summary>
        /// MonoPInvokeCallback marks the static method as callable from native code, which
        /// ahead-of-time compiled builds need for methods passed as lua_CFunction. Each callback
        /// returns the number of values it left for Lua: 1 for getters and Begin, 0 for setters and
        /// void methods.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_cachedTransform(IntPtr L)
        {
            try
            {
                // The as-cast yields null both when slot 1 holds nothing usable and when it holds
                // some other type, so both cases raise the "nullobj call" Lua error instead of a
                // managed exception.
                TweenScale target = Funcs.GetObj(L, 1) as TweenScale;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (target.cachedTransform == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, target.cachedTransform);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_cachedTransform(IntPtr L)
        {
            try
            {
                TweenScale target = Funcs.GetObj(L, 1) as TweenScale;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // A missing or nil argument 2 clears cachedTransform. Any other value is cast
                // directly, so a non-Transform object throws InvalidCastException, which the catch
                // hands to wlua_error.
                if (LuaDLL.lua_isnoneornil(L, 2))
                {
                    target.cachedTransform = null;
                }
                else
                {
                    target.cachedTransform = (UnityEngine.Transform )Funcs.GetObj(L, 2);
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_value(IntPtr L)
        {
            try
            {
                TweenScale target = Funcs.GetObj(L, 1) as TweenScale;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // set_value reads the vector back with ReadVector3FromLua, so the write and read
                // helpers must agree on how a Vector3 looks in Lua.
                LuaStatic.WriteVector3ToLua(L, target.value);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_value(IntPtr L)
        {
            try
            {
                TweenScale target = Funcs.GetObj(L, 1) as TweenScale;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaStatic.ReadVector3FromLua(L, 2);
				target.value = v;

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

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
                
                
                System.Single dur;
				// lua_tonumber yields 0 for a missing or non-numeric slot, so calling Begin(go)
				// with no duration passes dur = 0. The double is then narrowed to float.
				dur = (float)LuaDLL.lua_tonumber(L, 2);
				
                UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
				v = LuaStatic.ReadVector3FromLua(L, 3);
				

                TweenScale cb;
				cb = global::TweenScale.Begin(go, dur, v);
                
                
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

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetStartToCurrentValue(IntPtr L)
        {
            try
            {
                TweenScale target = Funcs.GetObj(L, 1) as TweenScale;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                target.SetStartToCurrentValue();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetEndToCurrentValue(IntPtr L)
        {
            try
            {
                TweenScale target = Funcs.GetObj(L, 1) as TweenScale;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                target.SetEndToCurrentValue();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Holding the delegates in static fields keeps them reachable, so the garbage collector
        /// cannot reclaim them while the Lua state still holds their native function pointers.
        /// </summary>
        static lua_CFunction _fn_get_cachedTransform = new lua_CFunction(get_cachedTransform);
        static lua_CFunction _fn_set_cachedTransform = new lua_CFunction(set_cachedTransform);
        static lua_CFunction _fn_get_value = new lua_CFunction(get_value);
        static lua_CFunction _fn_set_value = new lua_CFunction(set_value);
        static lua_CFunction _fn_Begin = new lua_CFunction(Begin);
        static lua_CFunction _fn_SetStartToCurrentValue = new lua_CFunction(SetStartToCurrentValue);
        static lua_CFunction _fn_SetEndToCurrentValue = new lua_CFunction(SetEndToCurrentValue);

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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenScale));
                    break;
            }
        }
        static public void Register(IntPtr L)
        {
            // Each callback is stored under its C# name in the fresh table. wlua_setcfuncfield
            // with index -2 targets that table because the function was just pushed above it.
            LuaDLL.setCurrentMtName("TweenScale_");
            LuaDLL.lua_newtable(L);


            LuaDLL.lua_pushcfunction(L, _fn_get_cachedTransform);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedTransform");
            LuaDLL.lua_pushcfunction(L, _fn_set_cachedTransform);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cachedTransform");
            LuaDLL.lua_pushcfunction(L, _fn_get_value);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
            LuaDLL.lua_pushcfunction(L, _fn_set_value);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_value");

            LuaDLL.lua_pushcfunction(L, _fn_Begin);
            LuaDLL.wlua_setcfuncfield(L, -2, "Begin");
            LuaDLL.lua_pushcfunction(L, _fn_SetStartToCurrentValue);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetStartToCurrentValue");
            LuaDLL.lua_pushcfunction(L, _fn_SetEndToCurrentValue);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetEndToCurrentValue");
            
            LuaStatic.RegisterClassTable(L, typeof(TweenScale));

            LuaDLL.lua_pop(L, 1);
        }

        static public void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TweenScale_");
            LuaStatic.GetClassTable(L, typeof(TweenScale));
            if (LuaStatic.GetClassMetatable(L, typeof(TweenScale)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // This new table gets the name field and the __gc handler. It is also the table stored
            // in package.loaded and the global, not the class table beneath it.
            LuaDLL.lua_newtable(L);
            
            // Table name of this type.
            LuaDLL.lua_pushstring(L, "TweenScale");
            LuaDLL.lua_setfield(L, -2, "name");

            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // Each pushvalue(-4) reaches one slot deeper than the last because the previous push
            // shifted the stack. The three pushes copy the class table, the new table and the
            // empty table, in that order, as createcstable's three arguments.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // pcall pops the function and its three arguments and keeps no results, leaving the
            // empty table on top. setmetatable then pops it and attaches it to the new table.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);

            // Register table to package.loaded.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // The stack here is class table, new table, package, loaded, so index -3 is the new
            // table being stored as package.loaded.TweenScale.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "TweenScale");

            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenScale"))
            {
                // Register table to global.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "TweenScale");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(TweenScale));

            // The pop count has to match everything pushed in this method and whatever the helper
            // calls leave behind, so adding or removing a push above requires changing it.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
