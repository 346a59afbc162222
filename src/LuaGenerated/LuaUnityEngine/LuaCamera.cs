/*
 * Gives Lua scripts access to UnityEngine.Camera properties and methods through static callbacks
 * with the lua_CFunction shape. Each callback takes the Lua state pointer and returns how many
 * results it left on the Lua stack. Instance callbacks take the camera from stack slot 1 with
 * Funcs.GetObj and read any argument from slot 2 or 3. Each then performs the one Camera member it
 * wraps and pushes the result with LuaDLL or LuaStatic helpers. A missing or non-Camera receiver
 * is raised as a 'nullobj call' error, and a .NET exception is turned into a Lua error by
 * LuaDLL.wlua_error. Initialize runs once per loading phase: Register builds the name-to-callback
 * table, SetMtLink wires the metatables and publishes the module, and the last phase records the
 * Camera type with LuaStringToTypeMapper.
 */
namespace LuaGenerated.LuaUnityEngine
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    using UnityEngine;

    /// <summary>
    /// Holds only static members, and Lua reaches each callback by the name Register stores it
    /// under. The int each callback returns is the count of values it pushed for Lua: 1 for getters
    /// and value-returning methods, 0 for setters and void methods, and 3 for the two XYZ
    /// coordinate methods.
    /// </summary>
    public class LuaCamera
    {
        /// <summary>
        /// No state is kept per instance because every binding is static, so this constructor has
        /// nothing to set up.
        /// </summary>
        public LuaCamera() { }

        /// <summary>
        /// Returns Camera.allCameras to Lua as a new table with integer keys starting at 1. This is
        /// a static property, so slot 1 is not read and no receiver check is needed. With two
        /// cameras the table holds keys 1 and 2 and the callback returns 1 for the table. With no
        /// cameras an empty table is returned rather than nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_allCameras(IntPtr L)
        {
            // The try block spans the whole body so that an exception thrown anywhere in it
            // becomes a Lua error through wlua_error instead of leaving the callback as a .NET
            // exception.
            try
            {
                int count = 0;
                // The result table is pushed first and stays one slot below each key/value pair
                // built in the loop, which is why lua_settable addresses it at -3.
                LuaDLL.lua_newtable(L);

                // Camera.allCameras is read once, and the foreach walks the array it returns.
                foreach (UnityEngine.Camera v in UnityEngine.Camera.allCameras)
                {
                    // Unity overloads == for its objects so that a destroyed camera compares equal
                    // to null. An entry in that state is therefore pushed as a plain null rather
                    // than as the destroyed object.
                    if (v == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, v);
                    }

                    // The count is incremented before it is pushed, so the first camera lands
                    // under key 1, as Lua sequences expect, instead of 0.
                    count++;
                    // The value is already on the stack, so the key goes on top of it.
                    // lua_insert(L, -2) then moves the key below the value, and lua_settable(L,
                    // -3) pops both and stores table[key] = value, leaving only the table behind.
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                // Only the table remains above the arguments, so one result is reported.
                return 1;
            }
            catch (Exception e)
            {
                // Whatever wlua_error returns becomes this callback's result, so the Lua caller
                // sees the exception as a Lua error.
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the static Camera.current, the camera Unity is rendering with at the moment of
        /// the call, or null outside rendering. The property is read twice, once for the test and
        /// once for the push. The explicit null branch makes a destroyed camera reach Lua as null
        /// as well.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_current(IntPtr L)
        {
            try
            {
                // The test relies on Unity's overloaded ==, so a destroyed object also takes the
                // null branch.
                if (UnityEngine.Camera.current == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, UnityEngine.Camera.current);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the static Camera.main with the same null handling as get_current. Unity returns
        /// null when no enabled camera is tagged as the main camera, and Lua then receives the null
        /// push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_main(IntPtr L)
        {
            try
            {
                if (UnityEngine.Camera.main == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, UnityEngine.Camera.main);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Read-only getter for the rendering path Unity actually uses. The enum is pushed as its
        /// underlying integer, so Lua compares it against numbers rather than names. The writable
        /// counterpart is the renderingPath pair further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_actualRenderingPath(IntPtr L)
        {
            try
            {
                // The receiver is expected in slot 1. The as-cast yields null both when slot 1
                // holds nothing and when it holds an object of another type, so both cases reach
                // the same 'nullobj call' error below.
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    // LuaStatic.traceback is given the message 'nullobj call', and lua_error then
                    // raises the error to the Lua caller. Every instance callback in this class
                    // repeats this guard.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The enum is cast to int before pushing, because lua_pushinteger takes an integer
                // and Lua has no notion of C# enums.
                LuaDLL.lua_pushinteger(L, (int)v.actualRenderingPath);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the camera's aspect ratio, width divided by height. A 1920 by 1080 view gives
        /// about 1.7778. The float is widened to Lua's double on the way out, so no precision is
        /// lost.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_aspect(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.aspect);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes aspect from slot 2. Setters push nothing and return 0, so a Lua call to them
        /// yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_aspect(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Lua numbers are doubles and the property is a float, so the value is narrowed.
                // For example, 0.1 is stored as the nearest float, about 0.100000001. As in the
                // Lua C API, lua_tonumber gives 0 for a value that is not a number, so a missing
                // argument sets the aspect to 0.
                v.aspect = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Color is a struct, so it is boxed when passed to AddGameObject2Lua. Lua receives
        /// whatever that helper makes of a boxed Color, and set_backgroundColor expects the same
        /// kind of value back in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_backgroundColor(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.AddGameObject2Lua(L, v.backgroundColor);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets backgroundColor from slot 2, with nil meaning a zeroed colour. The value from slot
        /// 2 must unbox to Color: any other object makes the cast throw InvalidCastException, which
        /// the catch turns into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_backgroundColor(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_isnoneornil covers both an absent second argument and an explicit nil, so
                // both take the else branch.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    v.backgroundColor = (UnityEngine.Color)Funcs.GetObj(L, 2);
                }
                else
                {
                    // new Color() has r, g, b and a all at 0, so nil sets fully transparent black.
                    v.backgroundColor = new UnityEngine.Color();
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the camera-to-world Matrix4x4 boxed through AddGameObject2Lua, the same path used
        /// for colours. Only a getter is bound here; the opposite-direction matrix,
        /// worldToCameraMatrix, has both a getter and a setter below.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_cameraToWorldMatrix(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.AddGameObject2Lua(L, v.cameraToWorldMatrix);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes clearFlags as the integer value of the CameraClearFlags enum.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_clearFlags(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)v.clearFlags);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes clearFlags from the integer in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_clearFlags(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The integer is cast straight to CameraClearFlags, so Lua must pass the enum's
                // numeric value. A C# enum cast accepts any int, including ones that name no
                // member, and such a value is handed to Unity as it is.
                v.clearFlags = (UnityEngine.CameraClearFlags)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the layer bitmask, in which bit n set means layer n is drawn. Layers 0 and 8
        /// alone give 1 + 256 = 257. A mask with every bit set reads back as -1, because the int is
        /// signed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_cullingMask(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, v.cullingMask);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores the int from slot 2 as the new mask without change. To hide layer 8 from a camera
        /// that shows every layer, Lua passes -1 minus 256, which is -257.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_cullingMask(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.cullingMask = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes depth, the float Unity uses to order cameras. A camera with a lower depth is
        /// drawn before one with a higher depth.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_depth(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.depth);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes depth from slot 2 after narrowing the Lua double to float, in the same way as
        /// set_aspect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_depth(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.depth = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes depthTextureMode as its integer value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_depthTextureMode(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)v.depthTextureMode);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes depthTextureMode from slot 2. DepthTextureMode is a flags enum, so Lua can
        /// combine modes by adding their distinct bit values before passing the sum.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_depthTextureMode(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.depthTextureMode = (UnityEngine.DepthTextureMode)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes eventMask, a layer bitmask with the same bit-per-layer layout as cullingMask.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_eventMask(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, v.eventMask);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores the int from slot 2 as eventMask without change. As with cullingMask, -1 selects
        /// every layer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_eventMask(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.eventMask = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes farClipPlane, the far limit of the view in world units, widened to a double.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_farClipPlane(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.farClipPlane);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes farClipPlane from slot 2, narrowing it to float as the other float setters do.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_farClipPlane(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.farClipPlane = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes fieldOfView in degrees, measured vertically.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_fieldOfView(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.fieldOfView);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes fieldOfView from slot 2 as a float. A missing argument reads as 0 in the same way
        /// as for set_aspect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_fieldOfView(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.fieldOfView = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the hdr flag as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_hdr(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, v.hdr);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes hdr from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_hdr(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_toboolean follows Lua truthiness: only nil and false give false. Passing 0
                // therefore turns HDR on, while an absent argument counts as nil and turns it off.
                v.hdr = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Copies the camera's per-layer cull distances into a new Lua table, with array index 0
        /// under key 1. Editing that table later has no effect on the camera, because it is a
        /// separate Lua value; set_layerCullDistances has to be called to write changes back.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_layerCullDistances(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                int count = 0;
                LuaDLL.lua_newtable(L);

                // Each float is pushed as the value first, then the incremented count as the key,
                // and then the same insert and settable sequence as in get_allCameras stores it.
                foreach (float v1 in v.layerCullDistances)
                {
                    LuaDLL.lua_pushnumber(L, v1);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Replaces layerCullDistances with the numbers in the table at slot 2, built up in a List
        /// and assigned as one array.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_layerCullDistances(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                List<float> ret1 = new List<float>();
                // lua_objlen gives the table's sequence length. For {50, 0, 100} it is 3, and the
                // loop reads keys 1, 2 and 3 into list positions 0, 1 and 2. A table with no
                // sequence part gives 0, and an empty array is assigned.
                int a1 = LuaDLL.lua_objlen(L, 2);

                for (int i = 0; i < a1; i++)
                {
                    float b1 = 0f;

                    // The key is i + 1 because Lua tables count from 1 while the loop counts from
                    // 0. lua_gettable pops that key and pushes table[key] in its place.
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    b1 = (float)LuaDLL.lua_tonumber(L, -1);
                    // Popping the fetched value returns the stack to the height it had before this
                    // iteration. Without this pop, every element would leave one slot behind.
                    LuaDLL.lua_pop(L, 1);
                    ret1.Add(b1);
                }

                v.layerCullDistances = ret1.ToArray();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes layerCullSpherical as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_layerCullSpherical(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, v.layerCullSpherical);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes layerCullSpherical from slot 2 using Lua truthiness, so 0 counts as true.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_layerCullSpherical(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.layerCullSpherical = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes nearClipPlane, the near limit of the view in world units.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_nearClipPlane(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.nearClipPlane);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes nearClipPlane from slot 2 after narrowing it to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_nearClipPlane(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.nearClipPlane = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes whether the camera uses an orthographic projection.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_orthographic(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, v.orthographic);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Switches the projection mode from slot 2. The truthiness rule is the same as in set_hdr,
        /// so only nil, false or a missing argument select perspective.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_orthographic(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.orthographic = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes orthographicSize, half the vertical extent of the view in world units when the
        /// camera is orthographic.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_orthographicSize(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.orthographicSize);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes orthographicSize from slot 2. A value of 5 makes the orthographic view 10 world
        /// units tall.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_orthographicSize(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.orthographicSize = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Read-only getter that pushes the camera's height in pixels as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pixelHeight(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, v.pixelHeight);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the rectangle in pixels through WriteRectToLua rather than the boxed-object path
        /// used for colours and matrices. Lua therefore sees the shape that helper writes, and
        /// set_pixelRect reads the same shape back with ReadRectFromLua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pixelRect(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteRectToLua(L, v.pixelRect);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the camera's rectangle in pixels from slot 2. It is parsed by
        /// LuaStatic.ReadRectFromLua, the counterpart of the writer used in get_pixelRect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pixelRect(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Rect ret1;
                ret1 = new UnityEngine.Rect();
                ret1 = LuaStatic.ReadRectFromLua(L, 2);

                v.pixelRect = ret1;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Read-only getter that pushes the camera's width in pixels as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pixelWidth(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, v.pixelWidth);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes projectionMatrix boxed through AddGameObject2Lua, like the other matrices in this
        /// class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_projectionMatrix(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.AddGameObject2Lua(L, v.projectionMatrix);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns projectionMatrix from slot 2, with nil meaning a zeroed matrix. The slot must
        /// unbox to Matrix4x4; any other object throws InvalidCastException, which is reported
        /// through wlua_error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_projectionMatrix(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    v.projectionMatrix = (UnityEngine.Matrix4x4)Funcs.GetObj(L, 2);
                }
                else
                {
                    // new Matrix4x4() has all 16 entries at 0, not the identity, so passing nil
                    // sets a zero matrix. ResetProjectionMatrix is the separate callback that
                    // returns the camera to the projection Unity computes itself.
                    v.projectionMatrix = new UnityEngine.Matrix4x4();
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes rect, the viewport in normalized coordinates where 0 to 1 spans the screen. The
        /// left half of the screen, for example, is x 0, y 0, width 0.5, height 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_rect(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteRectToLua(L, v.rect);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets the normalized viewport from the rectangle in slot 2, read with the same helper as
        /// set_pixelRect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_rect(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Rect ret1;
                ret1 = new UnityEngine.Rect();
                ret1 = LuaStatic.ReadRectFromLua(L, 2);

                v.rect = ret1;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the requested renderingPath as an integer. actualRenderingPath above reports the
        /// path Unity ends up using.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_renderingPath(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)v.renderingPath);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes renderingPath from slot 2 by casting the integer directly to RenderingPath.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_renderingPath(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.renderingPath = (UnityEngine.RenderingPath)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes stereoConvergence as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_stereoConvergence(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.stereoConvergence);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes stereoConvergence from slot 2 after narrowing it to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_stereoConvergence(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.stereoConvergence = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Read-only getter that pushes stereoEnabled as a Lua boolean; no setter is bound for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_stereoEnabled(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, v.stereoEnabled);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes stereoSeparation as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_stereoSeparation(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, v.stereoSeparation);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes stereoSeparation from slot 2 after narrowing it to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_stereoSeparation(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.stereoSeparation = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the camera's RenderTexture target, or null when it has none. As in get_current,
        /// the explicit branch sends a destroyed texture to Lua as null too.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_targetTexture(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (v.targetTexture == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, v.targetTexture);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets or clears the render target. Nil or an absent argument assigns null, which makes
        /// Unity render the camera to the screen again. An object in slot 2 that is not a
        /// RenderTexture makes the reference cast throw InvalidCastException.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_targetTexture(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    v.targetTexture = (UnityEngine.RenderTexture)Funcs.GetObj(L, 2);
                }
                else
                {
                    v.targetTexture = null;
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes transparencySortMode as its integer value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_transparencySortMode(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)v.transparencySortMode);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes transparencySortMode from slot 2 by casting the integer directly to
        /// TransparencySortMode.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_transparencySortMode(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.transparencySortMode = (UnityEngine.TransparencySortMode)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes useOcclusionCulling as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_useOcclusionCulling(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, v.useOcclusionCulling);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes useOcclusionCulling from slot 2 using Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_useOcclusionCulling(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.useOcclusionCulling = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Read-only getter that pushes the camera's velocity through WriteVector3ToLua, the writer
        /// used for every Vector3 result in this class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_velocity(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteVector3ToLua(L, v.velocity);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes worldToCameraMatrix boxed through AddGameObject2Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_worldToCameraMatrix(IntPtr L)
        {
            try
            {
                object objv = Funcs.GetObj(L, 1);
                UnityEngine.Camera v = objv as UnityEngine.Camera;

                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.AddGameObject2Lua(L, v.worldToCameraMatrix);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns worldToCameraMatrix from slot 2. Nil sets the all-zero matrix, as in
        /// set_projectionMatrix. ResetWorldToCameraMatrix is the callback that hands control of
        /// this matrix back to Unity.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_worldToCameraMatrix(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    v.worldToCameraMatrix = (UnityEngine.Matrix4x4)Funcs.GetObj(L, 2);
                }
                else
                {
                    v.worldToCameraMatrix = new UnityEngine.Matrix4x4();
                }

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads a Vector4 clip plane from slot 2 with ReadVector4FromLua and passes it to
        /// Camera.CalculateObliqueMatrix. The resulting Matrix4x4 is pushed through the same
        /// boxed-object path get_projectionMatrix uses, as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CalculateObliqueMatrix(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector4 ret1;
                ret1 = new UnityEngine.Vector4();
                UnityEngine.Vector4 a1;
                a1 = new UnityEngine.Vector4();
                a1 = LuaStatic.ReadVector4FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Matrix4x4 ret = v.CalculateObliqueMatrix(ret1);
                LuaStatic.AddGameObject2Lua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls Camera.CopyFrom with the camera in slot 2 as the source, and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CopyFrom(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Camera ret1 = null;

                // Nil or an absent argument sends null to Camera.CopyFrom. A non-Camera object
                // makes the reference cast throw InvalidCastException, which becomes a Lua error
                // through wlua_error.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    ret1 = (UnityEngine.Camera)Funcs.GetObj(L, 2);
                }
                else
                {
                    ret1 = null;
                }

                v.CopyFrom(ret1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Renders the camera once on request by calling Camera.Render. It takes no argument beyond
        /// the receiver and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Render(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.Render();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Renders into the Cubemap from slot 2 (or null for nil) with the integer face mask from
        /// slot 3. Bit i of the mask selects cubemap face i, so 63 selects all six faces. The bool
        /// Unity returns is pushed as the one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RenderToCubemap(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Cubemap ret1 = null;

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    ret1 = (UnityEngine.Cubemap)Funcs.GetObj(L, 2);
                }
                else
                {
                    ret1 = null;
                }

                int a1 = 0;
                // As in the Lua C API, lua_tointeger yields 0 for an absent argument, so leaving
                // out slot 3 passes a face mask of 0.
                a1 = LuaDLL.lua_tointeger(L, 3);

                bool r = v.RenderToCubemap(ret1, a1);
                LuaDLL.lua_pushboolean(L, r);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls Camera.ResetAspect on the receiver, so that aspect is again derived from the
        /// screen or target size after an earlier set_aspect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ResetAspect(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.ResetAspect();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls Camera.ResetProjectionMatrix. This is how a script undoes a matrix it assigned
        /// with set_projectionMatrix, including the zero matrix that a nil assignment sets.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ResetProjectionMatrix(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.ResetProjectionMatrix();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls Camera.ResetReplacementShader with no arguments and returns nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ResetReplacementShader(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.ResetReplacementShader();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls Camera.ResetWorldToCameraMatrix, undoing a matrix given to
        /// set_worldToCameraMatrix.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ResetWorldToCameraMatrix(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                v.ResetWorldToCameraMatrix();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Turns the point in slot 2, in screen pixels, into a Ray through that pixel. Ray is a
        /// struct and is pushed boxed through AddGameObject2Lua, unlike the Vector3 results below,
        /// which go through WriteVector3ToLua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ScreenPointToRay(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Ray ret = v.ScreenPointToRay(ret1);
                LuaStatic.AddGameObject2Lua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Converts a pixel position to viewport coordinates. On an 800 by 600 camera, x 400 and y
        /// 300 map to 0.5 and 0.5.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ScreenToViewportPoint(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Vector3 ret = v.ScreenToViewportPoint(ret1);
                LuaStatic.WriteVector3ToLua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Converts a screen point to world space. The input's z is the distance from the camera in
        /// world units, which places the result along the ray through that pixel.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ScreenToWorldPoint(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Vector3 ret = v.ScreenToWorldPoint(ret1);
                LuaStatic.WriteVector3ToLua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Builds a Ray from a viewport point in slot 2, where 0 to 1 spans the camera rect; it is
        /// pushed boxed like ScreenPointToRay's result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ViewportPointToRay(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Ray ret = v.ViewportPointToRay(ret1);
                LuaStatic.AddGameObject2Lua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Inverse of ScreenToViewportPoint. On an 800 by 600 camera, viewport 0.5 and 0.5 map back
        /// to pixels 400 and 300.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ViewportToScreenPoint(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Vector3 ret = v.ViewportToScreenPoint(ret1);
                LuaStatic.WriteVector3ToLua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Converts a viewport point to world space, using z as the distance from the camera in the
        /// same way as ScreenToWorldPoint.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ViewportToWorldPoint(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Vector3 ret = v.ViewportToWorldPoint(ret1);
                LuaStatic.WriteVector3ToLua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Projects a world position to screen pixels. The result's z is the distance from the
        /// camera in world units, and the whole result is returned as one vector value written by
        /// WriteVector3ToLua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WorldToScreenPoint(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Vector3 ret = v.WorldToScreenPoint(ret1);
                LuaStatic.WriteVector3ToLua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Projects a world position to viewport coordinates. A point at the centre of the view
        /// gives x 0.5 and y 0.5.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WorldToViewportPoint(IntPtr L)
        {
            try
            {
                object objs = Funcs.GetObj(L, 1);

                UnityEngine.Camera v = objs as UnityEngine.Camera;
                if (v == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 ret1;
                ret1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 a1;
                a1 = new UnityEngine.Vector3();
                a1 = LuaStatic.ReadVector3FromLua(L, 2);
                ret1 = a1;

                UnityEngine.Vector3 ret = v.WorldToViewportPoint(ret1);
                LuaStatic.WriteVector3ToLua(L, ret);

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same projection as WorldToScreenPoint, but x, y and z are pushed as three separate
        /// numbers, and returning 3 gives Lua three results. A script can then write local x, y, z
        /// = ... without creating a vector value. There is no try block here; Register binds the
        /// Lua name to extra_WorldToScreenPointXYZ, which supplies the exception handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WorldToScreenPointXYZ(IntPtr L)
        {
            object objs = Funcs.GetObj(L, 1);
            UnityEngine.Camera self = objs as UnityEngine.Camera;

            if (self == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }

            UnityEngine.Vector3 a1 = LuaStatic.ReadVector3FromLua(L, 2);
            UnityEngine.Vector3 ret = self.WorldToScreenPoint(a1);

            // The push order sets the result order in Lua: x is the first returned value and z the
            // last.
            LuaDLL.lua_pushnumber(L, ret.x);
            LuaDLL.lua_pushnumber(L, ret.y);
            LuaDLL.lua_pushnumber(L, ret.z);

            return 3;
        }

        /// <summary>
        /// Viewport counterpart of WorldToScreenPointXYZ, pushing three numbers with the same order
        /// and the same reliance on an extra_ wrapper for exception handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int WorldToViewportPointXYZ(IntPtr L)
        {
            object objs = Funcs.GetObj(L, 1);
            UnityEngine.Camera self = objs as UnityEngine.Camera;

            if (self == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }

            UnityEngine.Vector3 a1 = LuaStatic.ReadVector3FromLua(L, 2);
            UnityEngine.Vector3 ret = self.WorldToViewportPoint(a1);

            LuaDLL.lua_pushnumber(L, ret.x);
            LuaDLL.lua_pushnumber(L, ret.y);
            LuaDLL.lua_pushnumber(L, ret.z);

            return 3;
        }

        /// <summary>
        /// Wraps WorldToScreenPointXYZ in the try and catch that the other callbacks have inline.
        /// Its return value is either the 3 results of the wrapped call or wlua_error's result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_WorldToScreenPointXYZ(IntPtr L)
        {
            try
            {
                return LuaCamera.WorldToScreenPointXYZ(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Exception-handling wrapper for WorldToViewportPointXYZ, built the same way as
        /// extra_WorldToScreenPointXYZ.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_WorldToViewportPointXYZ(IntPtr L)
        {
            try
            {
                return LuaCamera.WorldToViewportPointXYZ(L);
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Dispatches on the loading phase; a phase value not listed does nothing. SetMtLink works
        /// on the Camera class table, which within this file only Register stores, so for this type
        /// the register phase comes before the metatable-link phase.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
                    // Records typeof(UnityEngine.Camera) with the LuaStringToTypeMapper singleton.
                    // The same singleton is asked in SetMtLink whether 'Camera' is a valid short
                    // name.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Camera));
                    break;
            }
        }

        /// <summary>
        /// Builds one Lua table that maps each exposed name to its callback and stores it as the
        /// class table for Camera. Names match the C# method names, with get_ and set_ marking
        /// property accessors. The two XYZ names are the exception: they lead to the extra_
        /// wrappers.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // The current name is set to 'Camera_' before any table work; SetMtLink sets the same
            // name before its own work.
            LuaDLL.setCurrentMtName("Camera_");
            // The new table is on top at -1. Each lua_pushcfunction below pushes the function
            // above it, so the table sits at -2 for every wlua_setcfuncfield call.
            LuaDLL.lua_newtable(L);

            // Static members such as allCameras, current and main are stored in the same table as
            // instance accessors. They differ only in whether they read slot 1.
            LuaDLL.lua_pushcfunction(L, get_allCameras);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_allCameras");

            LuaDLL.lua_pushcfunction(L, get_current);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_current");

            LuaDLL.lua_pushcfunction(L, get_main);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_main");

            LuaDLL.lua_pushcfunction(L, get_actualRenderingPath);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_actualRenderingPath");

            LuaDLL.lua_pushcfunction(L, get_aspect);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_aspect");

            LuaDLL.lua_pushcfunction(L, set_aspect);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_aspect");

            LuaDLL.lua_pushcfunction(L, get_backgroundColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_backgroundColor");

            LuaDLL.lua_pushcfunction(L, set_backgroundColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_backgroundColor");

            LuaDLL.lua_pushcfunction(L, get_cameraToWorldMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cameraToWorldMatrix");

            LuaDLL.lua_pushcfunction(L, get_clearFlags);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clearFlags");

            LuaDLL.lua_pushcfunction(L, set_clearFlags);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_clearFlags");

            LuaDLL.lua_pushcfunction(L, get_cullingMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cullingMask");

            LuaDLL.lua_pushcfunction(L, set_cullingMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cullingMask");

            LuaDLL.lua_pushcfunction(L, get_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_depth");

            LuaDLL.lua_pushcfunction(L, set_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_depth");

            LuaDLL.lua_pushcfunction(L, get_depthTextureMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_depthTextureMode");

            LuaDLL.lua_pushcfunction(L, set_depthTextureMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_depthTextureMode");

            LuaDLL.lua_pushcfunction(L, get_eventMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_eventMask");

            LuaDLL.lua_pushcfunction(L, set_eventMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_eventMask");

            LuaDLL.lua_pushcfunction(L, get_farClipPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_farClipPlane");

            LuaDLL.lua_pushcfunction(L, set_farClipPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_farClipPlane");

            LuaDLL.lua_pushcfunction(L, get_fieldOfView);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fieldOfView");

            LuaDLL.lua_pushcfunction(L, set_fieldOfView);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fieldOfView");

            LuaDLL.lua_pushcfunction(L, get_hdr);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hdr");

            LuaDLL.lua_pushcfunction(L, set_hdr);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_hdr");

            LuaDLL.lua_pushcfunction(L, get_layerCullDistances);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_layerCullDistances");

            LuaDLL.lua_pushcfunction(L, set_layerCullDistances);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_layerCullDistances");

            LuaDLL.lua_pushcfunction(L, get_layerCullSpherical);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_layerCullSpherical");

            LuaDLL.lua_pushcfunction(L, set_layerCullSpherical);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_layerCullSpherical");

            LuaDLL.lua_pushcfunction(L, get_nearClipPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_nearClipPlane");

            LuaDLL.lua_pushcfunction(L, set_nearClipPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_nearClipPlane");

            LuaDLL.lua_pushcfunction(L, get_orthographic);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_orthographic");

            LuaDLL.lua_pushcfunction(L, set_orthographic);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_orthographic");

            LuaDLL.lua_pushcfunction(L, get_orthographicSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_orthographicSize");

            LuaDLL.lua_pushcfunction(L, set_orthographicSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_orthographicSize");

            LuaDLL.lua_pushcfunction(L, get_pixelHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelHeight");

            LuaDLL.lua_pushcfunction(L, get_pixelRect);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelRect");

            LuaDLL.lua_pushcfunction(L, set_pixelRect);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelRect");

            LuaDLL.lua_pushcfunction(L, get_pixelWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelWidth");

            LuaDLL.lua_pushcfunction(L, get_projectionMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_projectionMatrix");

            LuaDLL.lua_pushcfunction(L, set_projectionMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_projectionMatrix");

            LuaDLL.lua_pushcfunction(L, get_rect);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rect");

            LuaDLL.lua_pushcfunction(L, set_rect);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rect");

            LuaDLL.lua_pushcfunction(L, get_renderingPath);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_renderingPath");

            LuaDLL.lua_pushcfunction(L, set_renderingPath);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_renderingPath");

            LuaDLL.lua_pushcfunction(L, get_stereoConvergence);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_stereoConvergence");

            LuaDLL.lua_pushcfunction(L, set_stereoConvergence);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_stereoConvergence");

            LuaDLL.lua_pushcfunction(L, get_stereoEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_stereoEnabled");

            LuaDLL.lua_pushcfunction(L, get_stereoSeparation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_stereoSeparation");

            LuaDLL.lua_pushcfunction(L, set_stereoSeparation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_stereoSeparation");

            LuaDLL.lua_pushcfunction(L, get_targetTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_targetTexture");

            LuaDLL.lua_pushcfunction(L, set_targetTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_targetTexture");

            LuaDLL.lua_pushcfunction(L, get_transparencySortMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_transparencySortMode");

            LuaDLL.lua_pushcfunction(L, set_transparencySortMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_transparencySortMode");

            LuaDLL.lua_pushcfunction(L, get_useOcclusionCulling);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useOcclusionCulling");

            LuaDLL.lua_pushcfunction(L, set_useOcclusionCulling);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useOcclusionCulling");

            LuaDLL.lua_pushcfunction(L, get_velocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_velocity");

            LuaDLL.lua_pushcfunction(L, get_worldToCameraMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_worldToCameraMatrix");

            LuaDLL.lua_pushcfunction(L, set_worldToCameraMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_worldToCameraMatrix");

            LuaDLL.lua_pushcfunction(L, CalculateObliqueMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateObliqueMatrix");

            LuaDLL.lua_pushcfunction(L, CopyFrom);
            LuaDLL.wlua_setcfuncfield(L, -2, "CopyFrom");

            LuaDLL.lua_pushcfunction(L, Render);
            LuaDLL.wlua_setcfuncfield(L, -2, "Render");

            LuaDLL.lua_pushcfunction(L, RenderToCubemap);
            LuaDLL.wlua_setcfuncfield(L, -2, "RenderToCubemap");

            LuaDLL.lua_pushcfunction(L, ResetAspect);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetAspect");

            LuaDLL.lua_pushcfunction(L, ResetProjectionMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetProjectionMatrix");

            LuaDLL.lua_pushcfunction(L, ResetReplacementShader);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetReplacementShader");

            LuaDLL.lua_pushcfunction(L, ResetWorldToCameraMatrix);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetWorldToCameraMatrix");

            LuaDLL.lua_pushcfunction(L, ScreenPointToRay);
            LuaDLL.wlua_setcfuncfield(L, -2, "ScreenPointToRay");

            LuaDLL.lua_pushcfunction(L, ScreenToViewportPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "ScreenToViewportPoint");

            LuaDLL.lua_pushcfunction(L, ScreenToWorldPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "ScreenToWorldPoint");

            LuaDLL.lua_pushcfunction(L, ViewportPointToRay);
            LuaDLL.wlua_setcfuncfield(L, -2, "ViewportPointToRay");

            LuaDLL.lua_pushcfunction(L, ViewportToScreenPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "ViewportToScreenPoint");

            LuaDLL.lua_pushcfunction(L, ViewportToWorldPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "ViewportToWorldPoint");

            LuaDLL.lua_pushcfunction(L, WorldToScreenPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "WorldToScreenPoint");

            LuaDLL.lua_pushcfunction(L, WorldToViewportPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "WorldToViewportPoint");
            // The Lua-visible name drops the extra_ prefix, so a script calling
            // WorldToScreenPointXYZ reaches the wrapper that has the try and catch.
            LuaDLL.lua_pushcfunction(L, LuaCamera.extra_WorldToScreenPointXYZ);
            LuaDLL.wlua_setcfuncfield(L, -2, "WorldToScreenPointXYZ");
            LuaDLL.lua_pushcfunction(L, LuaCamera.extra_WorldToViewportPointXYZ);
            LuaDLL.wlua_setcfuncfield(L, -2, "WorldToViewportPointXYZ");

            // RegisterClassTable receives the finished table on top of the stack. The following
            // pop removes it, so Register leaves the stack at its starting height, provided the
            // helper does not pop the table itself.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Camera));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links the metatables for Camera and publishes the result. It works on the class table
        /// Register stored (T below), a new table M holding name and __gc, and a third table N that
        /// becomes M's metatable. M, not T, is what package.loaded and the global name receive.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("Camera_");
            // The class table for Camera is left on the stack and is referred to below as T.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Camera));

            // When GetClassMetatable reports true, the metatable it left on top is attached to T,
            // and lua_setmetatable pops it, leaving T on top again.
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Camera)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // M is given name = 'Camera' and a __gc entry pointing at LuaStatic.GameObjectGC. Both
            // fields are set on M while it is at -2, just below the pushed value.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Camera");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // The stack now holds T, M and a fresh table N, followed by the global createcstable.
            // Each lua_pushvalue(L, -4) copies the slot four below the top, and every push moves
            // the top by one, so the three copies are T, M and N in that order. lua_pcall then
            // calls createcstable(T, M, N) expecting no results.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // After the call, the stack is T, M, N again. Setting at -2 makes N the metatable of M
            // and pops N.
            LuaDLL.lua_setmetatable(L, -2);

            // With package and package.loaded pushed, -3 is M, so the pushed copy stores
            // package.loaded['UnityEngine.Camera'] = M. A Lua require of that name then returns M
            // without running a loader.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Camera");

            // The global Camera is set to M only when the type mapper accepts 'Camera' as a short
            // name. Otherwise scripts reach M only through package.loaded. Either way the stack
            // height is unchanged, because setglobal pops its copy.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Camera"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Camera");
            }

            // A last copy of M goes on top for RegisterUserdataMetatable. The pop of five then
            // removes T, M, package, package.loaded and that copy. This balances only if
            // GetClassTable pushed exactly one value and RegisterUserdataMetatable leaves the
            // stack height unchanged.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Camera));
            LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Holds the dictionary that LuaStatic.objs yielded when LuaCamera's static fields were
        /// initialized. The field is readonly, so this reference cannot be replaced afterwards; it
        /// is keyed by long and holds objects.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
