/*
 * Exposes the public fields of an UltimateBloom component to Lua scripts as paired get_ and set_
 * functions that run as Lua C functions. Each function takes the component as its first Lua
 * argument and stops with a traceback and a Lua error when that argument is missing, of another
 * type or destroyed. It then converts between the Lua value and the field's C# type, and any
 * managed exception becomes a Lua error through wlua_error. Floats, ints and enums travel as Lua
 * numbers, bools as Lua booleans and arrays as 1-based Lua tables rebuilt on each call, while
 * Colors and the curve pass as objects through AddGameObject2Lua and Funcs.GetObj. Initialize
 * picks one of three setup steps by phase: Register gathers the accessors into a class table,
 * SetMtLink builds the metatables and publishes the module, and the type-name step records
 * UltimateBloom with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;

namespace LuaGenerated {
    /// <summary>
    /// Holds only static bindings, so no instance of this class is needed for Lua to reach
    /// UltimateBloom; the Lua state pointer L is the only context each function gets.
    /// </summary>
    public class LuaUltimateBloom {
        /// <summary>
        /// Refers to the same dictionary that LuaStatic.objs refers to when this class is first
        /// initialized, keyed by a long handle.
        /// </summary>
        public static readonly Dictionary<long, Object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// Has nothing to set up, because every binding below is static and reads everything it
        /// needs from the Lua stack.
        /// </summary>
        public LuaUltimateBloom() {
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute lets native Lua call this static method through a
        /// lua_CFunction delegate on ahead-of-time compiled platforms. Lua calls it as
        /// get_m_SamplingMinHeight(obj), so the component sits at stack index 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_SamplingMinHeight(IntPtr L) {
            // The whole body sits in try so that no managed exception leaves this callback and
            // unwinds through the native Lua caller.
            try {
                // The as cast yields null both when index 1 holds nothing usable and when it holds
                // an object of another type, so the single null check below covers both cases.
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                // Casting to UnityEngine.Object makes the comparison use Unity's overloaded
                // equality, which also reports a destroyed component as null, not only a null
                // reference.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    // The traceback is recorded before lua_error so the message points at the Lua
                    // code that passed the bad object.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    // The value returned after lua_error still declares one result, matching the
                    // success path of this getter.
                    return 1;
                }

                // The float field is widened to a Lua number; for example 0.25f arrives in Lua as
                // 0.25.
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.m_SamplingMinHeight);

                // The return value is the number of results left on the Lua stack, here the one
                // pushed number.
                return 1;
            }
            catch (Exception e) {
                // wlua_error receives the exception and its return value becomes this callback's
                // result, so a C# failure surfaces in Lua as a Lua error.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Lua calls this as set_m_SamplingMinHeight(obj, value), so the new value is read from
        /// stack index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_SamplingMinHeight(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // lua_tonumber returns a double, and the cast narrows it to float; in the standard
                // Lua C API a non-numeric argument converts to 0, so passing a string such as
                // "abc" would store 0.
                obj.m_SamplingMinHeight = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

                // Returning 0 tells Lua that the setter leaves no results.
                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the float array as a fresh Lua table with keys 1 to n. The table is a snapshot,
        /// so changing it in Lua does not change the component; set_m_ResSamplingPixelCount must be
        /// called to write back.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_ResSamplingPixelCount(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // num is the next Lua key; it starts at 0 and is incremented before use so the
                // first element gets key 1, as Lua sequences expect.
                int num = 0;

                // The new table stays at the top of the stack for the whole loop and is the single
                // result returned.
                LuaInterface.LuaDLL.lua_newtable(L);

                // foreach over a null array throws NullReferenceException, which the catch below
                // turns into a Lua error; an empty array yields an empty table.
                foreach (var element in obj.m_ResSamplingPixelCount) {
                    // The value is pushed before its key, so the stack reads table, value at this
                    // point.
                    LuaInterface.LuaDLL.lua_pushnumber(L, element);
                    num++;
                    // Pushing the key after the value leaves table, value, key on the stack.
                    LuaInterface.LuaDLL.lua_pushnumber(L, num);
                    // lua_insert moves the key from the top to index -2, giving table, key, value,
                    // the order lua_settable needs.
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // lua_settable assigns table[key] = value and pops both, so the table is back
                    // on top for the next element. For example, an array {0.5, 2} becomes {[1] =
                    // 0.5, [2] = 2}.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }

                // Only the table remains above the arguments, so one result is reported.
                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Expects a Lua sequence at index 2 and replaces the whole float array with a new one
        /// built from it; no element of the old array is kept.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_ResSamplingPixelCount(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Values are collected in a list first because the final length is known only
                // after the loop, then copied once into an array.
                System.Collections.Generic.List<float> __list = new System.Collections.Generic.List<float>();
                // lua_objlen gives the sequence length of the table; entries after the first nil
                // gap are not guaranteed to be counted, and a non-table argument gives a length of
                // 0 in the standard API, which stores an empty array.
                int size = LuaInterface.LuaDLL.lua_objlen(L, 2);

                // The C# index i runs from 0 while Lua keys run from 1, hence the i + 1 when the
                // key is pushed.
                for (int i = 0; i < size; i++) {
                    float dest = 0f;

                    // The key is pushed first so that lua_gettable can consume it.
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    // lua_gettable pops the key and pushes table[key] in its place, leaving
                    // exactly one new value on the stack.
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // The element is read relative to the top; a non-numeric entry converts to 0
                    // in the standard Lua C API, so {3, "x", 5} would store {3, 0, 5}.
                    dest = (float)LuaInterface.LuaDLL.lua_tonumber(L, -1);
                    // Popping the fetched value keeps the stack the same size on every pass, so
                    // index 2 keeps pointing at the argument table.
                    LuaInterface.LuaDLL.lua_pop(L, 1);

                    __list.Add(dest);
                }

                // ToArray makes a new array, so the component never holds the list itself.
                obj.m_ResSamplingPixelCount = __list.ToArray();

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Enums reach Lua as their integer value, so Lua code compares them with numbers, not
        /// names.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_SamplingMode(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The explicit int cast exposes the underlying numeric value of the SamplingMode
                // member.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_SamplingMode);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a Lua integer from index 2 and stores it as a SamplingMode.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_SamplingMode(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The integer is cast straight to the enum type, so Lua must pass the enum's
                // numeric value; a fractional number is truncated by lua_tointeger first.
                obj.m_SamplingMode = (UltimateBloom.SamplingMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same enum-as-integer getter, here for the BlendMode field.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BlendMode(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Lua sees BlendMode as its integer value, matching what set_m_BlendMode accepts.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_BlendMode);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes BlendMode from the Lua integer at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BlendMode(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // lua_tointeger gives 0 for a non-number in the standard API, so a bad argument
                // stores the enum member whose value is 0.
                obj.m_BlendMode = (UltimateBloom.BlendMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the ScreenMaxIntensity float as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_ScreenMaxIntensity(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The float is widened to double without loss on the way out.
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.m_ScreenMaxIntensity);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Takes the new ScreenMaxIntensity as a Lua number at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_ScreenMaxIntensity(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Narrowing double to float may lose precision; for example 0.1 comes back from
                // the getter as roughly 0.100000001.
                obj.m_ScreenMaxIntensity = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the quality preset as the integer value of BloomQualityPreset.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_QualityPreset(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The cast to int is needed because lua_pushinteger takes an integer, not the
                // enum.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_QualityPreset);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores a quality preset chosen by its integer value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_QualityPreset(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Only the field is written here; nothing in this function reacts to the new
                // preset.
                obj.m_QualityPreset = (UltimateBloom.BloomQualityPreset)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the HDR mode, an HDRBloomMode enum, as an integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_HDR(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The field is an enum, not a bool, so Lua receives a number here rather than true
                // or false.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_HDR);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the HDR mode from a Lua integer at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_HDR(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Lua must pass the numeric value of the wanted HDRBloomMode member, not a
                // boolean.
                obj.m_HDR = (UltimateBloom.HDRBloomMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the screen blend mode as the integer value of BloomScreenBlendMode.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_ScreenBlendMode(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The enum is converted to int for lua_pushinteger.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_ScreenBlendMode);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the screen blend mode from a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_ScreenBlendMode(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Any integer that lua_tointeger yields is cast to BloomScreenBlendMode without
                // further checks.
                obj.m_ScreenBlendMode = (UltimateBloom.BloomScreenBlendMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the bloom intensity float as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BloomIntensity(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The single float is pushed as one Lua number and reported as one result.
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.m_BloomIntensity);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores a new bloom intensity read from index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BloomIntensity(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The value is converted with lua_tonumber and narrowed to float before it is
                // stored.
                obj.m_BloomIntensity = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the threshold float under the field name as spelled in UltimateBloom,
        /// m_BloomThreshhold.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BloomThreshhold(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Lua scripts must use the same spelling, get_m_BloomThreshhold, because Register
                // exposes it under that name.
                LuaInterface.LuaDLL.lua_pushnumber(L, obj.m_BloomThreshhold);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores a new threshold read as a Lua number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BloomThreshhold(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // As with the other float setters, a non-numeric argument converts to 0 in the
                // standard API.
                obj.m_BloomThreshhold = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the threshold Color as an object handed to Lua rather than as a table of
        /// channels.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BloomThreshholdColor(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The Color value is boxed when passed to AddGameObject2Lua, so Lua gets a copy,
                // and changes made through it do not reach the component without a call to the
                // setter.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.m_BloomThreshholdColor);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Accepts a Color object at index 2, or nil to reset the colour.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BloomThreshholdColor(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // A nil or missing argument stores new Color(), which has all four channels at 0,
                // so Lua can clear the colour by calling the setter with only the component.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                    obj.m_BloomThreshholdColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
                else
                    obj.m_BloomThreshholdColor = new UnityEngine.Color();

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the downscale count as a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_DownscaleCount(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The field is already an int, so it is pushed without a cast.
                LuaInterface.LuaDLL.lua_pushinteger(L, obj.m_DownscaleCount);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores a new downscale count read from index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_DownscaleCount(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // lua_tointeger truncates a fractional number, so 2.9 from Lua stores 2.
                obj.m_DownscaleCount = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the intensity management mode as the integer value of BloomIntensityManagement.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_IntensityManagement(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Cast to int because the field is an enum.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_IntensityManagement);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the intensity management mode from a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_IntensityManagement(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The integer is cast directly to BloomIntensityManagement.
                obj.m_IntensityManagement = (UltimateBloom.BloomIntensityManagement)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Copies the float intensity array into a new 1-based Lua table, built the same way as in
        /// get_m_ResSamplingPixelCount.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BloomIntensities(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Keys start at 1 because num is incremented before it is pushed.
                int num = 0;

                LuaInterface.LuaDLL.lua_newtable(L);

                // A null array throws inside foreach and is reported to Lua through the catch
                // below.
                foreach (var element in obj.m_BloomIntensities) {
                    LuaInterface.LuaDLL.lua_pushnumber(L, element);
                    num++;
                    LuaInterface.LuaDLL.lua_pushnumber(L, num);
                    // Swapping key and value gives table, key, value so that lua_settable stores
                    // intensities[i] under key i + 1.
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Rebuilds the intensity array from the Lua sequence at index 2, replacing the old array
        /// whatever its length was.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BloomIntensities(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                System.Collections.Generic.List<float> __list = new System.Collections.Generic.List<float>();
                // The new array gets exactly this many elements, so passing {} empties the array.
                int size = LuaInterface.LuaDLL.lua_objlen(L, 2);

                for (int i = 0; i < size; i++) {
                    float dest = 0f;

                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // A missing or non-numeric entry converts to 0 in the standard Lua C API.
                    dest = (float)LuaInterface.LuaDLL.lua_tonumber(L, -1);
                    LuaInterface.LuaDLL.lua_pop(L, 1);

                    __list.Add(dest);
                }

                // The component gets a new array; arrays returned earlier by the getter are not
                // affected.
                obj.m_BloomIntensities = __list.ToArray();

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the colour array as a Lua table whose elements are Color objects pushed one by
        /// one.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BloomColors(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                int num = 0;

                LuaInterface.LuaDLL.lua_newtable(L);

                foreach (var element in obj.m_BloomColors) {
                    // AddGameObject2Lua leaves one value on the stack per Color, so the same key
                    // and settable steps as the float arrays apply.
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, element);
                    num++;
                    LuaInterface.LuaDLL.lua_pushnumber(L, num);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // table[num] = color is stored and both key and value are popped, keeping the
                    // table on top for the next colour.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Builds a new Color array from the Lua sequence at index 2, reading each entry as an
        /// object.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BloomColors(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The list is typed to UnityEngine.Color so each entry is unboxed as it is read.
                System.Collections.Generic.List<UnityEngine.Color> __list = new System.Collections.Generic.List<UnityEngine.Color>();
                int size = LuaInterface.LuaDLL.lua_objlen(L, 2);

                for (int i = 0; i < size; i++) {
                    // Each entry starts as an all-zero Color and keeps that value when the Lua
                    // entry is nil.
                    UnityEngine.Color dest = new UnityEngine.Color();

                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);

                    // The nil check comes before the cast because unboxing a null to a Color
                    // struct would throw.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                        dest = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, -1);
                    else
                        dest = new UnityEngine.Color();

                    // Popping the fetched entry keeps the argument table at index 2 for the next
                    // lookup.
                    LuaInterface.LuaDLL.lua_pop(L, 1);

                    __list.Add(dest);
                }

                // The colour array is replaced only after every entry converted, so a failure part
                // way through changes nothing.
                obj.m_BloomColors = __list.ToArray();

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the bool array as a Lua table of true and false values keyed from 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BloomUsages(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                int num = 0;

                LuaInterface.LuaDLL.lua_newtable(L);

                foreach (var element in obj.m_BloomUsages) {
                    // lua_pushboolean maps each C# bool to the matching Lua boolean.
                    LuaInterface.LuaDLL.lua_pushboolean(L, element);
                    num++;
                    LuaInterface.LuaDLL.lua_pushnumber(L, num);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Rebuilds the bool array from the Lua sequence at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BloomUsages(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The list collects one bool per Lua entry before ToArray replaces the field.
                System.Collections.Generic.List<bool> __list = new System.Collections.Generic.List<bool>();
                int size = LuaInterface.LuaDLL.lua_objlen(L, 2);

                for (int i = 0; i < size; i++) {
                    bool dest = false;

                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);
                    // lua_toboolean follows Lua truth rules: only nil and false give false, so an
                    // entry of 0 stores true.
                    dest = LuaInterface.LuaDLL.lua_toboolean(L, -1);
                    LuaInterface.LuaDLL.lua_pop(L, 1);

                    __list.Add(dest);
                }

                // The new array has exactly as many entries as lua_objlen reported.
                obj.m_BloomUsages = __list.ToArray();

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the bloom curve object, or a null passed on to AddGameObject2Lua when the field
        /// is unset.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_BloomCurve(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The null and non-null branches call the same method; the null branch passes null
                // explicitly, and how it is pushed is left to AddGameObject2Lua.
                if (obj.m_BloomCurve == null)
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.m_BloomCurve);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Accepts a DeluxeFilmicCurve at index 2, or nil to clear the field.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_BloomCurve(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // nil or a missing argument stores null; any other value is cast to
                // DeluxeFilmicCurve and throws, via the catch, if it is another type.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                    obj.m_BloomCurve = (DeluxeFilmicCurve)LuaInterface.Funcs.GetObj(L, 2);
                else
                    obj.m_BloomCurve = null;

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the downsampling quality as the integer value of BloomSamplingQuality.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_DownsamplingQuality(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The same enum type is used for upsampling, so both getters give numbers from the
                // same set.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_DownsamplingQuality);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the downsampling quality from a Lua integer at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_DownsamplingQuality(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The integer is cast to BloomSamplingQuality without range checking in this code.
                obj.m_DownsamplingQuality = (UltimateBloom.BloomSamplingQuality)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the upsampling quality as the integer value of BloomSamplingQuality.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UpsamplingQuality(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Converted to int for the Lua stack, like the downsampling getter.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)obj.m_UpsamplingQuality);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the upsampling quality from a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UpsamplingQuality(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Same cast as set_m_DownsamplingQuality, since both fields share the enum type.
                obj.m_UpsamplingQuality = (UltimateBloom.BloomSamplingQuality)LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the TemporalStableDownsampling flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_TemporalStableDownsampling(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The bool maps directly to Lua true or false.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_TemporalStableDownsampling);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the TemporalStableDownsampling flag from the value at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_TemporalStableDownsampling(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // By Lua truth rules, passing 0 or an empty string sets the flag to true; only nil
                // or false clear it.
                obj.m_TemporalStableDownsampling = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the InvertImage flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_InvertImage(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // One boolean is pushed and one result reported.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_InvertImage);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the InvertImage flag from a Lua value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_InvertImage(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // A missing second argument reads as nil, so calling the setter with only the
                // component stores false.
                obj.m_InvertImage = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the DirectDownSample flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_DirectDownSample(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Pushed with lua_pushboolean, so Lua sees true or false rather than 1 or 0.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_DirectDownSample);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the DirectDownSample flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_DirectDownSample(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The Lua value is turned into a bool by Lua truth rules before it is stored.
                obj.m_DirectDownSample = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the DirectUpsample flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_DirectUpsample(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The flag is read fresh from the component on each call.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_DirectUpsample);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the DirectUpsample flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_DirectUpsample(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // nil and false store false; any other Lua value stores true.
                obj.m_DirectUpsample = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowBloomScales flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowBloomScales(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Pushed as a Lua boolean, like the other flag getters.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowBloomScales);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowBloomScales flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowBloomScales(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Converted with Lua truth rules, so 0 stores true.
                obj.m_UiShowBloomScales = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowAnamorphicBloomScales flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowAnamorphicBloomScales(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // One boolean result for the flag.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowAnamorphicBloomScales);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowAnamorphicBloomScales flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowAnamorphicBloomScales(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The value at index 2 is read as a Lua boolean.
                obj.m_UiShowAnamorphicBloomScales = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowStarBloomScales flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowStarBloomScales(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The flag becomes Lua true or false.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowStarBloomScales);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowStarBloomScales flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowStarBloomScales(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Only nil and false clear the flag.
                obj.m_UiShowStarBloomScales = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowHeightSampling flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowHeightSampling(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Read from the component and pushed unchanged.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowHeightSampling);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowHeightSampling flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowHeightSampling(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // A missing argument is nil and clears the flag.
                obj.m_UiShowHeightSampling = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowBloomSettings flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowBloomSettings(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The bool maps to Lua true or false.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowBloomSettings);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowBloomSettings flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowBloomSettings(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Converted by Lua truth rules before it is stored.
                obj.m_UiShowBloomSettings = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowSampling flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowSampling(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // One boolean result.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowSampling);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowSampling flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowSampling(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Any value other than nil or false stores true.
                obj.m_UiShowSampling = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowIntensity flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowIntensity(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The flag is pushed as a Lua boolean.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowIntensity);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowIntensity flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowIntensity(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // The value at index 2 is read with Lua truth rules.
                obj.m_UiShowIntensity = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the UiShowOptimizations flag as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_m_UiShowOptimizations(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // Pushed as true or false and reported as one result.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.m_UiShowOptimizations);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the UiShowOptimizations flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_m_UiShowOptimizations(IntPtr L) {
            try {
                UltimateBloom obj = LuaInterface.Funcs.GetObj(L, 1) as UltimateBloom;

                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);

                    return 1;
                }

                // nil or false stores false; any other Lua value stores true.
                obj.m_UiShowOptimizations = LuaInterface.LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Runs one setup step for UltimateBloom, chosen by initializeType, so the caller can run
        /// the same step for every bound type before moving on to the next.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER: {
                    // Builds and registers the table of accessor functions.
                    Register(L);
                    break;
                }
                case LuaInitializeType.LUA_SET_MTLINK: {
                    // Links the class table to its metatables and publishes the module under the
                    // name UltimateBloom.
                    SetMtLink(L);
                    break;
                }
                case LuaInitializeType.LUA_ADD_TYPE_NAME: {
                    // Records the UltimateBloom type with the string-to-type mapper; this step
                    // touches no Lua state.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UltimateBloom));
                    break;
                }
                // Any other phase value is ignored and leaves the Lua state untouched.
                default: {
                    break;
                }
            }
        }

        /// <summary>
        /// Creates a table mapping each accessor name to its C function and passes it to
        /// RegisterClassTable for the UltimateBloom type. The Lua names match the C# method names
        /// exactly, so scripts call get_m_BloomIntensity and set_m_BloomIntensity.
        /// </summary>
        public static void Register(IntPtr L) {
            // setCurrentMtName is called with the same string as in SetMtLink before either step
            // touches the Lua stack.
            LuaInterface.LuaDLL.setCurrentMtName("UltimateBloom_");
            // The new table sits at index -1, so each later wlua_setcfuncfield targets it at -2
            // right after a function is pushed above it.
            LuaInterface.LuaDLL.lua_newtable(L);
            // Each delegate wraps a static accessor; pushcfunction places it on top of the stack
            // above the table.
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_SamplingMinHeight));
            // Stores the just-pushed function in the table under the given name; each following
            // pair repeats this for the next getter or setter.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_SamplingMinHeight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_SamplingMinHeight));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_SamplingMinHeight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_ResSamplingPixelCount));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_ResSamplingPixelCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_ResSamplingPixelCount));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_ResSamplingPixelCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_SamplingMode));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_SamplingMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_SamplingMode));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_SamplingMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BlendMode));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BlendMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BlendMode));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BlendMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_ScreenMaxIntensity));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_ScreenMaxIntensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_ScreenMaxIntensity));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_ScreenMaxIntensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_QualityPreset));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_QualityPreset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_QualityPreset));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_QualityPreset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_HDR));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_HDR");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_HDR));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_HDR");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_ScreenBlendMode));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_ScreenBlendMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_ScreenBlendMode));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_ScreenBlendMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BloomIntensity));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BloomIntensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BloomIntensity));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BloomIntensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BloomThreshhold));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BloomThreshhold");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BloomThreshhold));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BloomThreshhold");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BloomThreshholdColor));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BloomThreshholdColor");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BloomThreshholdColor));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BloomThreshholdColor");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_DownscaleCount));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_DownscaleCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_DownscaleCount));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_DownscaleCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_IntensityManagement));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_IntensityManagement");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_IntensityManagement));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_IntensityManagement");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BloomIntensities));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BloomIntensities");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BloomIntensities));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BloomIntensities");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BloomColors));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BloomColors");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BloomColors));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BloomColors");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BloomUsages));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BloomUsages");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BloomUsages));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BloomUsages");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_BloomCurve));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_BloomCurve");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_BloomCurve));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_BloomCurve");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_DownsamplingQuality));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_DownsamplingQuality");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_DownsamplingQuality));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_DownsamplingQuality");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UpsamplingQuality));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UpsamplingQuality");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UpsamplingQuality));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UpsamplingQuality");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_TemporalStableDownsampling));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_TemporalStableDownsampling");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_TemporalStableDownsampling));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_TemporalStableDownsampling");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_InvertImage));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_InvertImage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_InvertImage));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_InvertImage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_DirectDownSample));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_DirectDownSample");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_DirectDownSample));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_DirectDownSample");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_DirectUpsample));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_DirectUpsample");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_DirectUpsample));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_DirectUpsample");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowBloomScales));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowBloomScales");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowBloomScales));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowBloomScales");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowAnamorphicBloomScales));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowAnamorphicBloomScales");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowAnamorphicBloomScales));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowAnamorphicBloomScales");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowStarBloomScales));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowStarBloomScales");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowStarBloomScales));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowStarBloomScales");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowHeightSampling));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowHeightSampling");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowHeightSampling));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowHeightSampling");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowBloomSettings));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowBloomSettings");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowBloomSettings));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowBloomSettings");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowSampling));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowSampling");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowSampling));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowSampling");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowIntensity));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowIntensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowIntensity));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowIntensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.get_m_UiShowOptimizations));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_m_UiShowOptimizations");
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaUltimateBloom.set_m_UiShowOptimizations));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_m_UiShowOptimizations");
            // RegisterClassTable receives the finished table while it is still on the stack.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UltimateBloom));
            // This single pop matches the single lua_newtable at the start, so the stack returns
            // to the size it had on entry.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the metatable chain for UltimateBloom. It publishes a table holding a name and a
        /// __gc entry in package.loaded and, if the short name is accepted, as a global, then
        /// passes the same table to RegisterUserdataMetatable. Stack positions below are relative,
        /// so adding or removing a push changes every later index.
        /// </summary>
        public static void SetMtLink(IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UltimateBloom_");
            // Pushes the class table for UltimateBloom, which stays at the bottom of the working
            // stack until the final pop.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UltimateBloom));

            // Only when GetClassMetatable reports success is a metatable expected above the class
            // table, so setmetatable runs only in that case and pops it.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UltimateBloom))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }

            // Creates the table that becomes the published module; the stack is now class table
            // and module table.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "UltimateBloom");
            // The module table gets name = "UltimateBloom".
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            // The __gc entry points at LuaStatic.GameObjectGC, the function Lua runs for values
            // that use this table as their metatable when they are collected.
            LuaInterface.LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaInterface.LuaStatic.GameObjectGC));
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Creates a second table that will become the module table's own metatable.
            LuaInterface.LuaDLL.lua_newtable(L);
            // Pushes the global function createcstable, giving class table, module table, new
            // metatable and function on the stack.
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the item four slots down; because every push shifts the
            // stack, the three calls copy the class table, the module table and the new metatable
            // in that order.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(classTable, moduleTable, metatable) with no results kept,
            // leaving class table, module table and metatable on the stack.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops the filled metatable and makes it the metatable of the module table below it.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            // Fetches package and then package.loaded, leaving class table, module table, package
            // and loaded.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Copies the module table, three slots down, so it can be stored without losing the
            // original.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // Sets package.loaded.UltimateBloom to the module table, so require("UltimateBloom")
            // returns it.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UltimateBloom");

            // The global is set only when the mapper accepts UltimateBloom as a short type name;
            // otherwise the table is reachable only through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UltimateBloom")) {
                // The module table is still three slots down, because setfield consumed the copy.
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UltimateBloom");
            }

            // Pushes one more copy of the module table for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UltimateBloom));
            // Pops five slots: class table, module table, package, package.loaded and the copy
            // pushed for RegisterUserdataMetatable. The count matches only if that call leaves its
            // copy on the stack.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
