/*
 * Exposes UnityEngine.AudioSource to Lua as static C functions that each read a receiver and
 * arguments from the Lua stack, call the engine, and push any result back. Each instance function
 * resolves stack index 1 to an AudioSource, raises a Lua error if that fails, and reads its
 * arguments from index 2 upward; PlayClipAtPoint is static and starts at index 1. Each function
 * catches exceptions and turns them into Lua errors. Initialize runs in phases: Register builds
 * the function table and hands it over as the class table, SetMtLink links metatables and
 * publishes a type table, and the third phase records the type name.
 */
using System;
using System.Collections.Generic;
namespace LuaGenerated.LuaUnityEngine
{
    public class LuaAudioSource
    {
        /// <summary>
        /// The attribute marks the method as a native callback of the lua_CFunction delegate type,
        /// which ahead-of-time runtimes require for managed functions passed to native code. The
        /// getter takes the AudioSource at index 1 and returns its bypassEffects flag to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_bypassEffects(System.IntPtr L)
        {
            try
            {
                // GetObj resolves stack index 1 to a C# object, and the as-cast yields null both
                // when nothing is found and when the object is some other type. Both cases
                // therefore land in the null branch instead of throwing.
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                // traceback records a stack trace under the given message and lua_error raises it
                // as a Lua error; the return 1 only keeps the int result defined on this path.
                // Each instance function below repeats this guard before touching the engine.
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // A C function returns the number of values it left on the stack, so pushing one
                // boolean and returning 1 hands exactly that value back to the Lua caller.
                LuaInterface.LuaDLL.lua_pushboolean(L, self.bypassEffects);
                return 1;
            }
            catch (Exception e)
            {
                // Any exception from the body, whether from the engine or from a cast, is
                // converted into a Lua error here. The value wlua_error returns becomes the result
                // count, so the exception is not left to propagate into the native caller.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns bypassEffects from the value at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_bypassEffects(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value gives true, the number 0 included. So passing 0 enables the bypass, and an
                // omitted argument disables it.
                self.bypassEffects = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                // Setters push nothing onto the stack, hence the result count of 0.
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns the source's clip to Lua, or a nil-like value when there is none.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_clip(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // Unity's overloaded equality treats a destroyed clip as null, so such a clip
                // takes this branch and is passed as an explicit null instead of as a stale
                // reference.
                if (self.clip == null) { LuaInterface.LuaStatic.AddGameObject2Lua(L, null); }
                else { LuaInterface.LuaStatic.AddGameObject2Lua(L, self.clip); }
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns the clip from index 2; nil or an omitted argument clears it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_clip(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // Unlike the receiver lookup, this is a direct cast, so an object of another type
                // throws InvalidCastException, which the catch below turns into a Lua error. Nil
                // does not reach the cast and clears the clip instead.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) { self.clip = (UnityEngine.AudioClip)LuaInterface.Funcs.GetObj(L, 2); }
                else { self.clip = (UnityEngine.AudioClip)null; }
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns dopplerLevel as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_dopplerLevel(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // lua_pushnumber takes a double, and widening the float property to double is
                // exact, so Lua sees the same value the engine holds.
                LuaInterface.LuaDLL.lua_pushnumber(L, self.dopplerLevel);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns dopplerLevel from index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_dopplerLevel(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // lua_tonumber also accepts numeric strings, so "1.5" sets 1.5. A non-numeric or
                // missing argument reads as 0, and the double is then narrowed to float.
                self.dopplerLevel = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns the ignoreListenerPause flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_ignoreListenerPause(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushboolean(L, self.ignoreListenerPause);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns ignoreListenerPause using the same truthiness rule as set_bypassEffects: only
        /// nil and false clear it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_ignoreListenerPause(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.ignoreListenerPause = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns the ignoreListenerVolume flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_ignoreListenerVolume(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushboolean(L, self.ignoreListenerVolume);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns ignoreListenerVolume from index 2; an omitted value reads as false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_ignoreListenerVolume(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.ignoreListenerVolume = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// isPlaying has only a getter. Register adds no set_isPlaying entry, so the class table
        /// exposes no way to assign it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isPlaying(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushboolean(L, self.isPlaying);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns the loop flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_loop(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushboolean(L, self.loop);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns loop; set_loop(src, 0) turns looping on, because 0 is truthy in Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_loop(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.loop = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns maxDistance as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_maxDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushnumber(L, self.maxDistance);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns maxDistance from index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_maxDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // The narrowing cast follows C# rules, so a double beyond float range, such as
                // 1e40, becomes positive infinity before it reaches the engine. The binding
                // applies no range check of its own.
                self.maxDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns minDistance as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_minDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushnumber(L, self.minDistance);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns minDistance from index 2, with the same conversion as set_maxDistance. Nothing
        /// here compares it with maxDistance.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_minDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.minDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns the mute flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mute(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushboolean(L, self.mute);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns mute from index 2 by Lua truthiness.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mute(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.mute = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns pitch as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pitch(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushnumber(L, self.pitch);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns pitch from index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pitch(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // Negative or very large values pass through unchanged, so any limits on pitch are
                // the engine's, not this binding's.
                self.pitch = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns the playOnAwake flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_playOnAwake(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushboolean(L, self.playOnAwake);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns playOnAwake from index 2 by Lua truthiness.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_playOnAwake(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.playOnAwake = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns priority, an int, as a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_priority(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushinteger(L, self.priority);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns priority from index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_priority(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // lua_tointeger gives 0 for a non-numeric or missing argument, so an omitted value
                // sets priority to 0.
                self.priority = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns rolloffMode as its underlying integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_rolloffMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // The enum is pushed as its integer value, so Lua scripts compare and store plain
                // numbers, not names. A value read here can be passed straight back to
                // set_rolloffMode.
                LuaInterface.LuaDLL.lua_pushinteger(L, ((int)(self.rolloffMode)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns rolloffMode from an integer at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_rolloffMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // A C# cast from int to enum does not check the named members, so a number such as
                // 99 reaches the engine property unchanged. A missing argument becomes the member
                // with value 0.
                self.rolloffMode = (UnityEngine.AudioRolloffMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns spread as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_spread(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushnumber(L, self.spread);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns spread from index 2, narrowed from double to float.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_spread(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.spread = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns the playback position held in time as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_time(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushnumber(L, self.time);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns time from index 2; a non-numeric argument seeks to 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_time(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.time = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns timeSamples, an int, as a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_timeSamples(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushinteger(L, self.timeSamples);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns timeSamples from index 2 via lua_tointeger, so a non-numeric argument gives 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_timeSamples(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.timeSamples = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns velocityUpdateMode as its underlying integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_velocityUpdateMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushinteger(L, ((int)(self.velocityUpdateMode)));
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns velocityUpdateMode from an integer at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_velocityUpdateMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // As with rolloffMode, the cast accepts any integer, named or not.
                self.velocityUpdateMode = (UnityEngine.AudioVelocityUpdateMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Returns volume as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_volume(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                LuaInterface.LuaDLL.lua_pushnumber(L, self.volume);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Assigns volume from index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_volume(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // The binding does not clamp the value; whatever the double narrows to is handed
                // to the engine.
                self.volume = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Fills a Lua table with the source's output samples: the table at index 2 sets the buffer
        /// size, index 3 gives the channel, and the table is overwritten in place. Nothing is
        /// pushed, so Lua sees no return value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetOutputData(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                float[] samples = null;
                List<float> samplesList = new List<float>();
                // lua_objlen gives the table's length operator result, and this count fixes the
                // buffer size. For example, a table of 256 zeros yields a 256-float array. For a
                // table with holes, the count is whichever border Lua reports.
                int len2 = LuaInterface.LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < len2; i++)
                {
                    float temp1;
                    // Push the 1-based key, let gettable replace it with the element, then pop the
                    // element. Each iteration leaves the stack as it found it, so index 2 keeps
                    // pointing at the table.
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // Elements that are not numbers read as 0, so only the table's length, not its
                    // contents, matters to the engine call.
                    temp1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, -1);
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    samplesList.Add(temp1);
                }
                samples = samplesList.ToArray();
                int arg1 = 0;
                // The channel index is read after the table; a missing or non-numeric argument
                // selects channel 0.
                arg1 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 3);
                // The engine writes into the array built here, a separate buffer from the script's
                // table, so the samples are copied back into the table after the call.
                self.GetOutputData(samples, arg1);
                // Writes back with Lua's 1-based keys: samples[0] becomes t[1], and so on up to
                // t[n]. settable pops the key and value each time, keeping the stack balanced. An
                // empty table yields a zero-length array, and nothing is written back.
                for (int i = 0; i < samples.Length; i++)
                {
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_pushnumber(L, samples[i]);
                    LuaInterface.LuaDLL.lua_settable(L, 2);
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Works like GetOutputData but fills the table with spectrum data. It reads the table at
        /// index 2, the channel at index 3 and the FFT window at index 4.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetSpectrumData(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                float[] samples = null;
                List<float> samplesList = new List<float>();
                // As in GetOutputData, the table's length fixes the array size, and non-numeric
                // elements read as 0.
                int len2 = LuaInterface.LuaDLL.lua_objlen(L, 2);
                for (int i = 0; i < len2; i++)
                {
                    float temp1;
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    temp1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, -1);
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    samplesList.Add(temp1);
                }
                samples = samplesList.ToArray();
                int arg1 = 0;
                arg1 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 3);
                // The Rectangular default is always replaced by the cast of index 4. An omitted
                // window argument reads as 0 and is cast to the enum member with that value, and
                // any other integer is cast without a check.
                UnityEngine.FFTWindow arg2 = UnityEngine.FFTWindow.Rectangular;
                arg2 = (UnityEngine.FFTWindow)LuaInterface.LuaDLL.lua_tointeger(L, 4);
                self.GetSpectrumData(samples, arg1, arg2);
                // The engine's results overwrite t[1] through t[n] in the caller's table, which
                // therefore serves as both input size and output.
                for (int i = 0; i < samples.Length; i++)
                {
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_pushnumber(L, samples[i]);
                    LuaInterface.LuaDLL.lua_settable(L, 2);
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Pauses the source; takes no arguments beyond the receiver and returns nothing.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Pause(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.Pause();
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Starts playback on the receiver with the engine's parameterless Play.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Play(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.Play();
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Starts playback after the delay given at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int PlayDelayed(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                float arg0 = 0;
                // The delay comes through lua_tonumber, so an omitted argument gives 0 and the
                // call behaves as an immediate start request with no delay.
                arg0 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                self.PlayDelayed(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Plays a clip once on this source; the clip is at index 2 and the optional volume scale
        /// at index 3.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int PlayOneShot(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                UnityEngine.AudioClip arg0 = null;
                // Nil or an omitted clip passes null to the engine. A non-clip object fails the
                // direct cast and surfaces as a Lua error through the catch.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) { arg0 = (UnityEngine.AudioClip)LuaInterface.Funcs.GetObj(L, 2); }
                else { arg0 = null; }
                float arg1 = 0;
                // The volume scale is read from index 3. If a script omits it, the one-argument
                // overload is used so the engine's default applies.
                if (LuaInterface.LuaDLL.lua_isnoneornil(L, 3)) { self.PlayOneShot(arg0); return 0; }
                // Reached only when index 3 holds a value; a non-numeric value there still
                // converts to 0 and is passed as the scale.
                arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                self.PlayOneShot(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Schedules playback at the time given at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int PlayScheduled(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                double arg0 = 0;
                // The time stays a double, unlike the float properties, so large values keep their
                // full Lua number precision on the way to the engine.
                arg0 = (double)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                self.PlayScheduled(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Sets the scheduled end time from index 2, kept as a double.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetScheduledEndTime(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                double arg0 = 0;
                arg0 = (double)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                self.SetScheduledEndTime(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Sets the scheduled start time from index 2, kept as a double.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetScheduledStartTime(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                double arg0 = 0;
                arg0 = (double)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                self.SetScheduledStartTime(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Stops playback on the receiver.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Stop(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioSource self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.AudioSource;
                if (self == null) { LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                self.Stop();
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Static counterpart with no receiver: the clip is at index 1, the position at index 2 and
        /// the volume at index 3. There is no null guard, so a nil clip reaches the engine as null.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int PlayClipAtPoint(System.IntPtr L)
        {
            try
            {
                UnityEngine.AudioClip arg0 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) { arg0 = (UnityEngine.AudioClip)LuaInterface.Funcs.GetObj(L, 1); }
                else { arg0 = null; }
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp_arg1 = new UnityEngine.Vector3();
                // ReadVector3FromLua converts the Lua value at index 2 into a Vector3. The
                // intermediate temp_arg1 is a struct copy, so arg1 ends up holding the same
                // components.
                temp_arg1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_arg1;
                float arg2 = 0;
                // Unlike PlayOneShot, there is no fallback overload here: an omitted volume reads
                // as 0 and is passed on as the volume.
                arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                UnityEngine.AudioSource.PlayClipAtPoint(arg0, arg1, arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// A static readonly alias for LuaStatic.objs. Since Dictionary is a reference type, both
        /// names refer to one shared dictionary instance.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        /// <summary>
        /// Dispatches the binding setup phase named by initializeType; any other value falls
        /// through the switch and does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    // Register must run before SetMtLink, which reads the class table back with
                    // GetClassTable.
                    Register(L);
 break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
 break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records AudioSource with the string-to-type mapper, whose
                    // IsValidTypeShortName result decides in SetMtLink whether a global is
                    // published.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.AudioSource)); break;
                }
        }
        /// <summary>
        /// Builds the table of Lua-callable functions for AudioSource and passes it to
        /// RegisterClassTable. It pops the table afterwards so the caller's stack is left as it
        /// was, provided RegisterClassTable leaves the stack balanced.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // Sets the metatable name that the following native calls are performed under;
            // SetMtLink sets the same name before its own work.
            LuaInterface.LuaDLL.setCurrentMtName("AudioSource_");
            LuaInterface.LuaDLL.lua_newtable(L);
            // Each line pushes a function and stores it into the new table, which sits at -2 once
            // the function is on top. setcfuncfield stores it under the given key, and the keys
            // match the method names, with get_ and set_ prefixes for properties.
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_bypassEffects); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bypassEffects");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_bypassEffects); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_bypassEffects");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_clip); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_clip");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_clip); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_clip");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_dopplerLevel); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_dopplerLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_dopplerLevel); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_dopplerLevel");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_ignoreListenerPause); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_ignoreListenerPause");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_ignoreListenerPause); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_ignoreListenerPause");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_ignoreListenerVolume); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_ignoreListenerVolume");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_ignoreListenerVolume); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_ignoreListenerVolume");
            // Only get_isPlaying is listed for isPlaying, matching the absence of a setter method.
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_isPlaying); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isPlaying");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_loop); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_loop");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_loop); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_loop");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_maxDistance); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maxDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_maxDistance); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_maxDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_minDistance); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_minDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_minDistance); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_minDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_mute); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mute");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_mute); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mute");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_pitch); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_pitch");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_pitch); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_pitch");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_playOnAwake); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_playOnAwake");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_playOnAwake); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_playOnAwake");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_priority); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_priority");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_priority); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_priority");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_rolloffMode); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_rolloffMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_rolloffMode); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_rolloffMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_spread); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_spread");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_spread); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_spread");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_time); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_time");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_time); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_time");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_timeSamples); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_timeSamples");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_timeSamples); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_timeSamples");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_velocityUpdateMode); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_velocityUpdateMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_velocityUpdateMode); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_velocityUpdateMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_volume); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_volume");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_volume); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_volume");
            // The buffer functions are listed by their engine names, as are the playback methods
            // that follow.
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetOutputData); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetOutputData");
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetSpectrumData); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetSpectrumData");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Pause); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Pause");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Play); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Play");
            LuaInterface.LuaDLL.lua_pushcfunction(L, PlayDelayed); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PlayDelayed");
            LuaInterface.LuaDLL.lua_pushcfunction(L, PlayOneShot); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PlayOneShot");
            LuaInterface.LuaDLL.lua_pushcfunction(L, PlayScheduled); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PlayScheduled");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetScheduledEndTime); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetScheduledEndTime");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SetScheduledStartTime); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetScheduledStartTime");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Stop); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Stop");
            // PlayClipAtPoint sits in the same table although it takes no receiver, so scripts
            // call it with the clip as the first argument.
            LuaInterface.LuaDLL.lua_pushcfunction(L, PlayClipAtPoint); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "PlayClipAtPoint");
            // Hands the finished table to LuaStatic under the AudioSource type; SetMtLink later
            // retrieves it with GetClassTable.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.AudioSource));
            // Removes the table pushed by lua_newtable, which leaves the stack as it was before
            // Register began.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        /// <summary>
        /// Links the registered class table into Lua's type machinery and publishes a type table in
        /// package.loaded, and optionally as a global. The stack comments below give its layout
        /// from bottom to top, ending with five values popped together.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("AudioSource_");
            // Pushes the class table built by Register; it stays at the bottom of this function's
            // stack work throughout.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.AudioSource));
            // If a class metatable exists, GetClassMetatable pushes it and setmetatable attaches
            // it to the class table and pops it. Otherwise nothing extra is on the stack.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.AudioSource)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // New type table with a name field and a __gc handler from LuaStatic. Stack: class
            // table, type table.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "AudioSource"); LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC); LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A third table is pushed. createcstable is then called with copies of the class
            // table, the type table and this new table; the three pushvalue(-4) calls pick them in
            // that order, and pcall consumes the function and its arguments.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable"); LuaInterface.LuaDLL.lua_pushvalue(L, -4); LuaInterface.LuaDLL.lua_pushvalue(L, -4); LuaInterface.LuaDLL.lua_pushvalue(L, -4); LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the third table the metatable of the type table and pops it. Stack: class
            // table, type table.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            // Pushes package and package.loaded, then stores the type table there under
            // "UnityEngine.AudioSource". Since require checks package.loaded first, requiring that
            // name returns the type table. Stack: class table, type table, package, loaded.
            LuaInterface.LuaDLL.lua_getglobal(L, "package"); LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded"); LuaInterface.LuaDLL.lua_pushvalue(L, -3); LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.AudioSource");
            // The global AudioSource is set only when the mapper accepts the short name; otherwise
            // scripts reach the type table through package.loaded alone. The push and setglobal
            // cancel out on the stack.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AudioSource"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3); LuaInterface.LuaDLL.lua_setglobal(L, "AudioSource");
            }
            // Pushes another copy of the type table for RegisterUserdataMetatable, which
            // associates it with AudioSource userdata.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.AudioSource));
            // Pops the five entries left: class table, type table, package, loaded and the copy
            // just pushed. This count holds only if the calls above leave nothing extra behind.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
