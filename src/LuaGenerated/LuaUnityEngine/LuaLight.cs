/*
 * Lets Lua scripts use UnityEngine.Light through static C functions. Each function reads its
 * arguments from the Lua stack, acts on the Light at slot 1 (or on the Light type itself for the
 * static members), and pushes any result back. Every instance wrapper has the same shape: fetch
 * self through Funcs.GetObj, raise a Lua error with a traceback when slot 1 is not a Light,
 * convert the arguments with the LuaDLL to* calls and C# casts, and hand any managed exception to
 * wlua_error. Arrays returned by Unity become 1-based Lua tables. Initialize drives setup.
 * Register fills a name-to-function table for LuaStatic. SetMtLink builds the script-facing table
 * and publishes it under package.loaded and possibly the global Light. The type-name phase records
 * the type with LuaStringToTypeMapper.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using LuaInterface;
    using System.Collections.Generic;

    /// <summary>
    /// Every member is static, so each wrapper can be passed to native Lua as a plain
    /// lua_CFunction. No per-call state is kept between invocations apart from the shared objs
    /// dictionary.
    /// </summary>
    public class LuaLight
    {
        /// <summary>
        /// Holds the same Dictionary instance as LuaStatic.objs, because Dictionary is a reference
        /// type. It is captured when this class's static initializer runs, so a later reassignment
        /// of LuaStatic.objs would not be seen here.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// The attribute lets AOT runtimes hand this static method to native Lua as a function
        /// pointer. Under the Lua C-function convention the int returned is the number of results
        /// left on the stack: this getter pushes one value and returns 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_type(IntPtr L)
        {
            // The try spans the whole body so that no managed exception unwinds through the native
            // Lua frames that called this function.
            try
            {
                // The `as` cast yields null for anything that is not a Light, so a wrong type at
                // slot 1 and a missing object both take the same error path below.
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    // Attaches the "nullobj call" message and a stack trace before the error is
                    // raised, so the script author can see which call site passed a bad self.
                    LuaStatic.traceback(L, "nullobj call");
                    // The return 1 gives the C# compiler a value to return; the raised Lua error
                    // does not normally hand control back to this line.
                    LuaDLL.lua_error(L); return 1;
                }
                
                // The enum goes to Lua as its underlying integer, and set_type casts the same
                // integer back, so a value read here can be written back unchanged.
                LuaDLL.lua_pushinteger(L, (int)self.type);
                return 1;
            }
            catch (Exception e)
            {
                // Whatever wlua_error returns becomes this function's result, so the exception
                // reaches Lua as an error instead of escaping the callback.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_type(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Standard lua_tointeger gives 0 for a value that is not a number or a numeric
                // string. C# enum casts do no range check, so any integer, including one with no
                // named LightType member, is stored as is.
                self.type = (UnityEngine.LightType)LuaDLL.lua_tointeger(L, 2);
                // Returns 0 because a setter leaves no results on the stack.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_color(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Color is a struct, so the property getter returns a copy and passing it as
                // object boxes a further copy. Changing the value Lua receives does not alter the
                // light until it is passed back through set_color.
                LuaStatic.AddGameObject2Lua(L, self.color);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_color(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // A missing or nil second argument does not throw. It takes the else branch and
                // resets the light's color to default(Color).
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // This is an unboxing cast: the object must be a boxed Color exactly. Any
                    // other object throws InvalidCastException, and a null throws
                    // NullReferenceException; both are caught below and become Lua errors.
                    self.color = (UnityEngine.Color)Funcs.GetObj(L, 2);
                }
                else
                {
                    // new Color() is the struct default, with all four components at 0.
                    self.color = new UnityEngine.Color();
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_intensity(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // The float intensity is widened to a double for Lua, which is exact, so reading
                // and writing back does not drift.
                LuaDLL.lua_pushnumber(L, self.intensity);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_intensity(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // lua_tonumber gives a double, and the cast narrows it to float. For example, 0.1
                // is stored as the nearest float, and 1e39 overflows float range and becomes
                // positive infinity. A non-numeric argument gives 0.
                self.intensity = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bounceIntensity(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a number, in the same float-to-double way as intensity.
                LuaDLL.lua_pushnumber(L, self.bounceIntensity);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bounceIntensity(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Same conversion as set_intensity: numeric strings such as "1.5" convert, and
                // anything else becomes 0.
                self.bounceIntensity = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadows(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // The LightShadows value crosses into Lua as its integer value, mirrored by
                // set_shadows.
                LuaDLL.lua_pushinteger(L, (int)self.shadows);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadows(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Any integer is accepted by the enum cast, with no check that it names a
                // LightShadows member.
                self.shadows = (UnityEngine.LightShadows)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowStrength(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Read back as a plain Lua number.
                LuaDLL.lua_pushnumber(L, self.shadowStrength);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowStrength(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed from double to float; the value is passed to Unity without any clamping
                // in this wrapper.
                self.shadowStrength = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowResolution(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // This enum lives in UnityEngine.Rendering, not UnityEngine, and is exchanged with
                // Lua as an integer like the others.
                LuaDLL.lua_pushinteger(L, (int)self.shadowResolution);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowResolution(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Only the cast target differs from the other enum setters; a non-number argument
                // becomes 0.
                self.shadowResolution = (UnityEngine.Rendering.LightShadowResolution)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowCustomResolution(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // An int property, so it is pushed without a cast.
                LuaDLL.lua_pushinteger(L, self.shadowCustomResolution);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowCustomResolution(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // If lua_tointeger yields a wider integer type, the (int) cast keeps only the low
                // 32 bits in C#'s default unchecked context. For example, 4294967297 would become
                // 1.
                self.shadowCustomResolution = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowBias(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.shadowBias);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowBias(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed to float and passed straight to Unity.
                self.shadowBias = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowNormalBias(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.shadowNormalBias);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowNormalBias(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Same double-to-float narrowing; a non-numeric argument sets 0.
                self.shadowNormalBias = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowNearPlane(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.shadowNearPlane);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowNearPlane(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed to float; this wrapper applies no lower bound.
                self.shadowNearPlane = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowSoftness(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.shadowSoftness);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowSoftness(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed to float before assignment.
                self.shadowSoftness = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shadowSoftnessFade(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.shadowSoftnessFade);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shadowSoftnessFade(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed to float before assignment.
                self.shadowSoftnessFade = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_range(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.range);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_range(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed to float; for example, a Lua value of 10 sets a range of 10.0f.
                self.range = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_spotAngle(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.spotAngle);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_spotAngle(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed to float; the wrapper does not limit the angle.
                self.spotAngle = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cookieSize(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, self.cookieSize);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cookieSize(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Narrowed to float before assignment.
                self.cookieSize = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cookie(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Texture derives from UnityEngine.Object, whose == operator also reports a
                // destroyed object as null. A cookie whose texture has been destroyed therefore
                // takes this branch, and a plain null is handed to Lua.
                if (self.cookie == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                // A live texture is pushed through the same AddGameObject2Lua helper used for
                // every object result in this class.
                LuaStatic.AddGameObject2Lua(L, self.cookie);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cookie(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // nil or a missing argument clears the cookie instead of failing.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // A reference cast: any Texture or subclass passes, and any other object type
                    // throws InvalidCastException, which the catch turns into a Lua error.
                    self.cookie = (UnityEngine.Texture)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.cookie = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_flare(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Flare is also a UnityEngine.Object, so a destroyed flare compares equal to null
                // and a null is pushed, as in get_cookie.
                if (self.flare == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                LuaStatic.AddGameObject2Lua(L, self.flare);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_flare(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Reference cast to Flare; any other object type throws and is reported
                    // through wlua_error.
                    self.flare = (UnityEngine.Flare)Funcs.GetObj(L, 2);
                }
                else
                {
                    // nil or a missing argument removes the flare.
                    self.flare = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_renderMode(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Returned as the integer value of LightRenderMode.
                LuaDLL.lua_pushinteger(L, (int)self.renderMode);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_renderMode(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // The integer is cast to LightRenderMode with no check that it names a member.
                self.renderMode = (UnityEngine.LightRenderMode)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_alreadyLightmapped(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Pushed as a Lua boolean.
                LuaDLL.lua_pushboolean(L, self.alreadyLightmapped);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_alreadyLightmapped(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Lua truthiness applies: only nil and false give false. The number 0 or an empty
                // string sets true, and a missing argument sets false.
                self.alreadyLightmapped = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bakedIndex(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // An int property, pushed as an integer.
                LuaDLL.lua_pushinteger(L, self.bakedIndex);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bakedIndex(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Truncating cast to int, as with shadowCustomResolution.
                self.bakedIndex = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isBaked(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Read-only from Lua: Register adds get_isBaked but no setter.
                LuaDLL.lua_pushboolean(L, self.isBaked);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cullingMask(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // cullingMask is a 32-bit layer mask. -1 has every bit set, so it reads back as -1
                // rather than a large positive number.
                LuaDLL.lua_pushinteger(L, self.cullingMask);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cullingMask(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // To select layers 0 and 3, pass 1 | 8 = 9; pass -1 to set all 32 bits.
                self.cullingMask = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_commandBufferCount(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Read-only: no set_commandBufferCount is registered. The value can be compared
                // with the length of the table GetCommandBuffers returns.
                LuaDLL.lua_pushinteger(L, self.commandBufferCount);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pixelLightCount(IntPtr L)
        {
            try
            {
                
                // A static property, so there is no self lookup or null check. The value comes
                // from the Light type itself.
                LuaDLL.lua_pushinteger(L, UnityEngine.Light.pixelLightCount);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_pixelLightCount(IntPtr L)
        {
            try
            {
                
                // With no self argument the new value is read from slot 1, not slot 2. A script
                // must call this without an instance in front of the value.
                UnityEngine.Light.pixelLightCount = (int)LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddCommandBuffer(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Slot 2 holds the LightEvent as an integer. An unknown integer is still cast and
                // handed to Unity, which decides how to react.
                UnityEngine.Rendering.LightEvent _evt;
                _evt = (UnityEngine.Rendering.LightEvent)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Rendering.CommandBuffer _buffer;
                // A nil or missing buffer becomes null here, and what happens next is left to
                // Unity's AddCommandBuffer.
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    // A reference cast: an object that is not a CommandBuffer throws, and the
                    // catch reports it to Lua.
                    _buffer = (UnityEngine.Rendering.CommandBuffer)Funcs.GetObj(L, 3);
                }
                else
                {
                    _buffer = null;
                }

                // Nothing is pushed after the call, so the function returns 0 results.
                self.AddCommandBuffer(_evt, _buffer);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RemoveCommandBuffer(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Arguments are read exactly as in AddCommandBuffer: the event from slot 2 and the
                // buffer from slot 3.
                UnityEngine.Rendering.LightEvent _evt;
                _evt = (UnityEngine.Rendering.LightEvent)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Rendering.CommandBuffer _buffer;
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    _buffer = (UnityEngine.Rendering.CommandBuffer)Funcs.GetObj(L, 3);
                }
                else
                {
                    _buffer = null;
                }

                // Passes the event and buffer (possibly null) to Unity's removal method and
                // returns no results.
                self.RemoveCommandBuffer(_evt, _buffer);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RemoveCommandBuffers(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                UnityEngine.Rendering.LightEvent _evt;
                _evt = (UnityEngine.Rendering.LightEvent)LuaDLL.lua_tointeger(L, 2);
                // Removes by event only, so no buffer argument is read from the stack.
                self.RemoveCommandBuffers(_evt);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RemoveAllCommandBuffers(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                // Needs only self; any further arguments on the stack are ignored.
                self.RemoveAllCommandBuffers();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCommandBuffers(IntPtr L)
        {
            try
            {
                UnityEngine.Light self = Funcs.GetObj(L, 1) as UnityEngine.Light;

                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L); return 1;
                }
                
                UnityEngine.Rendering.LightEvent _evt;
                _evt = (UnityEngine.Rendering.LightEvent)LuaDLL.lua_tointeger(L, 2);
                // Unity returns a C# array, which is copied element by element into a new Lua
                // table below.
                UnityEngine.Rendering.CommandBuffer[] ret = self.GetCommandBuffers(_evt);
                int __nCount2 = 0;
                // The result table sits on top of the stack throughout the loop, and each entry is
                // built above it.
                LuaDLL.lua_newtable(L);
                foreach (var __item2 in ret)
                {
                    // CommandBuffer is not a UnityEngine.Object, so this reference-identity check
                    // is equivalent to == here.
                    if (object.ReferenceEquals(__item2,null))
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, __item2);
                    }
                    // Keys start at 1 to match Lua array convention. For two buffers the result is
                    // {[1]=first, [2]=second}, and an empty array gives an empty table.
                    ++__nCount2;
                    LuaDLL.lua_pushnumber(L, __nCount2);
                    // The stack is table, item, index; moving the index below the item gives
                    // table, index, item. That is the order lua_settable needs at -3.
                    LuaDLL.lua_insert(L, -2);
                    // Assigns table[index] = item and pops both, so the table is back on top for
                    // the next pass and for the single return value.
                    LuaDLL.lua_settable(L, -3);
                }
                // Returns 1 because only the table remains pushed by this function.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLights(IntPtr L)
        {
            try
            {
                // GetLights is static, so the arguments start at slot 1 with no self: slot 1 holds
                // the LightType integer and slot 2 the layer.
                UnityEngine.LightType _type;
                _type = (UnityEngine.LightType)LuaDLL.lua_tointeger(L, 1);
                int _layer;
                _layer = (int)LuaDLL.lua_tointeger(L, 2);
                // Type and layer are passed straight to Unity, and its array is converted with the
                // same 1-based table loop as GetCommandBuffers.
                UnityEngine.Light[] ret = UnityEngine.Light.GetLights(_type, _layer);
                int __nCount2 = 0;
                LuaDLL.lua_newtable(L);
                foreach (var __item2 in ret)
                {
                    // Light is a UnityEngine.Object, so this == also treats a destroyed light as
                    // null and pushes null for it.
                    if (__item2 == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, __item2);
                    }
                    ++__nCount2;
                    LuaDLL.lua_pushnumber(L, __nCount2);
                    LuaDLL.lua_insert(L, -2);
                    // Stores the element at its 1-based index and pops key and value, keeping the
                    // table on top as the function's single result.
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Entry point called with one phase at a time. LUA_REGISTER builds the function table,
        /// LUA_SET_MTLINK wires the script-facing table, and LUA_ADD_TYPE_NAME records the Light
        /// type with LuaStringToTypeMapper. SetMtLink reads the class table back through
        /// GetClassTable for the same type that Register passed to RegisterClassTable. Any
        /// initializeType other than these three falls through the switch and does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {

                case LuaInitializeType.LUA_REGISTER:
                    {
                        Register(L);
                        break;
                    }
                case LuaInitializeType.LUA_SET_MTLINK:
                    {
                        SetMtLink(L);
                        break;
                    }
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    {
                        // Records typeof(UnityEngine.Light) in the shared mapper. SetMtLink later
                        // asks the same mapper, through IsValidTypeShortName, whether to publish
                        // the bare global name.
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Light));
                        break;
                    }
            }
        }

        public static void Register(IntPtr L)
        {
            // Set before any functions are pushed, with the same "Light_" name that SetMtLink
            // uses, so both phases work under one current metatable name.
            LuaDLL.setCurrentMtName("Light_");
            // This table collects every wrapper under its Lua-visible name and stays at the top of
            // the stack for the whole method.
            LuaDLL.lua_newtable(L);
            // In each pair, the function is pushed and then stored into the table at -2, which
            // sits just under it. The field name matches the C# method, so for example get_range
            // in Lua reaches get_range here.
            LuaDLL.lua_pushcfunction(L, get_type);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_type");
            LuaDLL.lua_pushcfunction(L, set_type);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_type");
            LuaDLL.lua_pushcfunction(L, get_color);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_color");
            LuaDLL.lua_pushcfunction(L, set_color);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_color");
            LuaDLL.lua_pushcfunction(L, get_intensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_intensity");
            LuaDLL.lua_pushcfunction(L, set_intensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_intensity");
            LuaDLL.lua_pushcfunction(L, get_bounceIntensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bounceIntensity");
            LuaDLL.lua_pushcfunction(L, set_bounceIntensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bounceIntensity");
            LuaDLL.lua_pushcfunction(L, get_shadows);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadows");
            LuaDLL.lua_pushcfunction(L, set_shadows);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadows");
            LuaDLL.lua_pushcfunction(L, get_shadowStrength);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowStrength");
            LuaDLL.lua_pushcfunction(L, set_shadowStrength);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowStrength");
            LuaDLL.lua_pushcfunction(L, get_shadowResolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowResolution");
            LuaDLL.lua_pushcfunction(L, set_shadowResolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowResolution");
            LuaDLL.lua_pushcfunction(L, get_shadowCustomResolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowCustomResolution");
            LuaDLL.lua_pushcfunction(L, set_shadowCustomResolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowCustomResolution");
            LuaDLL.lua_pushcfunction(L, get_shadowBias);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowBias");
            LuaDLL.lua_pushcfunction(L, set_shadowBias);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowBias");
            LuaDLL.lua_pushcfunction(L, get_shadowNormalBias);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowNormalBias");
            LuaDLL.lua_pushcfunction(L, set_shadowNormalBias);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowNormalBias");
            LuaDLL.lua_pushcfunction(L, get_shadowNearPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowNearPlane");
            LuaDLL.lua_pushcfunction(L, set_shadowNearPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowNearPlane");
            LuaDLL.lua_pushcfunction(L, get_shadowSoftness);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowSoftness");
            LuaDLL.lua_pushcfunction(L, set_shadowSoftness);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowSoftness");
            LuaDLL.lua_pushcfunction(L, get_shadowSoftnessFade);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shadowSoftnessFade");
            LuaDLL.lua_pushcfunction(L, set_shadowSoftnessFade);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shadowSoftnessFade");
            LuaDLL.lua_pushcfunction(L, get_range);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_range");
            LuaDLL.lua_pushcfunction(L, set_range);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_range");
            LuaDLL.lua_pushcfunction(L, get_spotAngle);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_spotAngle");
            LuaDLL.lua_pushcfunction(L, set_spotAngle);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_spotAngle");
            LuaDLL.lua_pushcfunction(L, get_cookieSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cookieSize");
            LuaDLL.lua_pushcfunction(L, set_cookieSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cookieSize");
            LuaDLL.lua_pushcfunction(L, get_cookie);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cookie");
            LuaDLL.lua_pushcfunction(L, set_cookie);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cookie");
            LuaDLL.lua_pushcfunction(L, get_flare);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_flare");
            LuaDLL.lua_pushcfunction(L, set_flare);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_flare");
            LuaDLL.lua_pushcfunction(L, get_renderMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_renderMode");
            LuaDLL.lua_pushcfunction(L, set_renderMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_renderMode");
            LuaDLL.lua_pushcfunction(L, get_alreadyLightmapped);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_alreadyLightmapped");
            LuaDLL.lua_pushcfunction(L, set_alreadyLightmapped);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_alreadyLightmapped");
            LuaDLL.lua_pushcfunction(L, get_bakedIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bakedIndex");
            LuaDLL.lua_pushcfunction(L, set_bakedIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bakedIndex");
            // isBaked has only a getter entry, like commandBufferCount below; writing these from
            // Lua finds no set_ function in this table.
            LuaDLL.lua_pushcfunction(L, get_isBaked);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isBaked");
            LuaDLL.lua_pushcfunction(L, get_cullingMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cullingMask");
            LuaDLL.lua_pushcfunction(L, set_cullingMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cullingMask");
            LuaDLL.lua_pushcfunction(L, get_commandBufferCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_commandBufferCount");
            // The static pixelLightCount pair and GetLights are stored in the same table as the
            // instance wrappers; the difference is only which stack slot they read first.
            LuaDLL.lua_pushcfunction(L, get_pixelLightCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelLightCount");
            LuaDLL.lua_pushcfunction(L, set_pixelLightCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelLightCount");
            LuaDLL.lua_pushcfunction(L, AddCommandBuffer);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddCommandBuffer");
            LuaDLL.lua_pushcfunction(L, RemoveCommandBuffer);
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveCommandBuffer");
            LuaDLL.lua_pushcfunction(L, RemoveCommandBuffers);
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveCommandBuffers");
            LuaDLL.lua_pushcfunction(L, RemoveAllCommandBuffers);
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveAllCommandBuffers");
            LuaDLL.lua_pushcfunction(L, GetCommandBuffers);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCommandBuffers");
            LuaDLL.lua_pushcfunction(L, GetLights);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLights");
            // The filled table is handed to LuaStatic under the Light type, the key SetMtLink
            // later uses to fetch it back.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Light));
            // Pops one value, balancing the lua_newtable at the start of Register.
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            // Uses the same current metatable name as Register, so both phases refer to one name.
            LuaDLL.setCurrentMtName("Light_");
            // Pushes the class table that Register filled. It stays at the bottom of this method's
            // stack work and is referred to by negative indices below.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Light));
            // Only when GetClassMetatable reports success is the value it left on top attached, by
            // lua_setmetatable at -2, as the class table's metatable.
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Light)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Starts the table that scripts will see as Light: a name field, a __gc entry, and a
            // metatable filled in by createcstable.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Light");
            // The field is set to the literal "Light", while the package.loaded key below uses the
            // full "UnityEngine.Light".
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            // __gc is stored on this table, pointing at the shared LuaStatic.GameObjectGC handler.
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A third new table, to be filled by createcstable and then attached as the metatable
            // of the name/__gc table.
            LuaDLL.lua_newtable(L);
            // Fetches the Lua global createcstable, which is called with three arguments right
            // below.
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the value four slots down. As the stack grows, the three
            // copies are the class table, the name/__gc table and the third table, in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(classTable, nameTable, thirdTable) in protected mode, asking for
            // no results, so on success the stack is back to those three tables.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops the third table and sets it as the metatable of the name/__gc table, leaving
            // the class table and that table on the stack.
            LuaDLL.lua_setmetatable(L, -2);
            // package and package.loaded are pushed on top, so the name/__gc table is now at -3.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Storing the table in package.loaded means require("UnityEngine.Light") returns it
            // without searching for a module file.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Light");
            // The short global name is published only when the type mapper accepts "Light" as a
            // valid short name; otherwise scripts reach the table through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Light"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Light");
            }
            // Another copy of the name/__gc table is pushed for RegisterUserdataMetatable, which
            // receives the same Light type.
            LuaDLL.lua_pushvalue(L, -3);
            // Before this call the stack holds the class table, the name/__gc table, package,
            // package.loaded and this extra copy. The pop of five below matches that count.
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Light));
            // Clears the values this method pushed, so the caller's stack is left as it was on
            // entry.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
