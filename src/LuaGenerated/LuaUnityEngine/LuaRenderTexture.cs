/*
 * Exposes UnityEngine.RenderTexture to Lua as a table of C callbacks: property getters and setters
 * named get_X and set_X, static helpers, instance methods and a three-integer constructor. Each
 * callback reads its arguments from the Lua stack of the state L it is given, calls the Unity
 * member, pushes any result and returns how many Lua results it pushed (0 or 1). Instance
 * callbacks expect the RenderTexture at stack index 1 and raise a Lua error when that slot does
 * not resolve to one. Every callback except the constructor catches managed exceptions and hands
 * them to wlua_error. Initialize runs setup one phase per call: Register builds and stores the
 * function table, SetMtLink builds a named table with a __gc handler around it and publishes that
 * table in package.loaded and, when the mapper allows, as the global RenderTexture, and the third
 * phase records the type with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds only static members, and the Lua state pointer is passed into every method rather than
    /// stored. The same callbacks therefore serve whatever Lua state they are registered in.
    /// </summary>
    public class LuaRenderTexture
    {
        /// <summary>
        /// Refers to the same Dictionary instance as LuaStatic.objs, because Dictionary is a
        /// reference type. Entries added or removed through either name are seen through both.
        /// readonly fixes only the reference, not the contents.
        /// </summary>
        public readonly static Dictionary<long, object> objs = LuaStatic.objs;

        #region Register

        /// <summary>
        /// Getter for width; its only argument is the RenderTexture at index 1. GetObj resolves
        /// that slot to a managed object. The `as` cast turns anything that is not a RenderTexture,
        /// including nil, into null, and null takes the error branch. On success one integer is
        /// pushed and 1 is returned, so Lua sees exactly one result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_width(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    // The "nullobj call" text goes to traceback before lua_error raises the Lua
                    // error. A call on nil or on an object of another type therefore fails inside
                    // Lua instead of returning a value.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, arg0.width);
            }
            catch (System.Exception e)
            {
                // Any managed exception from GetObj or the Unity property is caught here.
                // wlua_error's return value becomes the callback's return value, so the exception
                // does not propagate out of the callback.
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter for width: index 1 is the texture and index 2 the new value. It returns 0 because
        /// it pushes nothing back to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_width(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Per the Lua C API, lua_tointeger yields 0 for a value that is neither a number
                // nor a numeric string. So set_width(rt, nil) or set_width(rt, "abc") writes width
                // 0 instead of failing at this step.
                arg0.width = (System.Int32)LuaDLL.lua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Height getter with the same shape as get_width: one texture argument, one integer result
        /// pushed with lua_pushinteger.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_height(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, arg0.height);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Height setter. The argument order is texture first, value second, as in every instance
        /// setter. set_height(rt, 256) therefore assigns 256.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_height(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A non-numeric value at index 2 becomes 0 through lua_tointeger, as in set_width.
                arg0.height = (System.Int32)LuaDLL.lua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Getter for the depth property, pushed as an integer. Any exception from Unity while
        /// reading it goes through the shared catch and wlua_error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_depth(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, arg0.depth);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter for depth: texture at index 1, integer at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_depth(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // An omitted second argument reads as 0 here, so set_depth(rt) stores depth 0
                // rather than raising an argument error.
                arg0.depth = (System.Int32)LuaDLL.lua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean getter; lua_pushboolean hands Lua a real boolean, not 0 or 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_isPowerOfTwo(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, arg0.isPowerOfTwo);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean setter for isPowerOfTwo: texture at index 1, flag at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_isPowerOfTwo(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truth rules: only nil and false give false. Passing
                // the number 0 or any string therefore sets the flag to true, and an omitted
                // argument sets it to false.
                arg0.isPowerOfTwo = LuaDLL.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Read-only from Lua. No set_sRGB callback exists, so Register binds only this getter
        /// under "get_sRGB".
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_sRGB(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, arg0.sRGB);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// The enum is pushed as its underlying integer. Lua code sees and compares numeric
        /// RenderTextureFormat values, not member names.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_format(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The (int) cast is what lets lua_pushinteger accept the enum value.
                LuaDLL.lua_pushinteger(L, (int)arg0.format);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter for format: texture at index 1, integer enum value at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_format(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The C# enum cast performs no range check. A number that matches no
                // RenderTextureFormat member is still passed to Unity as that value. Reading it
                // back with get_format returns the same integer.
                arg0.format = (UnityEngine.RenderTextureFormat)LuaDLL.lua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean getter for useMipMap, pushed as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_useMipMap(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, arg0.useMipMap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean setter for useMipMap; the value at index 2 is read with Lua truth rules.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_useMipMap(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // set_useMipMap(rt) with no second argument reads none as false and turns mip maps
                // off.
                arg0.useMipMap = LuaDLL.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean getter for autoGenerateMips.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_autoGenerateMips(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, arg0.autoGenerateMips);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean setter for autoGenerateMips; as with the other flags, 0 counts as true in Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_autoGenerateMips(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                arg0.autoGenerateMips = LuaDLL.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// The TextureDimension enum crosses to Lua as its integer value, the same convention as
        /// get_format.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_dimension(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)arg0.dimension);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter taking the dimension as an integer at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_dimension(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As with format, any integer is cast to TextureDimension without a check. An
                // unknown value reaches Unity unchanged, and any exception it throws is caught
                // below.
                arg0.dimension = (UnityEngine.Rendering.TextureDimension)LuaDLL.lua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean getter for isCubemap.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_isCubemap(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, arg0.isCubemap);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean setter for isCubemap, using Lua truth rules on index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_isCubemap(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                arg0.isCubemap = LuaDLL.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean getter for isVolume.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_isVolume(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, arg0.isVolume);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean setter for isVolume.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_isVolume(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                arg0.isVolume = LuaDLL.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer getter for volumeDepth.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_volumeDepth(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, arg0.volumeDepth);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer setter for volumeDepth; a missing or non-numeric argument becomes 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_volumeDepth(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                arg0.volumeDepth = (System.Int32)LuaDLL.lua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Integer getter for antiAliasing.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_antiAliasing(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, arg0.antiAliasing);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Integer setter for antiAliasing: texture at index 1, sample count at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_antiAliasing(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // set_antiAliasing(rt, "4") also works, because lua_tointeger converts numeric
                // strings.
                arg0.antiAliasing = (System.Int32)LuaDLL.lua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Boolean getter for enableRandomWrite.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_enableRandomWrite(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, arg0.enableRandomWrite);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Boolean setter for enableRandomWrite.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_enableRandomWrite(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                arg0.enableRandomWrite = LuaDLL.lua_toboolean(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Read-only buffer getter. The value goes through AddGameObject2Lua, the same helper used
        /// for texture results, rather than being converted to a Lua number or table.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_colorBuffer(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.AddGameObject2Lua(L, arg0.colorBuffer);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Read-only counterpart for the depth buffer, pushed the same way as get_colorBuffer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_depthBuffer(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.AddGameObject2Lua(L, arg0.depthBuffer);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static property, so no texture argument is read from the stack. The callback returns one
        /// result on every path that does not throw.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_active(IntPtr L)
        {
            try
            {
                // Unity's overloaded == on UnityEngine.Object also treats a destroyed object as
                // null. An active texture that has been destroyed takes the first branch. Both
                // branches push through AddGameObject2Lua.
                if (UnityEngine.RenderTexture.active == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, UnityEngine.RenderTexture.active);
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static setter, so the new active texture is at index 1, not 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_active(IntPtr L)
        {
            try
            {
                // nil or no argument clears the active texture. Any other value goes through a
                // direct cast rather than `as`: a non-RenderTexture throws InvalidCastException,
                // and the catch turns it into a Lua error instead of silently clearing the active
                // texture.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    UnityEngine.RenderTexture.active = (UnityEngine.RenderTexture)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    UnityEngine.RenderTexture.active = null;
                }
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static boolean getter; it reads no arguments from the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_enabled(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.RenderTexture.enabled);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static setter, so the flag is read from index 1, unlike the instance setters that read
        /// index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_enabled(IntPtr L)
        {
            try
            {
                // Lua truth rules apply: set_enabled(0) enables and set_enabled() disables.
                UnityEngine.RenderTexture.enabled = LuaDLL.lua_toboolean(L, 1);
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
            return 0;
        }

        /// <summary>
        /// Six-argument form: width, height, depth bits, format, read/write mode and antiAliasing
        /// at indices 1 to 6. The suffixed variants _2 to _5 each drop one more trailing parameter
        /// and call the matching Unity overload. The Lua caller picks the variant by name, because
        /// nothing here counts the arguments.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetTemporary(IntPtr L)
        {
            try
            {
                // Each local starts at 0 and is then overwritten. An absent trailing argument
                // reads as 0 from lua_tointeger, so GetTemporary(512, 512) reaches Unity as (512,
                // 512, 0, (RenderTextureFormat)0, (RenderTextureReadWrite)0, 0).
                System.Int32 arg0 = 0;
                arg0=(System.Int32)LuaDLL.lua_tointeger(L, 1);
                System.Int32 arg1 = 0;
                arg1=(System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Int32 arg2 = 0;
                arg2=(System.Int32)LuaDLL.lua_tointeger(L, 3);
                UnityEngine.RenderTextureFormat arg3 = (UnityEngine.RenderTextureFormat)0;
                // The format and read/write integers are cast to their enums without a range
                // check, the same as in set_format.
                arg3=(UnityEngine.RenderTextureFormat)LuaDLL.lua_tointeger(L, 4);
                UnityEngine.RenderTextureReadWrite arg4 = (UnityEngine.RenderTextureReadWrite)0;
                arg4=(UnityEngine.RenderTextureReadWrite)LuaDLL.lua_tointeger(L, 5);
                System.Int32 arg5 = 0;
                arg5=(System.Int32)LuaDLL.lua_tointeger(L, 6);
                
                UnityEngine.RenderTexture o = UnityEngine.RenderTexture.GetTemporary(arg0,arg1,arg2,arg3,arg4,arg5);
                // Both branches push through AddGameObject2Lua; the null case passes a literal
                // null. Lua gets whatever that helper pushes for null instead of the call failing
                // here.
                if (o == null)
                    {
                        LuaStatic.AddGameObject2Lua(L,null);
                    }
                    else 
                    {
                        LuaStatic.AddGameObject2Lua(L,o);
                    }
                // Unlike the property callbacks, the return is inside the try. The result is the
                // same: one pushed value on success, or wlua_error's value if anything above
                // throws.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Five-argument variant with width, height, depth, format and read/write mode. A sixth Lua
        /// argument, if given, is never read.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetTemporary_2(IntPtr L)
        {
            try
            {
                System.Int32 arg0 = 0;
                arg0=(System.Int32)LuaDLL.lua_tointeger(L, 1);
                System.Int32 arg1 = 0;
                arg1=(System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Int32 arg2 = 0;
                arg2=(System.Int32)LuaDLL.lua_tointeger(L, 3);
                UnityEngine.RenderTextureFormat arg3 = (UnityEngine.RenderTextureFormat)0;
                arg3=(UnityEngine.RenderTextureFormat)LuaDLL.lua_tointeger(L, 4);
                UnityEngine.RenderTextureReadWrite arg4 = (UnityEngine.RenderTextureReadWrite)0;
                arg4=(UnityEngine.RenderTextureReadWrite)LuaDLL.lua_tointeger(L, 5);
                
                // Calls Unity's five-parameter GetTemporary, which has no antiAliasing argument.
                UnityEngine.RenderTexture o = UnityEngine.RenderTexture.GetTemporary(arg0,arg1,arg2,arg3,arg4);
                if (o == null)
                    {
                        LuaStatic.AddGameObject2Lua(L,null);
                    }
                    else 
                    {
                        LuaStatic.AddGameObject2Lua(L,o);
                    }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Four-argument variant: width, height, depth and format at indices 1 to 4.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetTemporary_3(IntPtr L)
        {
            try
            {
                System.Int32 arg0 = 0;
                arg0=(System.Int32)LuaDLL.lua_tointeger(L, 1);
                System.Int32 arg1 = 0;
                arg1=(System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Int32 arg2 = 0;
                arg2=(System.Int32)LuaDLL.lua_tointeger(L, 3);
                UnityEngine.RenderTextureFormat arg3 = (UnityEngine.RenderTextureFormat)0;
                arg3=(UnityEngine.RenderTextureFormat)LuaDLL.lua_tointeger(L, 4);
                
                // GetTemporary_3(256, 256, 24, 0) passes format (RenderTextureFormat)0 and lets
                // Unity's four-parameter overload handle the rest.
                UnityEngine.RenderTexture o = UnityEngine.RenderTexture.GetTemporary(arg0,arg1,arg2,arg3);
                if (o == null)
                    {
                        LuaStatic.AddGameObject2Lua(L,null);
                    }
                    else 
                    {
                        LuaStatic.AddGameObject2Lua(L,o);
                    }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Three-argument variant taking width, height and depth bits.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetTemporary_4(IntPtr L)
        {
            try
            {
                System.Int32 arg0 = 0;
                arg0=(System.Int32)LuaDLL.lua_tointeger(L, 1);
                System.Int32 arg1 = 0;
                arg1=(System.Int32)LuaDLL.lua_tointeger(L, 2);
                System.Int32 arg2 = 0;
                arg2=(System.Int32)LuaDLL.lua_tointeger(L, 3);
                
                // GetTemporary_4(256, 256) leaves index 3 empty, so depth reads as 0 and is passed
                // as 0.
                UnityEngine.RenderTexture o = UnityEngine.RenderTexture.GetTemporary(arg0,arg1,arg2);
                if (o == null)
                    {
                        LuaStatic.AddGameObject2Lua(L,null);
                    }
                    else 
                    {
                        LuaStatic.AddGameObject2Lua(L,o);
                    }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Smallest variant, taking only width and height. For example, GetTemporary_5(128, 64)
        /// calls Unity's GetTemporary(128, 64).
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetTemporary_5(IntPtr L)
        {
            try
            {
                System.Int32 arg0 = 0;
                arg0=(System.Int32)LuaDLL.lua_tointeger(L, 1);
                System.Int32 arg1 = 0;
                arg1=(System.Int32)LuaDLL.lua_tointeger(L, 2);
                
                UnityEngine.RenderTexture o = UnityEngine.RenderTexture.GetTemporary(arg0,arg1);
                if (o == null)
                    {
                        LuaStatic.AddGameObject2Lua(L,null);
                    }
                    else 
                    {
                        LuaStatic.AddGameObject2Lua(L,o);
                    }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Static release of a temporary texture taken from index 1; it returns no results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ReleaseTemporary(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = null;
                // nil or no argument passes null to Unity's ReleaseTemporary. Any other
                // non-RenderTexture value fails the direct cast, and the catch turns that into a
                // Lua error.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.RenderTexture)LuaInterface.Funcs.GetObj(L, 1);
                }
                else 
                {
                    arg0 = null;
                }
                
                UnityEngine.RenderTexture.ReleaseTemporary(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Instance call that returns Unity's Create result to Lua as one boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int Create(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The returned bool is pushed as-is, so Lua sees true or false rather than an
                // error when creation does not succeed.
                System.Boolean o = arg0.Create();
                LuaDLL.lua_pushboolean(L,o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls Release on the texture and returns no results. It does not touch the objs
        /// dictionary or the Lua-side handle for the texture.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int Release(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                arg0.Release();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Instance query; IsCreated's bool becomes the single Lua result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int IsCreated(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                System.Boolean o = arg0.IsCreated();
                LuaDLL.lua_pushboolean(L,o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// No-argument form of DiscardContents. Extra Lua arguments after the texture are ignored;
        /// DiscardContents_2 is the form that reads two flags.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int DiscardContents(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                arg0.DiscardContents();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Two-flag form: booleans at indices 2 and 3, both read with Lua truth rules.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int DiscardContents_2(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Omitted flags read as false, so DiscardContents_2(rt) calls
                // DiscardContents(false, false), and DiscardContents_2(rt, 0, nil) calls
                // DiscardContents(true, false).
                System.Boolean arg1 = false;
                arg1=LuaDLL.lua_toboolean(L, 2);
                System.Boolean arg2 = false;
                arg2=LuaDLL.lua_toboolean(L, 3);
                
                arg0.DiscardContents(arg1,arg2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Forwards MarkRestoreExpected to the texture and returns no results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int MarkRestoreExpected(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                arg0.MarkRestoreExpected();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Forwards GenerateMips to the texture. Any exception Unity throws for a texture it cannot
        /// process comes back to Lua through wlua_error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GenerateMips(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                arg0.GenerateMips();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// The native pointer is passed to AddGameObject2Lua like the other object results, and one
        /// result is returned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetNativeDepthBufferPtr(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                IntPtr o = arg0.GetNativeDepthBufferPtr();
                LuaStatic.AddGameObject2Lua(L,o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Shader property name at index 2; the texture at index 1 is passed to Unity as the value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int SetGlobalShaderProperty(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.String arg1 = null;
                // lua_tostring converts a number argument to its string form in standard Lua, so a
                // numeric key is passed to Unity as text.
                arg1=(System.String)LuaDLL.lua_tostring(L, 2);
                
                arg0.SetGlobalShaderProperty(arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Instance query returning a Vector2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetTexelOffset(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.RenderTexture;
                if (arg0 == null) //nullObj
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                UnityEngine.Vector2 o = arg0.GetTexelOffset();
                // Written by WriteVector2ToLua instead of AddGameObject2Lua. The callback returns
                // 1, so what that helper writes is counted as one Lua result.
                LuaStatic.WriteVector2ToLua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Static query taking an optional texture at index 1 and returning one boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int SupportsStencil(IntPtr L)
        {
            try
            {
                UnityEngine.RenderTexture arg0 = null;
                // nil or none passes null to Unity's SupportsStencil. A value of another type
                // fails the direct cast and is caught below.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.RenderTexture)LuaInterface.Funcs.GetObj(L, 1);
                }
                else 
                {
                    arg0 = null;
                }
                
                System.Boolean o = UnityEngine.RenderTexture.SupportsStencil(arg0);
                LuaDLL.lua_pushboolean(L,o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Constructor callback: width, height and depth from indices 1 to 3, with missing ones
        /// read as 0. It has no try/catch, unlike the other callbacks, so wlua_error is not
        /// involved if these calls throw.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int RenderTexture(IntPtr L)
        {
            System.Int32 arg0 = 0;
            arg0=(System.Int32)LuaDLL.lua_tointeger(L, 1);
            System.Int32 arg1 = 0;
            arg1=(System.Int32)LuaDLL.lua_tointeger(L, 2);
            System.Int32 arg2 = 0;
            arg2=(System.Int32)LuaDLL.lua_tointeger(L, 3);
            
            UnityEngine.RenderTexture o = new UnityEngine.RenderTexture(arg0,arg1,arg2);
            // The new texture is pushed with AddGameObject2Lua, the same path GetTemporary uses
            // for its result.
            LuaStatic.AddGameObject2Lua(L,o);
            return 1;
        }
        #endregion

        /// <summary>
        /// Runs one setup phase per call, chosen by initializeType. A value not listed in the
        /// switch does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                // Register stores its table under typeof(RenderTexture) with RegisterClassTable.
                // SetMtLink reads it back under that type with GetClassTable, so the LUA_REGISTER
                // phase provides the table that SetMtLink works on.
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adds the type to the shared LuaStringToTypeMapper instance. SetMtLink
                    // consults that same instance through IsValidTypeShortName before creating a
                    // global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.RenderTexture));
                    break;
            }
        }
        
        /// <summary>
        /// Builds one table of callbacks on the stack, stores it by type, then pops the one table
        /// it pushed.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("RenderTexture_");
            LuaDLL.lua_newtable(L);
            // Each pair pushes a callback and stores it in the table under the given key. The
            // table is at -2 because the function was just pushed above it. The next pair reuses
            // -2, which addresses the table only because each store removes the function it
            // stored.
            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");
            LuaDLL.lua_pushcfunction(L, set_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_width");
            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
            LuaDLL.lua_pushcfunction(L, set_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_height");
            LuaDLL.lua_pushcfunction(L, get_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_depth");
            LuaDLL.lua_pushcfunction(L, set_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_depth");
            LuaDLL.lua_pushcfunction(L, get_isPowerOfTwo);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isPowerOfTwo");
            LuaDLL.lua_pushcfunction(L, set_isPowerOfTwo);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isPowerOfTwo");
            LuaDLL.lua_pushcfunction(L, get_sRGB);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sRGB");
            // The Lua key is the string literal, not the C# method name. Renaming a callback
            // changes nothing for Lua unless the matching key string changes too.
            LuaDLL.lua_pushcfunction(L, get_format);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_format");
            LuaDLL.lua_pushcfunction(L, set_format);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_format");
            LuaDLL.lua_pushcfunction(L, get_useMipMap);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useMipMap");
            LuaDLL.lua_pushcfunction(L, set_useMipMap);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useMipMap");
            LuaDLL.lua_pushcfunction(L, get_autoGenerateMips);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autoGenerateMips");
            LuaDLL.lua_pushcfunction(L, set_autoGenerateMips);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autoGenerateMips");
            LuaDLL.lua_pushcfunction(L, get_dimension);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dimension");
            LuaDLL.lua_pushcfunction(L, set_dimension);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_dimension");
            LuaDLL.lua_pushcfunction(L, get_isCubemap);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isCubemap");
            LuaDLL.lua_pushcfunction(L, set_isCubemap);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isCubemap");
            LuaDLL.lua_pushcfunction(L, get_isVolume);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isVolume");
            LuaDLL.lua_pushcfunction(L, set_isVolume);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isVolume");
            LuaDLL.lua_pushcfunction(L, get_volumeDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_volumeDepth");
            LuaDLL.lua_pushcfunction(L, set_volumeDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_volumeDepth");
            LuaDLL.lua_pushcfunction(L, get_antiAliasing);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_antiAliasing");
            LuaDLL.lua_pushcfunction(L, set_antiAliasing);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_antiAliasing");
            LuaDLL.lua_pushcfunction(L, get_enableRandomWrite);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_enableRandomWrite");
            LuaDLL.lua_pushcfunction(L, set_enableRandomWrite);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_enableRandomWrite");
            LuaDLL.lua_pushcfunction(L, get_colorBuffer);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_colorBuffer");
            LuaDLL.lua_pushcfunction(L, get_depthBuffer);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_depthBuffer");
            LuaDLL.lua_pushcfunction(L, get_active);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_active");
            LuaDLL.lua_pushcfunction(L, set_active);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_active");
            LuaDLL.lua_pushcfunction(L, get_enabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_enabled");
            LuaDLL.lua_pushcfunction(L, set_enabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_enabled");
            // All five GetTemporary variants are stored under separate keys, so Lua chooses the
            // overload by key name.
            LuaDLL.lua_pushcfunction(L, GetTemporary);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTemporary");
            LuaDLL.lua_pushcfunction(L, GetTemporary_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTemporary_2");
            LuaDLL.lua_pushcfunction(L, GetTemporary_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTemporary_3");
            LuaDLL.lua_pushcfunction(L, GetTemporary_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTemporary_4");
            LuaDLL.lua_pushcfunction(L, GetTemporary_5);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTemporary_5");
            LuaDLL.lua_pushcfunction(L, ReleaseTemporary);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReleaseTemporary");
            LuaDLL.lua_pushcfunction(L, Create);
            LuaDLL.wlua_setcfuncfield(L, -2, "Create");
            LuaDLL.lua_pushcfunction(L, Release);
            LuaDLL.wlua_setcfuncfield(L, -2, "Release");
            LuaDLL.lua_pushcfunction(L, IsCreated);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsCreated");
            LuaDLL.lua_pushcfunction(L, DiscardContents);
            LuaDLL.wlua_setcfuncfield(L, -2, "DiscardContents");
            LuaDLL.lua_pushcfunction(L, DiscardContents_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "DiscardContents_2");
            LuaDLL.lua_pushcfunction(L, MarkRestoreExpected);
            LuaDLL.wlua_setcfuncfield(L, -2, "MarkRestoreExpected");
            LuaDLL.lua_pushcfunction(L, GenerateMips);
            LuaDLL.wlua_setcfuncfield(L, -2, "GenerateMips");
            LuaDLL.lua_pushcfunction(L, GetNativeDepthBufferPtr);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetNativeDepthBufferPtr");
            LuaDLL.lua_pushcfunction(L, SetGlobalShaderProperty);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetGlobalShaderProperty");
            LuaDLL.lua_pushcfunction(L, GetTexelOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTexelOffset");
            LuaDLL.lua_pushcfunction(L, SupportsStencil);
            LuaDLL.wlua_setcfuncfield(L, -2, "SupportsStencil");
            // The constructor is stored under "RenderTexture", the same text as the type's short
            // name.
            LuaDLL.lua_pushcfunction(L, RenderTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "RenderTexture");
            // RegisterClassTable runs while the table is still on top of the stack, keyed by
            // typeof(RenderTexture). The pop that follows removes Register's own stack slot.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.RenderTexture));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Stack work below, with T for the new named table and M for its metatable. The stack
        /// starts with the class table, grows to [class, T, package, loaded, T] and is cleared by
        /// the final pop.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("RenderTexture_");
            // Stack is now [class]. The class table is looked up by the same type Register used.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.RenderTexture));
            // When GetClassMetatable returns true, lua_setmetatable pops the value on top and
            // makes it the class table's metatable. This leaves [class] again.
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.RenderTexture)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack becomes [class, T]. T is the table later placed in package.loaded and possibly
            // the global. The next steps set its "name" field to "RenderTexture" and its "__gc"
            // field to LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "RenderTexture");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Stack becomes [class, T, M]. M is still empty when createcstable receives it.
            LuaDLL.lua_newtable(L);
            // createcstable is looked up as a Lua global, so it must already be defined in this
            // state for the call to receive the three tables.
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each push of -4 copies a different slot because every push moves the earlier values
            // one step down. From [class, T, M, f], the first copies class, the second T and the
            // third M, giving the call f(class, T, M).
            LuaDLL.lua_pushvalue(L, -4);
LuaDLL.lua_pushvalue(L, -4);
LuaDLL.lua_pushvalue(L, -4);
            // Three arguments, zero results. A successful pcall removes f and its arguments,
            // leaving [class, T, M] for the setmetatable below.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);  // set metatable, by popping it off the *stack*

            LuaDLL.lua_getglobal(L, "package");  // push package table onto stack
            LuaDLL.lua_getfield(L, -1, "loaded"); // push package.loaded on *stack*
            // Stack here is [class, T, package, loaded], so -3 is T. It is stored as
            // package.loaded["UnityEngine.RenderTexture"], which means require of that name
            // returns T without running a loader.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.RenderTexture");
            // The global RenderTexture is created only when the mapper accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("RenderTexture"))
            {
                // -3 still points at T, because the setfield above removed the copy it used. The
                // setglobal here removes this copy in turn.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "RenderTexture");
            }
            // A fresh copy of T goes on top as the value RegisterUserdataMetatable works with for
            // this type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.RenderTexture));
            // Pops five slots: class, T, package, loaded and the copy of T pushed for
            // RegisterUserdataMetatable. That count matches the stack only if
            // RegisterUserdataMetatable leaves it as it found it.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
