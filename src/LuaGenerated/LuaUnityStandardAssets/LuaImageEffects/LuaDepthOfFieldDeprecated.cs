/*
 * Exposes the fields of a UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated component to Lua
 * as paired get_ and set_ C functions, and installs them into a Lua state. Every accessor reads
 * the component from stack slot 1 and raises a Lua error when that slot does not hold this
 * component type. A getter then pushes one field value and returns 1; a setter writes slot 2 into
 * the field and returns 0. Initialize is the single entry point and runs in phases: LUA_REGISTER
 * builds the method table and hands it to LuaStatic.RegisterClassTable, LUA_SET_MTLINK fetches
 * that class table again and publishes a companion table through package.loaded and, when allowed,
 * a global, and LUA_ADD_TYPE_NAME records the type with LuaStringToTypeMapper. A managed exception
 * inside an accessor is turned into a Lua error through LuaDLL.wlua_error rather than left to
 * propagate.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated.LuaUnityStandardAssets.LuaImageEffects
{
    /// <summary>
    /// All Lua-facing entry points are static methods that take only the lua_State pointer, which
    /// is the shape lua_pushcfunction is given in Register; nothing here depends on an instance of
    /// this class.
    /// </summary>
    public class LuaDepthOfFieldDeprecated
    {
        public LuaDepthOfFieldDeprecated() {}
        /// <summary>
        /// Points at the very same Dictionary instance as LuaStatic.objs, because assigning a
        /// class-typed value copies the reference, so entries added under either name are visible
        /// under both; readonly only stops this field from being repointed, not the dictionary from
        /// changing.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        /// <summary>
        /// Lua getter for quality. MonoPInvokeCallback marks the method as a callback invoked from
        /// native code, which ahead-of-time compiled Mono or IL2CPP builds need for any method
        /// handed to Lua as a function pointer; every accessor below carries it for the same
        /// reason. The enum is pushed as its underlying integer, so a Dof34QualitySetting member
        /// whose value is 1 reaches Lua as 1, and the 1 returned tells Lua one result is on the
        /// stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_quality(IntPtr L)
        {
            try
            {
                // The as cast yields null instead of throwing when slot 1 is empty or holds some
                // other object, so a wrong receiver lands in the nullobj branch below rather than
                // in the catch.
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                // A null o takes this branch; every accessor repeats this guard before touching a
                // field, so no field is read or written without a component of the right type.
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    // Records a traceback tagged "nullobj call" and then raises it with lua_error;
                    // the return 1 that follows keeps every path of the method ending in a result
                    // count.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The explicit int cast is what turns the enum into a value lua_pushinteger
                // accepts.
                LuaDLL.lua_pushinteger(L, (int)(o.quality));
                return 1;
            } catch (Exception e) 
            {
                // Any managed exception from GetObj, a cast or the field access is handed to
                // wlua_error, and its return value becomes the result count given back to Lua.
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Lua setter for quality: expects the component in slot 1 and the new value in slot 2,
        /// pushes nothing and therefore returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_quality(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer is cast straight to Dof34QualitySetting with no check that it names
                // a defined member, so passing 7 stores 7 whether or not the enum declares such a
                // member; under the standard Lua API a missing or non-numeric slot 2 reads as 0.
                o.quality = (UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated.Dof34QualitySetting)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for resolution, a DofResolution enum, pushed as its integer value in the same way
        /// as get_quality.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_resolution(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)(o.resolution));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for resolution; the integer in slot 2 becomes a DofResolution by a plain cast, so
        /// a value written here comes back unchanged from get_resolution.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_resolution(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.resolution = (UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated.DofResolution)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for the simpleTweakMode flag, pushed as a Lua boolean, so scripts receive true or
        /// false rather than a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_simpleTweakMode(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, (bool)(o.simpleTweakMode));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for simpleTweakMode; slot 2 is read as a boolean, not checked for type.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_simpleTweakMode(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false, so passing
                // 0 or an empty string turns the flag on, and leaving slot 2 out turns it off.
                o.simpleTweakMode = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for focalPoint; the float field is pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_focalPoint(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.focalPoint));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for focalPoint; slot 2 is read as a number and narrowed to the field's float
        /// type.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_focalPoint(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The narrowing means a Lua value of 0.1 is stored as the float nearest to it,
                // 0.100000001490116, and that is what get_focalPoint later returns; a missing or
                // non-numeric argument reads as 0 under the standard Lua API.
                o.focalPoint = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for smoothness, pushed as a Lua number from its float value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_smoothness(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.smoothness));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for smoothness; like every float setter here it narrows lua_tonumber's result to
        /// float and stores it without any range check.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_smoothness(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.smoothness = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for focalZDistance, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_focalZDistance(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.focalZDistance));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for focalZDistance; the number in slot 2 is narrowed to float and written
        /// directly to the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_focalZDistance(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.focalZDistance = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for focalZStartCurve, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_focalZStartCurve(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.focalZStartCurve));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for focalZStartCurve; slot 2 is converted with lua_tonumber and narrowed to
        /// float, so a string such as "2.5" that Lua can convert is accepted as 2.5.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_focalZStartCurve(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.focalZStartCurve = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for focalZEndCurve, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_focalZEndCurve(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.focalZEndCurve));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for focalZEndCurve, with the same number conversion and float narrowing as the
        /// other float setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_focalZEndCurve(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.focalZEndCurve = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for objectFocus; because the field holds an object reference rather than a
        /// number, it is handed to LuaStatic.AddGameObject2Lua instead of a primitive push, and one
        /// result is reported on both branches.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_objectFocus(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A null field is passed on as an explicit null, so Lua receives whatever
                // AddGameObject2Lua pushes for null; otherwise the Transform itself is handed
                // over.
                if (EqualityComparer<UnityEngine.Object>.Default.Equals((o.objectFocus), null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, (o.objectFocus));
                }
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for objectFocus; it accepts either an object in slot 2 or nothing at all.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_objectFocus(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // An absent or nil slot 2 clears the field to null; any other value is fetched
                // with Funcs.GetObj and cast to Transform.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The explicit cast throws InvalidCastException when slot 2 holds a different
                    // kind of object; the catch reports that to Lua as an error, and since the
                    // assignment never runs, objectFocus keeps its old value.
                    o.objectFocus = (UnityEngine.Transform)Funcs.GetObj(L, 2);

                }
                else
                {
                    o.objectFocus = null;
                }
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for focalSize, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_focalSize(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.focalSize));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for focalSize; the number in slot 2 is narrowed to float and stored as given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_focalSize(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.focalSize = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bluriness, whose type is the DofBlurriness enum; the Lua name matches the
        /// field name exactly, so scripts must call get_bluriness with that spelling.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bluriness(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)(o.bluriness));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bluriness; the integer in slot 2 is cast to DofBlurriness without checking
        /// that it is a declared member.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bluriness(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.bluriness = (UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated.DofBlurriness)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for maxBlurSpread, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maxBlurSpread(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.maxBlurSpread));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for maxBlurSpread; slot 2 is narrowed to float, and a non-numeric value reads as
        /// 0 under the standard Lua API.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maxBlurSpread(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.maxBlurSpread = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for foregroundBlurExtrude, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_foregroundBlurExtrude(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.foregroundBlurExtrude));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for foregroundBlurExtrude, using the same float conversion as the other numeric
        /// setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_foregroundBlurExtrude(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.foregroundBlurExtrude = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for dofBlurShader; the Shader reference goes out through AddGameObject2Lua, with
        /// an explicit null when the field is empty.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_dofBlurShader(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same null split as get_objectFocus: null and non-null fields are both passed to
                // AddGameObject2Lua, differing only in the argument.
                if (EqualityComparer<UnityEngine.Object>.Default.Equals((o.dofBlurShader), null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, (o.dofBlurShader));
                }
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for dofBlurShader; nil or no argument clears the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_dofBlurShader(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // A slot 2 object that is not a Shader makes the cast throw, which the catch
                    // turns into a Lua error while the field stays as it was.
                    o.dofBlurShader = (UnityEngine.Shader)Funcs.GetObj(L, 2);

                }
                else
                {
                    o.dofBlurShader = null;
                }
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for dofShader, following the same null handling as the other Shader getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_dofShader(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (EqualityComparer<UnityEngine.Object>.Default.Equals((o.dofShader), null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, (o.dofShader));
                }
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for dofShader; an absent or nil slot 2 stores null, and anything else must cast
        /// to Shader.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_dofShader(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    o.dofShader = (UnityEngine.Shader)Funcs.GetObj(L, 2);

                }
                else
                {
                    o.dofShader = null;
                }
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for the visualize flag, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_visualize(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, (bool)(o.visualize));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for visualize; slot 2 is read with Lua truthiness, so any value other than nil or
        /// false sets it true.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_visualize(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.visualize = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehDestination, pushed as the integer value of its BokehDestination enum.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehDestination(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)(o.bokehDestination));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehDestination; the integer in slot 2 is cast to the BokehDestination enum.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehDestination(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As with the other enum setters, no membership check is made, so a getter later
                // returns exactly the integer written here.
                o.bokehDestination = (UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated.BokehDestination)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for the bokeh flag, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokeh(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, (bool)(o.bokeh));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokeh; a missing slot 2 reads as false and clears the flag.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokeh(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.bokeh = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehSupport, pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehSupport(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, (bool)(o.bokehSupport));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehSupport; like every bool setter here it writes the field directly from
        /// lua_toboolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehSupport(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.bokehSupport = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehShader; the Shader reference or an explicit null is handed to
        /// AddGameObject2Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehShader(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (EqualityComparer<UnityEngine.Object>.Default.Equals((o.bokehShader), null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, (o.bokehShader));
                }
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehShader; nil clears it, and any other value must cast to Shader or the
        /// call ends in a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehShader(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    o.bokehShader = (UnityEngine.Shader)Funcs.GetObj(L, 2);

                }
                else
                {
                    o.bokehShader = null;
                }
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehTexture; the Texture2D reference or an explicit null goes out through
        /// AddGameObject2Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehTexture(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (EqualityComparer<UnityEngine.Object>.Default.Equals((o.bokehTexture), null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, (o.bokehTexture));
                }
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehTexture; nil or no argument clears the field.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehTexture(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The cast is to Texture2D specifically, so an object of another texture type
                    // in slot 2 throws and is reported as a Lua error rather than being stored.
                    o.bokehTexture = (UnityEngine.Texture2D)Funcs.GetObj(L, 2);

                }
                else
                {
                    o.bokehTexture = null;
                }
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehScale, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehScale(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.bokehScale));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehScale; the number in slot 2 is narrowed to float and stored without
        /// clamping.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehScale(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.bokehScale = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehIntensity, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehIntensity(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.bokehIntensity));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehIntensity, with the same float conversion as the other numeric setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehIntensity(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.bokehIntensity = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehThresholdContrast, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehThresholdContrast(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.bokehThresholdContrast));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehThresholdContrast; slot 2 is narrowed to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehThresholdContrast(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.bokehThresholdContrast = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehThresholdLuminance, pushed as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehThresholdLuminance(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (float)(o.bokehThresholdLuminance));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehThresholdLuminance; slot 2 is narrowed to float, and a missing argument
        /// reads as 0 under the standard Lua API.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehThresholdLuminance(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                o.bokehThresholdLuminance = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for bokehDownsample, an int field, pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bokehDownsample(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)(o.bokehDownsample));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for bokehDownsample; slot 2 is read as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bokehDownsample(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The explicit int cast makes the result fit the field, and no range check is made
                // here, so 0 or a negative number reaches bokehDownsample unchanged.
                o.bokehDownsample = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Getter for debugPass, an int field, pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_debugPass(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)(o.debugPass));
                return 1;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for debugPass; slot 2 is read as an integer and cast to int.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_debugPass(IntPtr L)
        {
            try
            {
                UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated o = Funcs.GetObj(L, 1) as UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated;
                if (EqualityComparer<UnityEngine.Object>.Default.Equals(o, null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Whatever integer arrives is stored as is; a non-numeric argument reads as 0
                // under the standard Lua API.
                o.debugPass = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) 
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Phase dispatcher called with one LuaInitializeType at a time; SetMtLink fetches the
        /// class table through LuaStatic.GetClassTable, and within this class only Register hands a
        /// table to RegisterClassTable, so the LUA_REGISTER phase has to run before LUA_SET_MTLINK.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            // A value matching none of the three cases falls through the switch and does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adds the component type to the shared LuaStringToTypeMapper instance, the
                    // same singleton SetMtLink asks through IsValidTypeShortName.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated));
                    break;
            }
        }
        /// <summary>
        /// Builds a table holding every accessor of this class under its own name and registers it
        /// as the class table for the component type. It has 27 get_/set_ pairs, 54 entries in all.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // Sets LuaDLL's current name to "DepthOfFieldDeprecated_" before any function is
            // stored; SetMtLink sets the same name before it starts.
            LuaDLL.setCurrentMtName("DepthOfFieldDeprecated_");
            
            // The new table sits on top of the stack; each push below places a function above it,
            // which puts the table at index -2 for the store that follows.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_quality);
            // Each pair of calls pushes a function and then stores it in the table at -2 under the
            // given key; the pattern holds only if the store pops the function, putting the table
            // back on top for the next pair, as the listing relies on.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_quality");
            LuaDLL.lua_pushcfunction(L, set_quality);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_quality");
            LuaDLL.lua_pushcfunction(L, get_resolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_resolution");
            LuaDLL.lua_pushcfunction(L, set_resolution);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_resolution");
            LuaDLL.lua_pushcfunction(L, get_simpleTweakMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_simpleTweakMode");
            LuaDLL.lua_pushcfunction(L, set_simpleTweakMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_simpleTweakMode");
            LuaDLL.lua_pushcfunction(L, get_focalPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_focalPoint");
            LuaDLL.lua_pushcfunction(L, set_focalPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_focalPoint");
            LuaDLL.lua_pushcfunction(L, get_smoothness);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_smoothness");
            LuaDLL.lua_pushcfunction(L, set_smoothness);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_smoothness");
            LuaDLL.lua_pushcfunction(L, get_focalZDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_focalZDistance");
            LuaDLL.lua_pushcfunction(L, set_focalZDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_focalZDistance");
            LuaDLL.lua_pushcfunction(L, get_focalZStartCurve);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_focalZStartCurve");
            LuaDLL.lua_pushcfunction(L, set_focalZStartCurve);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_focalZStartCurve");
            LuaDLL.lua_pushcfunction(L, get_focalZEndCurve);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_focalZEndCurve");
            LuaDLL.lua_pushcfunction(L, set_focalZEndCurve);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_focalZEndCurve");
            LuaDLL.lua_pushcfunction(L, get_objectFocus);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_objectFocus");
            LuaDLL.lua_pushcfunction(L, set_objectFocus);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_objectFocus");
            LuaDLL.lua_pushcfunction(L, get_focalSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_focalSize");
            LuaDLL.lua_pushcfunction(L, set_focalSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_focalSize");
            LuaDLL.lua_pushcfunction(L, get_bluriness);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bluriness");
            LuaDLL.lua_pushcfunction(L, set_bluriness);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bluriness");
            LuaDLL.lua_pushcfunction(L, get_maxBlurSpread);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxBlurSpread");
            LuaDLL.lua_pushcfunction(L, set_maxBlurSpread);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxBlurSpread");
            LuaDLL.lua_pushcfunction(L, get_foregroundBlurExtrude);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_foregroundBlurExtrude");
            LuaDLL.lua_pushcfunction(L, set_foregroundBlurExtrude);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_foregroundBlurExtrude");
            LuaDLL.lua_pushcfunction(L, get_dofBlurShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dofBlurShader");
            LuaDLL.lua_pushcfunction(L, set_dofBlurShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_dofBlurShader");
            LuaDLL.lua_pushcfunction(L, get_dofShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dofShader");
            LuaDLL.lua_pushcfunction(L, set_dofShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_dofShader");
            LuaDLL.lua_pushcfunction(L, get_visualize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_visualize");
            LuaDLL.lua_pushcfunction(L, set_visualize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_visualize");
            LuaDLL.lua_pushcfunction(L, get_bokehDestination);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehDestination");
            LuaDLL.lua_pushcfunction(L, set_bokehDestination);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehDestination");
            LuaDLL.lua_pushcfunction(L, get_bokeh);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokeh");
            LuaDLL.lua_pushcfunction(L, set_bokeh);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokeh");
            LuaDLL.lua_pushcfunction(L, get_bokehSupport);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehSupport");
            LuaDLL.lua_pushcfunction(L, set_bokehSupport);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehSupport");
            LuaDLL.lua_pushcfunction(L, get_bokehShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehShader");
            LuaDLL.lua_pushcfunction(L, set_bokehShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehShader");
            LuaDLL.lua_pushcfunction(L, get_bokehTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehTexture");
            LuaDLL.lua_pushcfunction(L, set_bokehTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehTexture");
            LuaDLL.lua_pushcfunction(L, get_bokehScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehScale");
            LuaDLL.lua_pushcfunction(L, set_bokehScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehScale");
            LuaDLL.lua_pushcfunction(L, get_bokehIntensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehIntensity");
            LuaDLL.lua_pushcfunction(L, set_bokehIntensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehIntensity");
            LuaDLL.lua_pushcfunction(L, get_bokehThresholdContrast);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehThresholdContrast");
            LuaDLL.lua_pushcfunction(L, set_bokehThresholdContrast);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehThresholdContrast");
            LuaDLL.lua_pushcfunction(L, get_bokehThresholdLuminance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehThresholdLuminance");
            LuaDLL.lua_pushcfunction(L, set_bokehThresholdLuminance);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehThresholdLuminance");
            LuaDLL.lua_pushcfunction(L, get_bokehDownsample);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bokehDownsample");
            LuaDLL.lua_pushcfunction(L, set_bokehDownsample);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bokehDownsample");
            LuaDLL.lua_pushcfunction(L, get_debugPass);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_debugPass");
            LuaDLL.lua_pushcfunction(L, set_debugPass);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_debugPass");

            // With all 54 entries stored, the table is handed to LuaStatic.RegisterClassTable for
            // the component type, which is where GetClassTable in SetMtLink later looks.
            LuaStatic.RegisterClassTable(L, typeof(UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated));

            // Removes one slot, the method table created above, so the caller's stack ends at the
            // depth it had on entry.
            LuaDLL.lua_pop(L, 1);
        }
        /// <summary>
        /// Links the registered class table into the Lua environment: it gives the class table its
        /// metatable if one exists, builds a named table with a __gc entry, gives that table a
        /// metatable filled by the Lua global createcstable, and publishes it under the full type
        /// name in package.loaded and, when permitted, as a global. The stack holds five extra
        /// slots at the end, and one pop clears them.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("DepthOfFieldDeprecated_");
            // Pushes the class table that Register stored; from here on it is the bottom slot of
            // this method's work.
            LuaStatic.GetClassTable(L, typeof(UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated));
            // When a class metatable is available it is pushed and attached to the class table at
            // -2, and lua_setmetatable pops it, so the stack again ends with the class table in
            // either branch.
            if (LuaStatic.GetClassMetatable(L, typeof(UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated))) 
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            // Stack: class table, new table T; T is the value later published to scripts.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "DepthOfFieldDeprecated");
            // Stores the short name "DepthOfFieldDeprecated" in T.name; lua_setfield pops the
            // string and leaves T on top.
            LuaDLL.lua_setfield(L, -2, "name");

            // T gets LuaStatic.GameObjectGC under "__gc"; in Lua that key only takes effect where
            // T itself serves as the metatable of a value.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            
            // Pushes a second table M, which becomes T's metatable below; stack: class table, T,
            // M.
            LuaDLL.lua_newtable(L);
            // Pushes the Lua global createcstable above M; stack: class table, T, M,
            // createcstable.
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue at -4 copies the slot three below the top, and since every copy moves
            // the window up one, the three calls push the class table, then T, then M, the
            // argument order createcstable receives.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable with those 3 arguments and keeps 0 results; the call and its
            // arguments leave the stack, restoring class table, T, M, and the pcall status is not
            // inspected.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes M the metatable of T and pops M, leaving class table and T.
            LuaDLL.lua_setmetatable(L, -2);
            
            // Pushes the package table and then package.loaded; stack: class table, T, package,
            // loaded.
            LuaDLL.lua_getglobal(L, "package"); 
            LuaDLL.lua_getfield(L, -1, "loaded"); 
            LuaDLL.lua_pushvalue(L, -3);
            // Stores a copy of T in package.loaded under the full type name, so a standard Lua
            // require with that name returns T without loading anything.
            LuaDLL.lua_setfield(L, -2, "UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated"); 

            // T also becomes the global DepthOfFieldDeprecated only when the mapper accepts that
            // short name; otherwise scripts reach it only through package.loaded under the full
            // name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("DepthOfFieldDeprecated"))
            {
                // The copy pushed here is consumed by lua_setglobal, so this branch leaves the
                // stack depth unchanged.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "DepthOfFieldDeprecated");
            } 

            // Pushes a further copy of T right before RegisterUserdataMetatable is called for the
            // component type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityStandardAssets.ImageEffects.DepthOfFieldDeprecated));
            // Pops the five slots left: class table, T, package, package.loaded and the copy of T,
            // so the method ends at the stack depth it started with.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
