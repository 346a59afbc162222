/*
 * Lets Lua scripts read and change Unity AnimationState objects through static callbacks that
 * native Lua invokes with a state pointer. Each callback takes its target from stack slot 1,
 * raises a Lua error with a traceback when that slot does not hold an AnimationState, and then
 * either pushes one property value (returning 1) or reads slot 2 and assigns it (returning 0).
 * Initialize runs these steps in phases. Register stores the callbacks in a class table keyed by
 * accessor name. SetMtLink later fetches that class table, builds a named metatable with a __gc
 * handler, passes the tables to the Lua global createcstable, and publishes the result through
 * package.loaded and possibly a global. Managed exceptions are turned into Lua errors by
 * wlua_error.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using UnityEngine;
    using LuaInterface;

    /// <summary>
    /// Holds no instance state: the constructor is empty and every callback is static, so each call
    /// gets its target from the Lua stack rather than from a wrapper instance.
    /// </summary>
    public class LuaAnimationState
    {
        private static lua_CFunction get_enabled1;
        private static lua_CFunction set_enabled2;
        private static lua_CFunction get_weight3;
        private static lua_CFunction set_weight4;
        private static lua_CFunction get_wrapMode5;
        private static lua_CFunction set_wrapMode6;
        private static lua_CFunction get_time7;
        private static lua_CFunction set_time8;
        private static lua_CFunction get_normalizedTime9;
        private static lua_CFunction set_normalizedTime10;
        private static lua_CFunction get_speed11;
        private static lua_CFunction set_speed12;
        private static lua_CFunction get_normalizedSpeed13;
        private static lua_CFunction set_normalizedSpeed14;
        private static lua_CFunction get_length15;
        private static lua_CFunction get_layer16;
        private static lua_CFunction set_layer17;
        private static lua_CFunction get_clip18;
        private static lua_CFunction unusedFunction19;
        private static lua_CFunction get_name20;
        private static lua_CFunction set_name21;
        private static lua_CFunction get_blendMode22;
        private static lua_CFunction set_blendMode23;
        private static lua_CFunction AddMixingTransform24;
        private static lua_CFunction RemoveMixingTransform25;

        public LuaAnimationState()
        {
        }

        /// <summary>
        /// The attribute marks the method as a target for a native-callable delegate, which
        /// ahead-of-time compiled Mono/IL2CPP builds need before native Lua code can call back into
        /// it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_enabled(System.IntPtr L)
        {
            // Follows the Lua C function convention: arguments arrive on the stack, with the
            // AnimationState in slot 1 under colon-call syntax, and the return value is the number
            // of results pushed.
            try
            {
                // The `as` cast yields null both for a nil self and for a wrapped object of
                // another type, so the null check below covers both.
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    // The traceback text "nullobj call" is built first so the error raised by
                    // lua_error carries the Lua call stack, not just a bare message.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, obj.enabled);

                return 1;
            }
            catch (Exception e)
            {
                // Property access or casts can throw, and wlua_error turns the exception into a
                // Lua error so it does not unwind as a managed exception into the native caller;
                // its return value becomes the callback's result.
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_enabled(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_toboolean follows Lua truthiness: nil and false disable the state, while any
                // other value, including the number 0, enables it. A call with no second argument
                // therefore sets enabled to false.
                obj.enabled = LuaDLL.lua_toboolean(L, 2);

                // Setters push nothing, so they report zero results to Lua.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_weight(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Lua numbers are doubles, so the float weight widens without loss on the way out.
                LuaDLL.lua_pushnumber(L, obj.weight);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_weight(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_tonumber gives a double, which is narrowed to float, so precision beyond
                // float is dropped. A numeric string such as "0.5" converts to 0.5, and a value
                // Lua cannot convert to a number yields 0.
                obj.weight = ((float)LuaDLL.lua_tonumber(L, 2));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_wrapMode(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The enum crosses into Lua as its integer value, so scripts compare and assign
                // WrapMode as plain numbers, not names.
                LuaDLL.lua_pushinteger(L, ((int)obj.wrapMode));

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_wrapMode(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The integer from slot 2 is cast straight to WrapMode with no range check. Any
                // integer is accepted, including values that name no defined member.
                obj.wrapMode = ((WrapMode)((int)LuaDLL.lua_tointeger(L, 2)));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_time(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, obj.time);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_time(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // time is set in seconds, with the same double-to-float narrowing and
                // 0-on-non-number behaviour as set_weight.
                obj.time = ((float)LuaDLL.lua_tonumber(L, 2));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_normalizedTime(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // In Unity this is playback time relative to clip length. For example, time 1 on a
                // 2-second clip reads 0.5.
                LuaDLL.lua_pushnumber(L, obj.normalizedTime);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_normalizedTime(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                obj.normalizedTime = ((float)LuaDLL.lua_tonumber(L, 2));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_speed(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, obj.speed);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_speed(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Uses the same slot-2 number conversion as the other float setters. A missing
                // argument converts to 0.
                obj.speed = ((float)LuaDLL.lua_tonumber(L, 2));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_normalizedSpeed(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, obj.normalizedSpeed);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_normalizedSpeed(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                obj.normalizedSpeed = ((float)LuaDLL.lua_tonumber(L, 2));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_length(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Only a getter exists for length: Register adds no set_length, so length is
                // read-only from Lua.
                LuaDLL.lua_pushnumber(L, obj.length);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_layer(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // layer is pushed as a Lua integer. set_layer reads it back through lua_tointeger
                // with an int cast.
                LuaDLL.lua_pushinteger(L, obj.layer);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_layer(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_tointeger converts a numeric slot-2 value to an integer, so a fractional Lua
                // number does not reach layer unchanged.
                obj.layer = ((int)LuaDLL.lua_tointeger(L, 2));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_clip(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Both branches pass through LuaStatic.AddGameObject2Lua, the null branch
                // explicitly. Because the callback reports 1 result, that helper must leave
                // exactly one value on the stack for a clip and for null alike. No setter is
                // registered, so clip is read-only from Lua.
                if (obj.clip != null)
                {
                    LuaStatic.AddGameObject2Lua(L, obj.clip);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_name(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The C# string is pushed as a Lua string.
                LuaDLL.lua_pushstring(L, obj.name);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_name(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Lua's tostring conversion also accepts a number in slot 2 and stores its text
                // form as the name.
                obj.name = LuaDLL.lua_tostring(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_blendMode(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // blendMode crosses as its integer value, mirroring get_wrapMode.
                LuaDLL.lua_pushinteger(L, ((int)obj.blendMode));

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_blendMode(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // As with set_wrapMode, any integer is cast to AnimationBlendMode without checking
                // that it names a defined member.
                obj.blendMode = ((AnimationBlendMode)((int)LuaDLL.lua_tointeger(L, 2)));

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Expects self in slot 1, an optional Transform in slot 2 and a flag in slot 3, which is
        /// passed to Unity as the second AddMixingTransform argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int AddMixingTransform(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Transform arg0;
                // A missing or nil slot 2 becomes a null Transform, which is handed to Unity as
                // is.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // This is a hard cast, unlike the `as` used for self. A wrapped object of
                    // another type throws InvalidCastException, which the catch below turns into a
                    // Lua error.
                    arg0 = (Transform)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                System.Boolean arg1 = false;
                // The false initializer is always overwritten. An omitted third argument reads as
                // nil and so passes false, not any C# default of the Unity method.
                arg1 = LuaDLL.lua_toboolean(L, 3);


                obj.AddMixingTransform(arg0, arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int RemoveMixingTransform(System.IntPtr L)
        {
            try
            {
                AnimationState obj = Funcs.GetObj(L, 1) as AnimationState;

                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Transform arg0;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The Transform is resolved exactly as in AddMixingTransform, with nil mapping
                    // to null and a wrong type raising a Lua error through the catch.
                    arg0 = (Transform)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }


                obj.RemoveMixingTransform(arg0);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Dispatches one setup phase per call. SetMtLink looks up the class table that Register
        /// stored, so LUA_REGISTER must run before LUA_SET_MTLINK. Any other phase value does
        /// nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
                    // Records the type with LuaStringToTypeMapper. SetMtLink later asks the same
                    // mapper whether "AnimationState" is a valid short name, so its result there
                    // depends on what the mapper holds at that time.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.AnimationState));
                    break;
                default:
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("AnimationState_");

            // Builds the accessor table. After each pushcfunction the function is on top and the
            // table sits at -2, so wlua_setcfuncfield stores the function under the given key and
            // the table returns to the top.
            LuaDLL.lua_newtable(L);
            // The Lua-visible keys match the C# method names, so a new accessor needs both a
            // method and a push/set pair here under the same name.
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_enabled));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_enabled");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_enabled));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_enabled");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_weight));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_weight");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_weight));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_weight");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_wrapMode));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_wrapMode");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_wrapMode));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_wrapMode");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_time));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_time");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_time));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_time");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_normalizedTime));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalizedTime");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_normalizedTime));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalizedTime");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_speed));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_speed");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_speed));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_speed");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_normalizedSpeed));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalizedSpeed");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_normalizedSpeed));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalizedSpeed");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_length));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_length");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_layer));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_layer");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_layer));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_layer");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_clip));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clip");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_name));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_name");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_name));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_name");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_blendMode));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_blendMode");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_blendMode));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_blendMode");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(AddMixingTransform));
            LuaDLL.wlua_setcfuncfield(L, -2, "AddMixingTransform");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(RemoveMixingTransform));
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveMixingTransform");
            // The finished table is handed over for this type. The pop then removes the table
            // created above, returning the stack to its entry height, provided RegisterClassTable
            // leaves the table on top.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.AnimationState));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("AnimationState_");

            // The stack offsets below rely on GetClassTable leaving exactly the class table on top
            // (call it T). They also rely on GetClassMetatable pushing a metatable only when it
            // returns true, which setmetatable then pops, so T is alone either way.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.AnimationState));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.AnimationState)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Creates the metatable M with a name field and a __gc handler that
            // LuaStatic.GameObjectGC serves. The stack is now T, M.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "AnimationState");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // With stack T, M, N, f, each pushvalue at -4 copies T, then M, then N. createcstable
            // is therefore called with (T, M, N) and returns nothing. N then becomes M's
            // metatable, leaving T, M.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);

            // The stack is T, M, package, loaded, so -3 refers to M. M is stored as
            // package.loaded["UnityEngine.AnimationState"], and the setfield pops the copy.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.AnimationState");
            // M is also exposed as the global AnimationState only when the type mapper accepts the
            // short name. The pushvalue/setglobal pair leaves the stack unchanged.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("AnimationState"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "AnimationState");
            }
            // A copy of M goes on top for RegisterUserdataMetatable. The final pop of 5 clears T,
            // M, package, loaded and that copy, assuming RegisterUserdataMetatable does not pop
            // it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.AnimationState));
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Read once when the class is first initialized, so it refers to whatever LuaStatic.objs
        /// held at that moment; a later replacement of that value is not seen through this field.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
