/*
 * Exposes a Unity UIPlaySound component to Lua through static native-callable functions that read
 * and write its audioClip, audioMixerGroup, trigger, volume and pitch, and call its Play method.
 * Each callback takes the component from Lua stack slot 1, raises a Lua error with a traceback
 * when that slot is not a UIPlaySound, and otherwise pushes one value (getters) or reads slot 2
 * (setters). Initialize runs in phases: LUA_REGISTER fills a function table and hands it to
 * LuaStatic.RegisterClassTable, while LUA_SET_MTLINK fetches the class table for the same type,
 * builds a named metatable with __gc and publishes it to Lua. Managed exceptions are turned into
 * Lua errors through wlua_error.
 */
namespace LuaGenerated
{
    using LuaInterface;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    
    public class LuaUIPlaySound
    {
        /// <summary>
        /// Holds a reference to the same dictionary instance as LuaStatic.objs, assigned once when
        /// the type initializes.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public LuaUIPlaySound()
        {
        }

        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a C function under
        /// ahead-of-time compilation. Returns the number of values pushed: one, either the clip or
        /// null.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_audioClip(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    // When slot 1 is missing, nil or another type, the `as` cast yields null and
                    // the call becomes a Lua error instead of a NullReferenceException. The result
                    // value only matters if lua_error returns.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // UnityEngine.Object overloads ==, so a destroyed clip also compares equal to
                    // null and is passed on as plain null rather than as a stale object.
                    if (obj.audioClip == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, obj.audioClip);
                    }
                    result = 1;
                }
            }
            catch (Exception e)
            {
                // Catches any managed exception so it never unwinds through the native Lua frame;
                // wlua_error reports it to Lua and supplies the return value.
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        /// <summary>
        /// Setter: slot 1 is the component and slot 2 the new clip. It pushes nothing, so it
        /// returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_audioClip(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // lua_isnoneornil is true both for an explicit nil and for a missing argument,
                    // so calling the setter with only the component clears the clip.
                    if (!LuaDLL.lua_isnoneornil(L, 2))
                    {
                        // A direct cast, not `as`: if slot 2 holds a non-AudioClip object, the
                        // InvalidCastException is caught below and reported as a Lua error.
                        obj.audioClip = (AudioClip)Funcs.GetObj(L, 2);
                    }
                    else
                    {
                        obj.audioClip = null;
                    }
                    result = 0;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_audioMixerGroup(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // Same destroyed-object handling as for the clip: a mixer group that compares
                    // equal to null is passed on as null.
                    if (obj.audioMixerGroup == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, obj.audioMixerGroup);
                    }
                    result = 1;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_audioMixerGroup(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // Nil or an absent second argument clears the group; any other value must cast
                    // to AudioMixerGroup or the call fails through the catch block.
                    if (!LuaDLL.lua_isnoneornil(L, 2))
                    {
                        obj.audioMixerGroup = (UnityEngine.Audio.AudioMixerGroup)Funcs.GetObj(L, 2);
                    }
                    else
                    {
                        obj.audioMixerGroup = null;
                    }
                    result = 0;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_trigger(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // The enum reaches Lua as its underlying integer, so Lua code compares trigger
                    // against numbers, not names.
                    LuaDLL.lua_pushinteger(L, (int)obj.trigger);
                    result = 1;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_trigger(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // The integer is cast to the enum without a range check, so any number is
                    // stored as is. Under the standard Lua API a non-numeric slot 2 converts to 0,
                    // which selects the enum member with value 0.
                    obj.trigger = (UIPlaySound.Trigger)LuaDLL.lua_tointeger(L, 2);
                    result = 0;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_volume(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // The float widens to a Lua number without loss.
                    LuaDLL.lua_pushnumber(L, obj.volume);
                    result = 1;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_volume(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // The Lua double narrows to float; for example 0.1 becomes the nearest float,
                    // about 0.100000001. A non-numeric argument converts to 0 under the standard
                    // Lua API, setting the volume to 0.
                    obj.volume = (float)LuaDLL.lua_tonumber(L, 2);
                    result = 0;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pitch(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    LuaDLL.lua_pushnumber(L, obj.pitch);
                    result = 1;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_pitch(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    // Same narrowing and non-number-to-0 conversion as volume.
                    obj.pitch = (float)LuaDLL.lua_tonumber(L, 2);
                    result = 0;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        /// <summary>
        /// Calls the component's Play and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Play(IntPtr L)
        {
            int result;
            try
            {
                UIPlaySound obj = Funcs.GetObj(L, 1) as UIPlaySound;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    result = 1;
                }
                else
                {
                    obj.Play();
                    result = 0;
                }
            }
            catch (Exception e)
            {
                result = LuaDLL.wlua_error(L, e);
            }
            return result;
        }

        /// <summary>
        /// Each phase value triggers one step; any other value does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaUIPlaySound.Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaUIPlaySound.SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIPlaySound));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the table of callbacks. After each lua_pushcfunction the function is at -1 and
        /// the table at -2, so each wlua_setcfuncfield stores the function in the table under the
        /// given key.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Sets a current metatable name of "UIPlaySound_" before the field registrations;
            // SetMtLink sets the same name.
            LuaDLL.setCurrentMtName("UIPlaySound_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.get_audioClip);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_audioClip");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.set_audioClip);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_audioClip");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.get_audioMixerGroup);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_audioMixerGroup");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.set_audioMixerGroup);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_audioMixerGroup");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.get_trigger);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_trigger");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.set_trigger);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_trigger");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.get_volume);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_volume");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.set_volume);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_volume");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.get_pitch);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pitch");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.set_pitch);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pitch");
            LuaDLL.lua_pushcfunction(L, LuaUIPlaySound.Play);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play");

            // The function table is still on top of the stack here; it is popped next so Register
            // leaves the stack as it found it.
            LuaStatic.RegisterClassTable(L, typeof(UIPlaySound));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Expects the class table below the top once GetClassTable returns. The table built here,
        /// M, gets name = "UIPlaySound" and __gc = LuaStatic.GameObjectGC.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIPlaySound_");
            LuaStatic.GetClassTable(L, typeof(UIPlaySound));
            // GetClassMetatable pushes a metatable only when it returns true, and lua_setmetatable
            // pops it again, so the stack depth is the same on both paths.
            if (LuaStatic.GetClassMetatable(L, typeof(UIPlaySound)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIPlaySound");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Stack now holds the class table T, M and a new empty table N. Each lua_pushvalue(-4)
            // below copies the next of T, M, N, because every push shifts the stack, so
            // createcstable is called as createcstable(T, M, N) with no results kept.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops N and makes it the metatable of M, leaving T and M on the stack.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is M (above it are package and package.loaded), so require("UIPlaySound")
            // yields M, not the class table T.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIPlaySound");
            // The global name UIPlaySound is only set when the type mapper accepts the short name;
            // package.loaded is set either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIPlaySound"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIPlaySound");
            }
            // Pushes M once more for RegisterUserdataMetatable. The final pop of 5 removes T, M,
            // package, loaded and that copy, restoring the stack.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIPlaySound));
            LuaDLL.lua_pop(L, 5);
        }
    }
}
