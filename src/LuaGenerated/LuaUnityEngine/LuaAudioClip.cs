/*
 * Gives Lua scripts read-only access to five properties of a UnityEngine.AudioClip: channels,
 * frequency, isReadyToPlay, length and samples. No setters exist, so scripts cannot change a clip
 * through this binding. Initialize dispatches on the setup phase. Register builds a class table
 * holding the five getters. SetMtLink builds a name table, runs createcstable over the class, name
 * and subclass tables, and publishes the name table as a module and possibly a global. Each getter
 * reads its target from stack slot 1 and turns a null target or any exception into a Lua error.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    

    public class LuaAudioClip
    {
        // *** LUA CALLBACKS ****
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        // *** LUA CALLBACKS ****
        // *** LUA FUNCTIONS ****
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_channels(IntPtr L)
        {
            try
            {
                // A userdata wrapping some other Unity object, or a non-object argument, makes the
                // cast return null and so raises the same "nullobj call" error as a missing
                // object.
                UnityEngine.AudioClip _s = Funcs.GetObj(L,1) as UnityEngine.AudioClip;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // channels, frequency and samples are pushed as Lua integers, so scripts get whole
                // numbers with no fractional part.
                LuaDLL.lua_pushinteger(L,_s.channels);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_frequency(IntPtr L)
        {
            try
            {
                UnityEngine.AudioClip _s = Funcs.GetObj(L,1) as UnityEngine.AudioClip;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushinteger(L,_s.frequency);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isReadyToPlay(IntPtr L)
        {
            try
            {
                UnityEngine.AudioClip _s = Funcs.GetObj(L,1) as UnityEngine.AudioClip;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushboolean(L,_s.isReadyToPlay);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_length(IntPtr L)
        {
            try
            {
                UnityEngine.AudioClip _s = Funcs.GetObj(L,1) as UnityEngine.AudioClip;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // length is pushed as a Lua number, so a fractional duration such as 1.5 keeps its
                // fractional part in Lua.
                LuaDLL.lua_pushnumber(L,_s.length);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_samples(IntPtr L)
        {
            try
            {
                UnityEngine.AudioClip _s = Funcs.GetObj(L,1) as UnityEngine.AudioClip;
                if (_s == null)
                {
                    LuaStatic.traceback(L,"nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushinteger(L,_s.samples);
                return 1;
            }
            catch(Exception e)
             {
               return LuaDLL.wlua_error(L,e);
            }
        }

        // *** LUA FUNCTIONS ****
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // One of three phases per call; the other branches leave the Lua state untouched.
            if (initializeType == LuaInitializeType.LUA_REGISTER)
            {
                Register(L);
            }
            else if (initializeType == LuaInitializeType.LUA_SET_MTLINK)
            {
                SetMtLink(L);
            }
            else if (initializeType == LuaInitializeType.LUA_ADD_TYPE_NAME)
            {
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.AudioClip));
            }
        }

        /// <summary>
        /// Fields are stored under the same names as the callbacks, for example get_length, and
        /// RegisterClassTable receives the table while it is still on top; the pop then discards it
        /// from the stack.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("AudioClip_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_channels);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_channels");
            LuaDLL.lua_pushcfunction(L, get_frequency);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_frequency");
            LuaDLL.lua_pushcfunction(L, get_isReadyToPlay);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isReadyToPlay");
            LuaDLL.lua_pushcfunction(L, get_length);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_length");
            LuaDLL.lua_pushcfunction(L, get_samples);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_samples");
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.AudioClip));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("AudioClip_");
            // SetMtLink looks up the class table for the same type that Register passed to
            // RegisterClassTable, so it expects Register to have run on this state.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.AudioClip));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.AudioClip)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "AudioClip");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            //subclass
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // The pcall consumes createcstable and its three table arguments and asks for no
            // results.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Registered under the full name UnityEngine.AudioClip, so require with that string
            // yields the name table.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.AudioClip");
            // The bare AudioClip global is set only when the mapper accepts the short name;
            // otherwise scripts reach the table only through the module name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AudioClip"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "AudioClip");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.AudioClip));
            // Clears the five values this method left on the stack: class table, name table,
            // package, package.loaded and the copy given to RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);            
        }
    }
}
