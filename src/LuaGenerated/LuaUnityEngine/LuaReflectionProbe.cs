/*
 * Exposes UnityEngine.ReflectionProbe to Lua by wrapping each property accessor and method in a
 * static callback of the lua_CFunction shape: it reads the probe from stack slot 1, reads any
 * argument from slot 2 onward, calls Unity, pushes the result and returns how many values it
 * pushed. Register gathers these callbacks into a fresh table under names such as get_hdr and
 * set_hdr and hands it to RegisterClassTable. SetMtLink then builds the table Lua code reaches by
 * global and require name. Initialize picks one of these steps, or type-name registration, by
 * phase, and every callback routes exceptions to wlua_error.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using LuaInterface;
    
    /// <summary>
    /// Holder of the callbacks only; for instance members Lua passes the probe in slot 1, while the
    /// static members (the cubemap resolution limits and BlendCubemap) read no probe at all.
    /// </summary>
    public class LuaReflectionProbe
    {
        
        /// <summary>
        /// Refers to the same dictionary instance as LuaInterface.LuaStatic.objs, read once when
        /// this type is initialized; since Dictionary is a reference type, entries added through
        /// either name are visible through both.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        
        /// <summary>
        /// Every other member is static, so an instance carries no state; Register stores static
        /// methods, so Lua never needs one.
        /// </summary>
        public LuaReflectionProbe()
        {
        }
        
        /// <summary>
        /// Getter for hdr: slot 1 holds the probe and one boolean is pushed. MonoPInvokeCallback
        /// marks the method so ahead-of-time builds can hand it to native Lua as a lua_CFunction
        /// pointer, which lua_pushcfunction in Register needs.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_hdr(System.IntPtr L)
        {
            try
            {
                // GetObj returns the managed object bound to slot 1; the as cast turns anything
                // that is not a ReflectionProbe into null, so a wrong first argument takes the
                // same path as a missing one.
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                // ReflectionProbe derives from UnityEngine.Object, so this comparison uses Unity's
                // overloaded equality and a probe whose native object was destroyed also counts as
                // null here.
                if (o == null)
                {
                    // traceback builds the "nullobj call" message with the Lua call stack, and
                    // lua_error raises it as a Lua error; in standard Lua that unwinds past this
                    // callback, so the return value that follows is only a formal exit.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The result count of 1 matches the single boolean pushed on the next line.
                bool ret = (bool)o.hdr;
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                // Any managed exception, from GetObj, the property or the push, goes to
                // wlua_error, whose return value becomes the callback's result count.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for hdr: slot 1 is the probe, slot 2 the new value; it returns 0 because nothing
        /// is pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_hdr(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                // Same null handling as the getters; for a missing or destroyed probe slot 2 is
                // never read.
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truth rules: only nil and false give false, so
                // set_hdr(probe, 0) or an empty string turns HDR on, and calling with no slot 2
                // turns it off.
                bool arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                o.hdr = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Pushes the probe's size vector; the Lua-side form of the vector is whatever
        /// WriteVector3ToLua produces.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_size(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 ret = (UnityEngine.Vector3)o.size;
                LuaInterface.LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_size(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The default value is overwritten at once by ReadVector3FromLua, so slot 2 must
                // be in the form that helper accepts; anything it throws is caught below and
                // passed to wlua_error.
                UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
                arg0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                o.size = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Same pattern as get_size, for the probe's center.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_center(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 ret = (UnityEngine.Vector3)o.center;
                LuaInterface.LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Mirrors set_size: reads a Vector3 from slot 2 with ReadVector3FromLua and assigns it to
        /// center.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_center(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
                arg0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                o.center = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Float getters push through lua_pushnumber, which widens to Lua's number type; a value of
        /// 0.3f arrives in Lua as 0.30000001192092896, not exactly 0.3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_nearClipPlane(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float ret = (float)o.nearClipPlane;
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_nearClipPlane(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber gives a double and the cast narrows it to float, so 0.1 from Lua is
                // stored as the nearest float, about 0.100000001; under standard Lua rules a
                // numeric string such as "2.5" converts to 2.5 and a non-number gives 0.
                float arg0 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                o.nearClipPlane = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Same as get_nearClipPlane, for the far plane.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_farClipPlane(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float ret = (float)o.farClipPlane;
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Slot 2 follows the same conversion and narrowing rules as set_nearClipPlane.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_farClipPlane(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                o.farClipPlane = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Float getter like get_nearClipPlane, for the shadow distance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_shadowDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float ret = (float)o.shadowDistance;
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Float setter like set_nearClipPlane; a nil slot 2 converts to 0 under standard Lua
        /// rules.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_shadowDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                o.shadowDistance = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Integer getter; lua_pushinteger hands Lua the resolution as an integer value, not a
        /// float.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_resolution(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)o.resolution;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_resolution(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Slot 2 goes through lua_tointeger and an explicit int cast; under standard Lua a
                // value that is not a number, such as nil, converts to 0.
                int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                o.resolution = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// cullingMask is a layer bit mask with one bit per layer, pushed as a plain integer:
        /// layers 0 and 3 give 1 + 8 = 9.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_cullingMask(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)o.cullingMask;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_cullingMask(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Lua builds the mask as an integer: 9 selects layers 0 and 3, and -1, with all 32
                // bits set, selects every layer.
                int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                o.cullingMask = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Enum getters push the underlying integer through the int cast, so Lua compares against
        /// numbers rather than enum names.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_clearFlags(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)o.clearFlags;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_clearFlags(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer from slot 2 is cast straight to ReflectionProbeClearFlags; a C# enum
                // cast accepts any integer, so the value reaches the property exactly as Lua sent
                // it.
                UnityEngine.Rendering.ReflectionProbeClearFlags arg0 = (UnityEngine.Rendering.ReflectionProbeClearFlags)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                o.clearFlags = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Color is not written field by field like Vector3; it goes out through AddGameObject2Lua,
        /// the same path used for Unity objects and for Bounds.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_backgroundColor(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Color ret = (UnityEngine.Color)o.backgroundColor;
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_backgroundColor(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // A nil or absent slot 2 sets default(Color), all four components zero, that is
                // transparent black; otherwise GetObj must yield a boxed Color, since the unboxing
                // cast throws for any other value and the catch passes that to wlua_error.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    o.backgroundColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    o.backgroundColor = default(UnityEngine.Color);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Float getter like get_nearClipPlane, for intensity.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_intensity(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float ret = (float)o.intensity;
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Float setter like set_nearClipPlane; 1.5 is exact in float, while 1.1 is stored as its
        /// nearest float.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_intensity(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                o.intensity = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Float getter like get_nearClipPlane, for the blend distance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_blendDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float ret = (float)o.blendDistance;
                LuaInterface.LuaDLL.lua_pushnumber(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Float setter like set_nearClipPlane, for the blend distance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_blendDistance(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                o.blendDistance = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Boolean getter like get_hdr.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_boxProjection(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)o.boxProjection;
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_boxProjection(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Same Lua truth rules as set_hdr: any value other than nil or false, including 0,
                // enables box projection.
                bool arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                o.boxProjection = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Read-only from Lua: Register adds no set_bounds. The Bounds struct goes out through
        /// AddGameObject2Lua rather than a field-by-field writer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_bounds(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Bounds ret = (UnityEngine.Bounds)o.bounds;
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Enum getter like get_clearFlags; the mode arrives in Lua as its underlying integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_mode(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)o.mode;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_mode(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Same direct integer-to-enum cast as set_clearFlags, here to ReflectionProbeMode.
                UnityEngine.Rendering.ReflectionProbeMode arg0 = (UnityEngine.Rendering.ReflectionProbeMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                o.mode = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Integer getter like get_resolution, for importance.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_importance(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)o.importance;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_importance(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Integer setter like set_resolution; a nil slot 2 converts to 0 under standard
                // Lua rules.
                int arg0 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                o.importance = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Enum getter like get_clearFlags, for the refresh mode.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_refreshMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)o.refreshMode;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_refreshMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Same direct integer-to-enum cast as set_clearFlags, here to
                // ReflectionProbeRefreshMode.
                UnityEngine.Rendering.ReflectionProbeRefreshMode arg0 = (UnityEngine.Rendering.ReflectionProbeRefreshMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                o.refreshMode = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Enum getter like get_clearFlags, for the time-slicing mode.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_timeSlicingMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)o.timeSlicingMode;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_timeSlicingMode(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Same direct integer-to-enum cast as set_clearFlags, here to
                // ReflectionProbeTimeSlicingMode.
                UnityEngine.Rendering.ReflectionProbeTimeSlicingMode arg0 = (UnityEngine.Rendering.ReflectionProbeTimeSlicingMode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                o.timeSlicingMode = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Pushes the probe's baked texture, or calls AddGameObject2Lua with null when there is
        /// none, so Lua always gets exactly one value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_bakedTexture(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The cast to Texture makes the comparison use UnityEngine.Object equality, so a
                // texture whose native object was destroyed is treated as absent and null is
                // pushed instead of the stale reference.
                if ((UnityEngine.Texture)o.bakedTexture == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o.bakedTexture);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter for bakedTexture; nil or a missing slot 2 clears it to null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_bakedTexture(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Unlike the as cast on slot 1, this direct cast throws InvalidCastException
                    // when slot 2 holds a non-Texture object; the catch hands that to wlua_error.
                    o.bakedTexture = (UnityEngine.Texture)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    o.bakedTexture = default(UnityEngine.Texture);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Same null handling as get_bakedTexture, for the custom baked texture.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_customBakedTexture(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Texture)o.customBakedTexture == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o.customBakedTexture);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Same as set_bakedTexture, for customBakedTexture: nil clears it, a non-Texture throws
        /// into the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_customBakedTexture(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    o.customBakedTexture = (UnityEngine.Texture)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    o.customBakedTexture = default(UnityEngine.Texture);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Read-only: Register adds only a getter for texture. Null handling matches
        /// get_bakedTexture.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_texture(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Texture)o.texture == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o.texture);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Static property: no probe is read from slot 1, so Lua may call it with no arguments, and
        /// any arguments it passes are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_minBakedCubemapResolution(System.IntPtr L)
        {
            try
            {
                int ret = (int)UnityEngine.ReflectionProbe.minBakedCubemapResolution;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Static like get_minBakedCubemapResolution; the two limits bound the values given to
        /// set_resolution only if the Unity side enforces them, nothing here does.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_maxBakedCubemapResolution(System.IntPtr L)
        {
            try
            {
                int ret = (int)UnityEngine.ReflectionProbe.maxBakedCubemapResolution;
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Renders the probe with the RenderTexture from slot 2 as target and pushes the integer ID
        /// Unity returns; IsFinishedRendering later takes that ID in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int RenderProbe(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.RenderTexture arg0 = default(UnityEngine.RenderTexture);
                // A nil or absent slot 2 passes null as the target; a non-RenderTexture object
                // makes the cast throw into the catch.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.RenderTexture)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                int ret = o.RenderProbe(arg0);
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Registered under its own name because Lua has no C#-style overloading: it ignores slot 2
        /// and calls RenderProbe with no argument, pushing the same kind of render ID.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int RenderProbe_2(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = o.RenderProbe();
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Takes a render ID from RenderProbe or RenderProbe_2 in slot 2 and pushes whether that
        /// render has finished, so Lua can poll with it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int IsFinishedRendering(System.IntPtr L)
        {
            try
            {
                UnityEngine.ReflectionProbe o = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.ReflectionProbe;
                if (o == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = default(int);
                // An absent or non-numeric slot 2 becomes ID 0 under standard Lua conversion.
                arg0 = (int)LuaInterface.LuaDLL.lua_tointeger(L, 2);
                bool ret = o.IsFinishedRendering(arg0);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Static: arguments start at slot 1 because there is no probe. Slots 1 and 2 are the two
        /// source textures, slot 3 the blend weight and slot 4 the target RenderTexture; Unity's
        /// boolean result is pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int BlendCubemap(System.IntPtr L)
        {
            try
            {
                UnityEngine.Texture arg0 = default(UnityEngine.Texture);
                // Each object slot that is nil or absent becomes null rather than raising an error
                // here; what Unity does with a null there decides the result.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Texture)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }
                UnityEngine.Texture arg1 = default(UnityEngine.Texture);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (UnityEngine.Texture)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = null;
                }
                float arg2 = default(float);
                // The weight narrows from double to float like the float setters: 0.25 is exact,
                // 0.1 is stored as its nearest float.
                arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                UnityEngine.RenderTexture arg3 = default(UnityEngine.RenderTexture);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4))
                {
                    arg3 = (UnityEngine.RenderTexture)LuaInterface.Funcs.GetObj(L, 4);
                }
                else
                {
                    arg3 = null;
                }
                bool ret = UnityEngine.ReflectionProbe.BlendCubemap(arg0, arg1, arg2, arg3);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Entry point called per phase; the enum value picks which one step runs. The
        /// LUA_SET_MTLINK step uses GetClassTable for the same type the LUA_REGISTER step handed to
        /// RegisterClassTable.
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
                // Records the type with the string-to-type mapper; SetMtLink later asks that
                // mapper, through IsValidTypeShortName, whether the short name may become a
                // global.
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.ReflectionProbe));
                    break;
                // Any other phase value does nothing.
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Builds the method table: lua_newtable leaves it on top, each pushcfunction puts a
        /// callback above it, and wlua_setcfuncfield(L, -2, name) stores that callback in the table
        /// at -2. The -2 stays right only if each store pops the function, leaving the table on top
        /// again.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // The same metatable name string is set again at the start of SetMtLink.
            LuaInterface.LuaDLL.setCurrentMtName("ReflectionProbe_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_hdr);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_hdr");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_hdr);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_hdr");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_size);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_size");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_size);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_size");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_center);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_center");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_center);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_center");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_nearClipPlane);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_nearClipPlane");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_nearClipPlane);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_nearClipPlane");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_farClipPlane);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_farClipPlane");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_farClipPlane);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_farClipPlane");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_shadowDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_shadowDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_resolution);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_resolution");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_resolution);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_resolution");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_cullingMask);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cullingMask");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_cullingMask);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_cullingMask");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_clearFlags);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_clearFlags");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_clearFlags);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_clearFlags");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_backgroundColor);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_backgroundColor");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_backgroundColor);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_backgroundColor");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_intensity);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_intensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_intensity);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_intensity");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_blendDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_blendDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_blendDistance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_blendDistance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_boxProjection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_boxProjection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_boxProjection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_boxProjection");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_bounds);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bounds");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_mode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_mode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_importance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_importance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_importance);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_importance");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_refreshMode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_refreshMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_refreshMode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_refreshMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_timeSlicingMode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_timeSlicingMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_timeSlicingMode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_timeSlicingMode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_bakedTexture);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_bakedTexture");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_bakedTexture);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_bakedTexture");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_customBakedTexture);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_customBakedTexture");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_customBakedTexture);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_customBakedTexture");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_texture);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_texture");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_minBakedCubemapResolution);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_minBakedCubemapResolution");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_maxBakedCubemapResolution);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maxBakedCubemapResolution");
            // RenderProbe and RenderProbe_2 are separate entries; a Lua caller picks the targeted
            // or untargeted form by name.
            LuaInterface.LuaDLL.lua_pushcfunction(L, RenderProbe);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RenderProbe");
            LuaInterface.LuaDLL.lua_pushcfunction(L, RenderProbe_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RenderProbe_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, IsFinishedRendering);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IsFinishedRendering");
            LuaInterface.LuaDLL.lua_pushcfunction(L, BlendCubemap);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "BlendCubemap");
            // RegisterClassTable receives the finished table while it is still on top; the pop
            // that follows removes the table pushed by lua_newtable.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.ReflectionProbe));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Builds the table Lua sees as ReflectionProbe. Bottom to top: class table C, a new table
        /// M holding name and __gc, then T, which becomes M's metatable after createcstable gets C,
        /// M and T. M is stored in package.loaded, optionally as a global, and passed to
        /// RegisterUserdataMetatable; the final pop clears five slots.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ReflectionProbe_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.ReflectionProbe));
            // When GetClassMetatable returns true, lua_setmetatable pops the metatable on top and
            // attaches it to C at -2; the pop count at the end counts only C from these two steps.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.ReflectionProbe)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // M starts here; its name field holds the short type name.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "ReflectionProbe");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            // GameObjectGC becomes M's __gc handler, so Lua's collector calls it for a userdata
            // whose metatable is M.
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // T, an empty table, is filled or used by createcstable before it becomes M's
            // metatable.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the next table down: with [C, M, T, createcstable] on the
            // stack, the three copies are C, M and T in that order.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // pcall consumes the function and its three arguments and asks for no results, leaving
            // [C, M, T].
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops T and installs it as M's metatable, leaving [C, M].
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // With [C, M, package, loaded] on the stack, -3 is M; storing it under the full name
            // lets require return M directly, since require first checks package.loaded.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.ReflectionProbe");
            // The short global ReflectionProbe is set only when the mapper accepts the short name;
            // the require entry above is set either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ReflectionProbe"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "ReflectionProbe");
            }
            // Another copy of M goes on top for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.ReflectionProbe));
            // Pops the five slots [C, M, package, loaded, M copy]; this holds only if
            // RegisterUserdataMetatable leaves the stack as it found it, and must change if any
            // step above pushes or pops differently.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
