/*
 * Exposes fields of the UIModel component to Lua as static C-callable functions that read
 * arguments from the Lua stack of state L and push results back onto it. Instance accessors expect
 * the UIModel at stack index 1 and, for setters, the new value at index 2. The static accessors
 * for cameraDepth, root2attachCamera and uiCamera take no object, so their setters read the value
 * at index 1. Initialize runs one setup phase per call: Register builds a table of these callbacks
 * keyed by name, SetMtLink wires metatables, package.loaded and an optional global, and
 * LUA_ADD_TYPE_NAME records the type name.
 */
using UnityEngine;
using System;
using LuaInterface;
using System.Collections.Generic;
namespace LuaGenerated
{
    public class LuaUIModel
    {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, because Dictionary is a reference
        /// type. The readonly modifier only fixes this reference, so entries added or removed
        /// through either name are seen through both.
        /// </summary>
        public readonly static Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Lua calls this with the UIModel userdata as its first argument, and the return value 1
        /// tells Lua that one boolean was pushed. If the argument is not a UIModel, the as-cast
        /// yields null and the same error path as a missing object is taken.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_IsLayerChanglable(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                // Casting both sides to UnityEngine.Object makes Unity's overloaded equality
                // apply, so a component that has been destroyed but is still referenced also
                // counts as null here.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    // Adds a traceback labelled "nullobj call" and raises it as a Lua error for
                    // the calling script. The return that follows only gives the method its int
                    // result on this path.
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.IsLayerChanglable);
                return 1;
            }
            catch (System.Exception e)
            {
                // Any managed exception thrown above, such as a failed cast, is turned into a Lua
                // error through wlua_error. Its return value becomes this callback's result count,
                // so the exception never crosses back into native Lua code.
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Reads a static field, so no UIModel argument is looked up and any arguments Lua passes
        /// are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_cameraDepth(System.IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, UIModel.cameraDepth);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Because cameraDepth is static, the new value is read from index 1, not 2. The (int) cast
        /// narrows whatever integer lua_tointeger returns, and in the Lua C API an argument that is
        /// not a number converts to 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_cameraDepth(System.IntPtr L)
        {
            try
            {
                UIModel.cameraDepth = (int)LuaDLL.lua_tointeger(L, 1);
                // Returning 0 tells Lua that this setter leaves no results on the stack.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Both branches push through AddGameObject2Lua. The null branch passes a literal null, so
        /// a destroyed Unity object that still compares equal to null is never handed over as a
        /// live reference.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_root2attachCamera(System.IntPtr L)
        {
            try
            {
                if ((UnityEngine.Object)UIModel.root2attachCamera == (UnityEngine.Object)null)
                {
                    LuaStatic.AddGameObject2Lua( L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua( L, UIModel.root2attachCamera);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// The float field is widened to double for lua_pushnumber, and this widening is exact.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mOffsetY(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mOffsetY);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Reads the new value from index 2 as a Lua number (a double) and narrows it to float. For
        /// example, Lua 0.1 is stored as the nearest float, about 0.100000001. In the Lua C API a
        /// non-numeric argument converts to 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mOffsetY(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Assignment happens only after the null check has passed, so a missing or
                // destroyed target raises a Lua error and leaves no field changed.
                obj.mOffsetY = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Same read path as mOffsetY: the UIModel at index 1 is null-checked, then the float is
        /// pushed as a double.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mOffsetX(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mOffsetX);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Same write path as mOffsetY: the float comes from index 2 and is narrowed from double.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mOffsetX(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mOffsetX = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mOffsetZ as a double once the UIModel at index 1 has passed the Unity null check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mOffsetZ(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mOffsetZ);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Stores the number at index 2 into mOffsetZ after the double-to-float conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mOffsetZ(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mOffsetZ = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mFov as a double. No range is imposed here, so whatever the component holds is
        /// returned unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mFov(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mFov);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Writes mFov with no range check. Any number Lua supplies, including 0 or a negative
        /// value, is stored after conversion to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mFov(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mFov = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mFarClipPlane as a double once the instance at index 1 has passed the null check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mFarClipPlane(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mFarClipPlane);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Writes mFarClipPlane from index 2 with no validation beyond the double-to-float
        /// narrowing.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mFarClipPlane(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mFarClipPlane = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mOrthographic as a Lua boolean, so scripts get true or false, never a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mOrthographic(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.mOrthographic);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mOrthographic(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false. Passing 0
                // or an empty string therefore sets mOrthographic to true, and a missing second
                // argument sets it to false.
                obj.mOrthographic = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Returns the fx GameObject, or nil-equivalent handling through AddGameObject2Lua with
        /// null when fx is unset or destroyed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_fx(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Object)obj.fx == (UnityEngine.Object)null)
                {
                    LuaStatic.AddGameObject2Lua( L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua( L, obj.fx);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }


        /// <summary>
        /// A missing or nil second argument clears fx. Otherwise the object at index 2 is
        /// direct-cast to GameObject.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_fx(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // A direct cast rather than as: an object of another type throws
                    // InvalidCastException, which the catch reports as a Lua error, while a null
                    // result from GetObj simply assigns null.
                    obj.fx = (UnityEngine.GameObject)Funcs.GetObj( L, 2);
                }
                else
                {
                    obj.fx = (UnityEngine.GameObject)null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes the mLookAtBone string for the UIModel at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mLookAtBone(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushstring(L, obj.mLookAtBone);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Unlike the object setters, this one has no nil branch. Whatever lua_tostring yields for
        /// index 2 is stored directly in mLookAtBone.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mLookAtBone(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mLookAtBone = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mLookAtBoneDist as a double.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mLookAtBoneDist(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mLookAtBoneDist);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Writes mLookAtBoneDist from index 2 after narrowing to float, with no range check.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mLookAtBoneDist(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mLookAtBoneDist = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mLookBoneOffsetX as a double for the instance at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mLookBoneOffsetX(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mLookBoneOffsetX);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Writes mLookBoneOffsetX from index 2, converting the Lua number to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mLookBoneOffsetX(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mLookBoneOffsetX = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mLookBoneOffsetY as a double for the instance at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mLookBoneOffsetY(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mLookBoneOffsetY);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Writes mLookBoneOffsetY from index 2, converting the Lua number to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mLookBoneOffsetY(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mLookBoneOffsetY = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }


        /// <summary>
        /// Returns the instance's modelCamera. As with fx, a null or destroyed camera is pushed as
        /// a literal null.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_modelCamera(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Object)obj.modelCamera == (UnityEngine.Object)null)
                {
                    LuaStatic.AddGameObject2Lua( L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua( L, obj.modelCamera);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Same nil-or-cast rule as set_fx, but the target type is Camera. A non-Camera object at
        /// index 2 throws InvalidCastException, which the catch turns into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_modelCamera(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.modelCamera = (UnityEngine.Camera)Funcs.GetObj( L, 2);
                }
                else
                {
                    obj.modelCamera = (UnityEngine.Camera)null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Static accessor: there is no instance lookup or null-object check, and the shared
        /// uiCamera is pushed, or null if it is unset or destroyed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_uiCamera(System.IntPtr L)
        {
            try
            {
                if ((UnityEngine.Object)UIModel.uiCamera == (UnityEngine.Object)null)
                {
                    LuaStatic.AddGameObject2Lua( L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua( L, UIModel.uiCamera);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Because uiCamera is static, its value is at index 1. A nil or absent argument clears the
        /// shared camera for every UIModel user, and any other value must be a Camera or the cast
        /// throws.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_uiCamera(System.IntPtr L)
        {
            try
            {
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    UIModel.uiCamera = (UnityEngine.Camera)Funcs.GetObj(L, 1);
                }
                else
                {
                    UIModel.uiCamera = (UnityEngine.Camera)null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mBoneOffY as a double for the instance at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mBoneOffY(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mBoneOffY);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Writes mBoneOffY from index 2 after double-to-float conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mBoneOffY(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mBoneOffY = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Pushes mBoneOffY_Dest as a double for the instance at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mBoneOffY_Dest(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushnumber(L, (double)obj.mBoneOffY_Dest);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        /// <summary>
        /// Writes mBoneOffY_Dest from index 2 after double-to-float conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mBoneOffY_Dest(System.IntPtr L)
        {
            try
            {
                UIModel obj = Funcs.GetObj(L, 1) as UIModel;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null)
                {
                    LuaStatic.traceback( L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.mBoneOffY_Dest = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }


        /// <summary>
        /// Handles one setup phase per call. Enum values other than the three listed fall through
        /// and do nothing. SetMtLink looks up the class table through LuaStatic.GetClassTable for
        /// the same type that Register passes to LuaStatic.RegisterClassTable.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER: Register(L); break;
                case LuaInitializeType.LUA_SET_MTLINK: SetMtLink(L); break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records UIModel with the shared type mapper. SetMtLink later asks the same
                    // mapper whether "UIModel" is a valid short name before creating a global.
                    LuaStringToTypeMapper.Instance.AddClassType( typeof(UIModel));
                    break;
            }
        }
        /// <summary>
        /// Builds one Lua table holding every accessor above under the name it has here, for
        /// example get_mFov and set_mFov, then passes that table to RegisterClassTable for UIModel.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // Sets the metatable name that the following LuaDLL calls work under, using the same
            // value that SetMtLink sets.
            LuaDLL.setCurrentMtName("UIModel_");
            // The new table stays on top of the stack while it is filled. Each pair below pushes
            // one function and stores it into the table at -2, just beneath that function.
            LuaDLL.lua_newtable(L);

            // The key string is what Lua code uses to find the callback. Renaming a key without
            // changing every caller breaks those lookups, while the C# method name itself does not
            // matter to Lua.
            LuaDLL.lua_pushcfunction(L, get_IsLayerChanglable);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_IsLayerChanglable");
            LuaDLL.lua_pushcfunction(L, get_cameraDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cameraDepth");
            LuaDLL.lua_pushcfunction(L, set_cameraDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cameraDepth");
            LuaDLL.lua_pushcfunction(L, get_root2attachCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_root2attachCamera");
            LuaDLL.lua_pushcfunction(L, get_mOffsetY);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mOffsetY");
            LuaDLL.lua_pushcfunction(L, set_mOffsetY);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mOffsetY");
            LuaDLL.lua_pushcfunction(L, get_mOffsetX);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mOffsetX");
            LuaDLL.lua_pushcfunction(L, set_mOffsetX);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mOffsetX");
            LuaDLL.lua_pushcfunction(L, get_mOffsetZ);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mOffsetZ");
            LuaDLL.lua_pushcfunction(L, set_mOffsetZ);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mOffsetZ");
            LuaDLL.lua_pushcfunction(L, get_mFov);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mFov");
            LuaDLL.lua_pushcfunction(L, set_mFov);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mFov");
            LuaDLL.lua_pushcfunction(L, get_mFarClipPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mFarClipPlane");
            LuaDLL.lua_pushcfunction(L, set_mFarClipPlane);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mFarClipPlane");
            LuaDLL.lua_pushcfunction(L, get_mOrthographic);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mOrthographic");
            LuaDLL.lua_pushcfunction(L, set_mOrthographic);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mOrthographic");
            LuaDLL.lua_pushcfunction(L, get_fx);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fx");
            LuaDLL.lua_pushcfunction(L, set_fx);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fx");
            LuaDLL.lua_pushcfunction(L, get_mLookAtBone);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mLookAtBone");
            LuaDLL.lua_pushcfunction(L, set_mLookAtBone);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mLookAtBone");
            LuaDLL.lua_pushcfunction(L, get_mLookAtBoneDist);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mLookAtBoneDist");
            LuaDLL.lua_pushcfunction(L, set_mLookAtBoneDist);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mLookAtBoneDist");
            LuaDLL.lua_pushcfunction(L, get_mLookBoneOffsetX);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mLookBoneOffsetX");
            LuaDLL.lua_pushcfunction(L, set_mLookBoneOffsetX);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mLookBoneOffsetX");
            LuaDLL.lua_pushcfunction(L, get_mLookBoneOffsetY);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mLookBoneOffsetY");
            LuaDLL.lua_pushcfunction(L, set_mLookBoneOffsetY);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mLookBoneOffsetY");
            LuaDLL.lua_pushcfunction(L, get_modelCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_modelCamera");
            LuaDLL.lua_pushcfunction(L, set_modelCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_modelCamera");
            LuaDLL.lua_pushcfunction(L, get_uiCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");
            LuaDLL.lua_pushcfunction(L, set_uiCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");
            LuaDLL.lua_pushcfunction(L, get_mBoneOffY);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mBoneOffY");
            LuaDLL.lua_pushcfunction(L, set_mBoneOffY);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mBoneOffY");
            LuaDLL.lua_pushcfunction(L, get_mBoneOffY_Dest);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mBoneOffY_Dest");
            LuaDLL.lua_pushcfunction(L, set_mBoneOffY_Dest);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mBoneOffY_Dest");



            // Registers the filled table, still on top of the stack, as the class table for
            // UIModel.
            LuaStatic.RegisterClassTable(L, typeof(UIModel));


            // Pops one slot to balance the single lua_newtable above, provided RegisterClassTable
            // leaves the stack as it found it.
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links metatables for UIModel and publishes a type table under package.loaded and, when
        /// allowed, as a global. It leaves the stack balanced through a single pop of five slots at
        /// the end.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIModel_");


            // Pushes the UIModel class table, here called C. If a class metatable exists, it is
            // pushed and set as C's metatable, which pops it again.
            LuaStatic.GetClassTable(L, typeof(UIModel));
            if (LuaStatic.GetClassMetatable(L, typeof(UIModel)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // Creates the type table M that is published below. It gets the field name = "UIModel"
            // and a __gc handler that uses LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);


            LuaDLL.lua_pushstring(L, "UIModel");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");


            // Creates table T, which becomes M's metatable. At this point the stack holds C, M and
            // T from bottom to top.
            LuaDLL.lua_newtable(L);

            // With createcstable on top, each pushvalue at -4 copies the next lower table. The
            // first copy is C, then M, then T, so the call receives (C, M, T) in that order.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable with 3 arguments and 0 results and no message handler. If it
            // succeeds, the function and its arguments are removed, leaving C, M and T on the
            // stack.
            LuaDLL.lua_pcall(L, 3, 0, 0);

            // Pops T and makes it M's metatable, leaving C and M.
            LuaDLL.lua_setmetatable(L, -2);


            // Pushes the package table and then package.loaded, so the stack becomes C, M,
            // package, loaded.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Copies M, which is three below the top, and stores it as loaded.UIModel. As a
            // result, require of "UIModel" yields M, not the class table C.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIModel");
            // M is exposed as the global UIModel only when the type mapper accepts the short name.
            // The pushvalue and setglobal pair leaves the stack size unchanged.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIModel"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIModel");
            }
            // Pushes a fifth copy of M so that RegisterUserdataMetatable receives it on top. The
            // stack is now C, M, package, loaded, M.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIModel));


            // Removes all five slots traced above (C, M, package, loaded and the extra M),
            // restoring the stack as SetMtLink found it, provided RegisterUserdataMetatable leaves
            // the stack unchanged.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
