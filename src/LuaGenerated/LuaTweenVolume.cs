/*
 * Exposes TweenVolume to Lua as native callbacks that take the target from Lua stack slot 1: a
 * read-only audioSource accessor, get and set for the float value, the static Begin, and the two
 * SetXToCurrentValue methods. Register puts them in a table for RegisterClassTable. SetMtLink
 * builds and publishes the type's named table and metatable, and Initialize runs one step per
 * call.
 */
using System;
using System.Collections.Generic;
using LuaInterface;


namespace LuaGenerated
{
    public class LuaTweenVolume
    {
        /// <summary>
        /// Shares the dictionary instance owned by LuaStatic rather than holding a copy.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;

        public LuaTweenVolume()
        {

        }

        /// <summary>
        /// Only a getter is registered for audioSource, so Lua can read it but has no
        /// set_audioSource callback here.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_audioSource(IntPtr L)
        {
            try
            {
                // Wrong-type and missing targets both give null from the as-cast, leading to the
                // "nullobj call" error rather than an exception.
                TweenVolume target = Funcs.GetObj(L, 1) as TweenVolume;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    // lua_error does not return normally; the return 1 below it only completes the
                    // method's code paths.
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (target.audioSource == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, target.audioSource);
                }

                return 1;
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
                TweenVolume target = Funcs.GetObj(L, 1) as TweenVolume;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The float is widened to a Lua number. Exactly one value is pushed, so the
                // callback returns 1.
                LuaDLL.lua_pushnumber(L, target.value );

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
                TweenVolume target = Funcs.GetObj(L, 1) as TweenVolume;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // lua_tonumber returns 0 for non-numeric input, so set_value(t, nil) sets value to
                // 0 instead of failing. A numeric string such as "0.5" converts to 0.5.
                target.value = (float)LuaDLL.lua_tonumber(L, 2);

                // Setters push nothing and so report 0 results.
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
				// dur and target both come through lua_tonumber, so omitted arguments become 0:
				// Begin(go) passes dur 0 and target 0.
				dur = (float)LuaDLL.lua_tonumber(L, 2);
				
                System.Single target;
				target = (float)LuaDLL.lua_tonumber(L, 3);
				

                TweenVolume cb;
				cb = global::TweenVolume.Begin(go, dur, target);
                
                
                if (cb == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    // The created tween, or null, is the single result.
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
                TweenVolume target = Funcs.GetObj(L, 1) as TweenVolume;
                if (target == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // No arguments beyond the target are read, and the call returns no values to Lua.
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
                TweenVolume target = Funcs.GetObj(L, 1) as TweenVolume;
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
        /// The static delegate fields stay referenced while the class is loaded, so the native
        /// pointers Lua stores remain callable.
        /// </summary>
        static lua_CFunction _fn_get_audioSource = new lua_CFunction(get_audioSource);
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
            // Only one branch runs per call; other enum values fall through without effect.
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenVolume));
                    break;
            }
        }
        static public void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TweenVolume_");
            LuaDLL.lua_newtable(L);


            // wlua_setcfuncfield with -2 stores the just-pushed function into the table below it
            // under the given name.
            LuaDLL.lua_pushcfunction(L, _fn_get_audioSource);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_audioSource");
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
            
            LuaStatic.RegisterClassTable(L, typeof(TweenVolume));

            LuaDLL.lua_pop(L, 1);
        }

        static public void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TweenVolume_");
            LuaStatic.GetClassTable(L, typeof(TweenVolume));
            // When GetClassMetatable returns true, the top value is popped and set as the class
            // table's metatable; when it returns false, setmetatable is skipped.
            if (LuaStatic.GetClassMetatable(L, typeof(TweenVolume)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            
            // Table name of this type.
            LuaDLL.lua_pushstring(L, "TweenVolume");
            LuaDLL.lua_setfield(L, -2, "name");

            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // createcstable is called with the class table, the new table and the empty table, and
            // its results are discarded. The empty table is then set as the new table's metatable.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);

            // Register table to package.loaded.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "TweenVolume");

            // Only names the mapper accepts become globals, while package.loaded.TweenVolume is
            // set regardless.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenVolume"))
            {
                // Register table to global.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "TweenVolume");
            }

            LuaDLL.lua_pushvalue(L, -3);
            // A copy of the new table is on top for RegisterUserdataMetatable, and the closing pop
            // must match every push in this method.
            LuaStatic.RegisterUserdataMetatable(L, typeof(TweenVolume));

            LuaDLL.lua_pop(L, 5);
        }
    }
}
