/*
 * Connects Lua scripts to UIWidget components. Each static callback takes the widget from Lua
 * stack slot 1 and converts any further slots into C# values. It then reads or writes one
 * property, or calls one method, and pushes any result back for Lua. Initialize runs setup in
 * phases picked by LuaInitializeType. Register collects every callback under its Lua name in a
 * fresh table and passes it to LuaStatic.RegisterClassTable. SetMtLink later fetches that class
 * table, builds a named metatable with a __gc hook, links them through the Lua function
 * createcstable, and publishes the result in package.loaded and, when allowed, as a global.
 */
using System;
using LuaInterface;
using UnityEngine;
using LuaVector3 = UnityEngine.Vector3;
using LuaVector4 = UnityEngine.Vector4;
using LuaVector2 = UnityEngine.Vector2;

namespace LuaGenerated
{
    /// <summary>
    /// Holds no instance state: every member is static, so the callbacks can be handed to native
    /// Lua as plain function pointers, and each call works only on the values found on the Lua
    /// stack it receives.
    /// </summary>
    public class LuaUIWidget
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so anything added or removed
        /// through either name is seen by both; readonly only stops this field from being
        /// reassigned, not the dictionary from changing.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// The attribute marks the method as a native lua_CFunction callback, which ahead-of-time
        /// platforms need for delegates passed into native code. Lua calls it with the widget in
        /// slot 1. The int it returns is the number of results left on the stack, following the Lua
        /// C function convention: 1 here for the pushed Vector4.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_drawRegion(IntPtr L)
        {
            try
            {
                // The as cast yields null both when slot 1 holds nothing and when it holds an
                // object that is not a UIWidget, so both cases take the same error path below.
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    // Records a traceback carrying the message "nullobj call" before lua_error
                    // raises the error on the Lua side, so a script that calls a member on a
                    // missing widget gets a located error and not a C# NullReferenceException.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // drawRegion is returned as a Vector4 and written to Lua through the LuaStatic
                // helper, which handles the Lua-side vector form this binding uses for all Vector4
                // values.
                LuaVector4 ret = (LuaVector4)(aUIWidget.drawRegion);
                LuaStatic.WriteVector4ToLua(L, ret);
                // One result, the vector written just above.
                return 1;
            }
            catch (Exception e)
            {
                // Any managed exception from the body is caught here, such as InvalidCastException
                // from a bad argument or one thrown by the property itself. It does not leave the
                // callback: wlua_error receives the exception and its result becomes the return
                // value.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter pair of get_drawRegion: slot 1 is the widget, slot 2 the new value. It returns 0
        /// because nothing is pushed back for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_drawRegion(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector4 drawRegion;
                // ReadVector4FromLua is the inverse of the WriteVector4ToLua call used by the
                // getters, so a value read from get_drawRegion can be handed back unchanged.
                drawRegion = LuaStatic.ReadVector4FromLua(L, 2);
                aUIWidget.drawRegion = drawRegion;
                // Zero results: a setter leaves nothing on the stack for the caller.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Only a getter is registered for pivotOffset, so from Lua this value is read-only. It
        /// comes back as a Vector2 through WriteVector2ToLua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_pivotOffset(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector2 ret = (LuaVector2)(aUIWidget.pivotOffset);
                LuaStatic.WriteVector2ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Pushes width as a Lua integer. It has a matching setter, set_width, and SetDimensions
        /// also changes width together with height in one call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_width(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The int cast keeps the value as it is, because the property is already an int.
                int ret = (int)(aUIWidget.width);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Sets width from slot 2. A non-number argument reaches the widget as 0, because
        /// lua_tointeger returns 0 for values it cannot convert; a numeric string such as "64"
        /// converts to 64.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_width(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int width;
                // The integer is read without any range check; whatever limits apply are up to the
                // widget's width property.
                width = (int)LuaDLL.lua_tointeger(L, 2);
                aUIWidget.width = width;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Integer getter for height, the counterpart of get_width.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_height(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)(aUIWidget.height);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Sets height from slot 2 with the same conversion rules as set_width: a non-numeric
        /// argument becomes 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_height(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int height;
                height = (int)LuaDLL.lua_tointeger(L, 2);
                aUIWidget.height = height;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Color is a struct, so the value read here is a copy. Changing the Lua object later does
        /// not change the widget unless it is written back through set_color.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_color(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Color ret = (Color)(aUIWidget.color);
                // The Color value is boxed and handed to AddGameObject2Lua, the same helper used
                // for reference objects, so Lua receives it as a wrapped object and not as a table
                // of numbers.
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Writes the widget color from slot 2. Slot 2 has to hold the wrapped Color object that
        /// get_color produces, or be nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_color(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                Color color;
                // lua_isnoneornil is true both for an explicit nil and for a missing second
                // argument, so w:set_color() and w:set_color(nil) act the same.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Unboxing cast: if slot 2 wraps anything other than a Color, this throws
                    // InvalidCastException, which the catch below turns into a Lua error.
                    color = (Color)Funcs.GetObj(L, 2);
                }
                else
                {
                    // new Color() is the struct default, with r, g, b and a all 0. Passing nil
                    // therefore sets a fully transparent black color, not white.
                    color = new Color();
                }
                aUIWidget.color = color;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// alpha is pushed as a Lua number. It is a float widened to double, so a value of 0.1f
        /// reaches Lua as 0.100000001490116.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_alpha(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float ret = (float)(aUIWidget.alpha);
                LuaDLL.lua_pushnumber(L, (double)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Sets alpha from slot 2. lua_tonumber gives 0 for a non-numeric argument, so a wrong type
        /// sets alpha to 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_alpha(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float alpha;
                // The Lua double is cast to float, so precision beyond float range is lost before
                // the widget sees it.
                alpha = (float)LuaDLL.lua_tonumber(L, 2);
                aUIWidget.alpha = alpha;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Read-only from Lua: only the getter is registered for isVisible. The boolean maps
        /// straight to a Lua true or false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_isVisible(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)(aUIWidget.isVisible);
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Read-only boolean getter, pushed as a Lua boolean and never as nil.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_hasVertices(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)(aUIWidget.hasVertices);
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the widget's modelGameObject, or a null through the same helper when there is
        /// none.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_modelGameObject(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // For a UnityEngine.Object type, == null uses Unity's overloaded comparison, which
                // also counts destroyed objects as null. A destroyed GameObject therefore goes to
                // Lua as null, not as a stale wrapper. The property is read twice, once here and
                // once in the else branch.
                if (aUIWidget.modelGameObject == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, aUIWidget.modelGameObject);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_modelGameObject(IntPtr L)
        {
            // Assigns modelGameObject from slot 2, where a nil or missing argument clears it to
            // null.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                GameObject modelGameObject;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // A direct cast rather than as, so a wrapped object of the wrong type throws
                    // InvalidCastException here and ends up as a Lua error through the catch.
                    modelGameObject = (GameObject)Funcs.GetObj(L, 2);
                }
                else
                {
                    modelGameObject = null;
                }
                aUIWidget.modelGameObject = modelGameObject;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_IsLayerChanglable(IntPtr L)
        {
            // Read-only boolean. The member name is spelled IsLayerChanglable on UIWidget, and Lua
            // must use that exact spelling.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)(aUIWidget.IsLayerChanglable);
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_rawPivot(IntPtr L)
        {
            // Pivot is an enum, so Lua receives its underlying integer and not a name. Scripts
            // compare against those numbers.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum-to-int cast keeps the numeric value as it is; for example, a member
                // whose value is 4 is pushed as 4.
                int ret = (int)(aUIWidget.rawPivot);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_rawPivot(IntPtr L)
        {
            // Takes the pivot as a Lua integer in slot 2 and casts it to UIWidget.Pivot.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIWidget.Pivot rawPivot;
                // C# allows any integer to be cast to an enum, so a number with no named Pivot
                // member still gets through and is stored as is. A non-number gives 0, the enum's
                // zero value.
                rawPivot = (UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
                aUIWidget.rawPivot = rawPivot;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_pivot(IntPtr L)
        {
            // Reads pivot as an integer, in the same form as get_rawPivot. rawPivot and pivot are
            // separate properties, each with its own getter and setter here.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)(aUIWidget.pivot);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_pivot(IntPtr L)
        {
            // Sets pivot from an integer, with the same unchecked enum cast as set_rawPivot.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIWidget.Pivot pivot;
                pivot = (UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
                aUIWidget.pivot = pivot;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_depth(IntPtr L)
        {
            // Pushes depth as a Lua integer.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)(aUIWidget.depth);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_depth(IntPtr L)
        {
            // Sets depth from slot 2; a non-numeric argument becomes depth 0.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int depth;
                depth = (int)LuaDLL.lua_tointeger(L, 2);
                aUIWidget.depth = depth;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_raycastDepth(IntPtr L)
        {
            // Read-only integer getter; no set_raycastDepth is registered.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)(aUIWidget.raycastDepth);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_localCorners(IntPtr L)
        {
            // Converts the Vector3 array returned by localCorners into a new Lua array table with
            // keys 1, 2, 3 and so on, in array order. Returning the table, not the array object,
            // means Lua gets a snapshot that later changes to the widget do not affect.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector3[] ret = (Vector3[])(aUIWidget.localCorners);
                int numRet = 0;
                // The result table is pushed first so it sits just below each value during the
                // loop.
                LuaDLL.lua_newtable(L);
                foreach (Vector3 field_ret in ret)
                {
                    // Stack trace for one element, with table t: after the write it is [t, v];
                    // pushing the key gives [t, v, k]; lua_insert(-2) gives [t, k, v];
                    // lua_settable(-3) stores t[k] = v and pops both, leaving [t]. This works only
                    // if WriteVector3ToLua leaves exactly one value.
                    LuaStatic.WriteVector3ToLua(L, field_ret);
                    // numRet counts from 1, matching Lua's 1-based arrays; with four corners the
                    // keys are 1, 2, 3 and 4.
                    numRet++;
                    LuaDLL.lua_pushnumber(L, numRet);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                // Only the table is left on the stack at this point, so 1 result is returned.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_localSize(IntPtr L)
        {
            // Read-only Vector2 getter, written through the same Vector2 helper as pivotOffset.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector2 ret = (LuaVector2)(aUIWidget.localSize);
                LuaStatic.WriteVector2ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_localCenter(IntPtr L)
        {
            // Read-only Vector3 getter, written through WriteVector3ToLua.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector3 ret = (LuaVector3)(aUIWidget.localCenter);
                LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_worldCorners(IntPtr L)
        {
            // Same array-to-table conversion as get_localCorners, applied to worldCorners. The
            // values are whatever the widget computes in world space when this is called.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector3[] ret = (Vector3[])(aUIWidget.worldCorners);
                int numRet = 0;
                // Fresh table for each call, so two calls never share or change each other's
                // result.
                LuaDLL.lua_newtable(L);
                foreach (Vector3 field_ret in ret)
                {
                    LuaStatic.WriteVector3ToLua(L, field_ret);
                    numRet++;
                    LuaDLL.lua_pushnumber(L, numRet);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_worldCenter(IntPtr L)
        {
            // Read-only Vector3 getter for worldCenter.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector3 ret = (LuaVector3)(aUIWidget.worldCenter);
                LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_drawingDimensions(IntPtr L)
        {
            // Read-only Vector4 getter, pushed through the same helper as drawRegion and border.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector4 ret = (LuaVector4)(aUIWidget.drawingDimensions);
                LuaStatic.WriteVector4ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_material(IntPtr L)
        {
            // Pushes the widget's material, with a destroyed or missing Material reported as null
            // because of Unity's null comparison below.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The property is read again in the else branch, so a getter with side effects
                // would run twice in that case.
                if (aUIWidget.material == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, aUIWidget.material);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_material(IntPtr L)
        {
            // nil or a missing argument sets the material to null. Any other value must wrap a
            // Material, or the cast throws and becomes a Lua error.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Material material;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    material = (Material)Funcs.GetObj(L, 2);
                }
                else
                {
                    material = null;
                }
                aUIWidget.material = material;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_mainTexture(IntPtr L)
        {
            // Reads mainTexture, with the same null handling as get_material.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (aUIWidget.mainTexture == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, aUIWidget.mainTexture);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_mainTexture(IntPtr L)
        {
            // Same conversion as set_material, for a Texture argument.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Texture mainTexture;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    mainTexture = (Texture)Funcs.GetObj(L, 2);
                }
                else
                {
                    mainTexture = null;
                }
                aUIWidget.mainTexture = mainTexture;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_shader(IntPtr L)
        {
            // Reads shader, with a destroyed or missing Shader passed on as null.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (aUIWidget.shader == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, aUIWidget.shader);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_shader(IntPtr L)
        {
            // Same nil-or-cast handling for a Shader argument.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Shader shader;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    shader = (Shader)Funcs.GetObj(L, 2);
                }
                else
                {
                    shader = null;
                }
                aUIWidget.shader = shader;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_relativeSize(IntPtr L)
        {
            // Read-only Vector2 getter for relativeSize.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector2 ret = (LuaVector2)(aUIWidget.relativeSize);
                LuaStatic.WriteVector2ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_hasBoxCollider(IntPtr L)
        {
            // Read-only boolean; it is separate from autoResizeBoxCollider, which has both a
            // getter and a setter.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)(aUIWidget.hasBoxCollider);
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_minWidth(IntPtr L)
        {
            // Read-only integer, with no setter registered.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)(aUIWidget.minWidth);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //ReadOnly
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_minHeight(IntPtr L)
        {
            // Read-only integer, the height counterpart of get_minWidth.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int ret = (int)(aUIWidget.minHeight);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// border is exchanged as a Vector4 in both directions, using the same helpers as
        /// drawRegion.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_border(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector4 ret = (LuaVector4)(aUIWidget.border);
                LuaStatic.WriteVector4ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Slot 2 goes through ReadVector4FromLua, so it must be in the form that helper accepts,
        /// such as a value from get_border.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_border(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaVector4 border;
                border = LuaStatic.ReadVector4FromLua(L, 2);
                aUIWidget.border = border;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_autoResizeBoxCollider(IntPtr L)
        {
            // Boolean getter, pushed as a Lua boolean.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)(aUIWidget.autoResizeBoxCollider);
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_autoResizeBoxCollider(IntPtr L)
        {
            // Sets autoResizeBoxCollider from the truthiness of slot 2.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool autoResizeBoxCollider;
                // lua_toboolean follows Lua truthiness: only nil and false give false. The number
                // 0 and the empty string both give true, and a missing argument gives false.
                autoResizeBoxCollider = LuaDLL.lua_toboolean(L, 2);
                aUIWidget.autoResizeBoxCollider = autoResizeBoxCollider;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_hideIfOffScreen(IntPtr L)
        {
            // Boolean getter paired with set_hideIfOffScreen.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)(aUIWidget.hideIfOffScreen);
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_hideIfOffScreen(IntPtr L)
        {
            // Sets hideIfOffScreen from slot 2. Passing 0 turns it on, because 0 is true in Lua.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool hideIfOffScreen;
                hideIfOffScreen = LuaDLL.lua_toboolean(L, 2);
                aUIWidget.hideIfOffScreen = hideIfOffScreen;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_keepAspectRatio(IntPtr L)
        {
            // keepAspectRatio is an AspectRatioSource enum and goes to Lua as its underlying
            // integer.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // An enum-to-int cast; scripts have to use the numeric values of
                // AspectRatioSource.
                int ret = (int)(aUIWidget.keepAspectRatio);
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_keepAspectRatio(IntPtr L)
        {
            // Reads an integer from slot 2 and casts it to AspectRatioSource with no range check,
            // so any integer is stored as it is.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIWidget.AspectRatioSource keepAspectRatio;
                keepAspectRatio = (UIWidget.AspectRatioSource)LuaDLL.lua_tointeger(L, 2);
                aUIWidget.keepAspectRatio = keepAspectRatio;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_aspectRatio(IntPtr L)
        {
            // aspectRatio is a float pushed as a Lua number, separate from the keepAspectRatio
            // mode above.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float ret = (float)(aUIWidget.aspectRatio);
                LuaDLL.lua_pushnumber(L, (double)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_aspectRatio(IntPtr L)
        {
            // Sets aspectRatio from slot 2; a non-numeric argument becomes 0.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float aspectRatio;
                aspectRatio = (float)LuaDLL.lua_tonumber(L, 2);
                aUIWidget.aspectRatio = aspectRatio;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the UIPanel the widget refers to, or null when there is none or it has been
        /// destroyed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_panel(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Unity's null comparison applies here as well, so a destroyed panel is reported
                // as null.
                if (aUIWidget.panel == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, aUIWidget.panel);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_panel(IntPtr L)
        {
            // Assigns the panel directly from slot 2; nil or a missing argument assigns null.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIPanel panel;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    panel = (UIPanel)Funcs.GetObj(L, 2);
                }
                else
                {
                    panel = null;
                }
                aUIWidget.panel = panel;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the widget's UIGeometry through AddGameObject2Lua, or null when the property is
        /// null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_geometry(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (aUIWidget.geometry == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, aUIWidget.geometry);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_geometry(IntPtr L)
        {
            // A nil or missing argument clears geometry to null; a wrapped object of another type
            // makes the cast throw.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIGeometry geometry;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    geometry = (UIGeometry)Funcs.GetObj(L, 2);
                }
                else
                {
                    geometry = null;
                }
                aUIWidget.geometry = geometry;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class get函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_fillGeometry(IntPtr L)
        {
            // Boolean getter for fillGeometry.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool ret = (bool)(aUIWidget.fillGeometry);
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_fillGeometry(IntPtr L)
        {
            // Sets fillGeometry from Lua truthiness of slot 2.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool fillGeometry;
                fillGeometry = LuaDLL.lua_toboolean(L, 2);
                aUIWidget.fillGeometry = fillGeometry;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushes the widget's UIDrawCall, or null when there is none or it has been destroyed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int get_drawCall(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (aUIWidget.drawCall == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, aUIWidget.drawCall);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        //简单class set函数
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int set_drawCall(IntPtr L)
        {
            // Assigns drawCall from slot 2, with nil clearing it.
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIDrawCall drawCall;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    drawCall = (UIDrawCall)Funcs.GetObj(L, 2);
                }
                else
                {
                    drawCall = null;
                }
                aUIWidget.drawCall = drawCall;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Method binding: slots 2 and 3 are width and height, passed to UIWidget.SetDimensions in
        /// that order. Returns 0 because the method returns nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int SetDimensions(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int w;
                // A non-numeric argument reads as 0, so w:SetDimensions(100) passes h = 0.
                w = (int)LuaDLL.lua_tointeger(L, 2);
                int h;
                h = (int)LuaDLL.lua_tointeger(L, 3);
                aUIWidget.SetDimensions(w, h);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Slot 2 is an optional Transform. nil passes null to UIWidget.GetSides, and the returned
        /// Vector3 array comes back as a 1-based Lua table built the same way as in
        /// get_localCorners.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int GetSides(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                Transform relativeTo;
                // Missing and nil are treated alike; a non-Transform object makes the cast throw.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    relativeTo = (Transform)Funcs.GetObj(L, 2);
                }
                else
                {
                    relativeTo = null;
                }
                Vector3[] ret = (Vector3[])(aUIWidget.GetSides(relativeTo));
                int numRet = 0;
                // The result table is created after the argument is read, so relativeTo is already
                // decoded when the stack grows.
                LuaDLL.lua_newtable(L);
                foreach (Vector3 field_ret in ret)
                {
                    LuaStatic.WriteVector3ToLua(L, field_ret);
                    numRet++;
                    LuaDLL.lua_pushnumber(L, numRet);
                    LuaDLL.lua_insert(L, -2);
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
        /// Slot 2 is the frame ID as an integer. The float from CalculateFinalAlpha is pushed as a
        /// Lua number, giving one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int CalculateFinalAlpha(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int frameID;
                frameID = (int)LuaDLL.lua_tointeger(L, 2);
                float ret = (float)(aUIWidget.CalculateFinalAlpha(frameID));
                LuaDLL.lua_pushnumber(L, (double)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Slot 2 goes through lua_toboolean, so w:Invalidate() with no argument passes false to
        /// the includeChidren parameter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int Invalidate(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool includeChidren;
                includeChidren = LuaDLL.lua_toboolean(L, 2);
                aUIWidget.Invalidate(includeChidren);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Same argument and result handling as CalculateFinalAlpha, calling
        /// CalculateCumulativeAlpha instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int CalculateCumulativeAlpha(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int frameID;
                frameID = (int)LuaDLL.lua_tointeger(L, 2);
                float ret = (float)(aUIWidget.CalculateCumulativeAlpha(frameID));
                LuaDLL.lua_pushnumber(L, (double)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Slots 2 to 5 are x, y, width and height, in that order. Each is read as a Lua number and
        /// cast to float before UIWidget.SetRect runs. Returns no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int SetRect(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float x;
                // A missing or non-numeric slot gives 0, so w:SetRect(10, 20) passes width and
                // height of 0.
                x = (float)LuaDLL.lua_tonumber(L, 2);
                float y;
                y = (float)LuaDLL.lua_tonumber(L, 3);
                float width;
                width = (float)LuaDLL.lua_tonumber(L, 4);
                float height;
                height = (float)LuaDLL.lua_tonumber(L, 5);
                aUIWidget.SetRect(x, y, width, height);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards to ResizeCollider with no arguments and pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int ResizeCollider(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                aUIWidget.ResizeCollider();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Static comparison with no self argument: slots 1 and 2 are the two widgets, either of
        /// which may be nil, which passes null. The int result of UIWidget.FullCompareFunc is
        /// pushed for Lua, so its sign gives the ordering.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int FullCompareFunc(IntPtr L)
        {
            try
            {
                UIWidget left;
                // Unlike the instance bindings, there is no "nullobj call" check here; null values
                // reach the comparison unchanged.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    left = (UIWidget)Funcs.GetObj(L, 1);
                }
                else
                {
                    left = null;
                }
                UIWidget right;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    right = (UIWidget)Funcs.GetObj(L, 2);
                }
                else
                {
                    right = null;
                }
                // The comparison result is pushed unchanged, for example a negative number when
                // left should come first.
                int ret = (int)(UIWidget.FullCompareFunc(left, right));
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Same two-argument handling as FullCompareFunc, calling the static
        /// UIWidget.PanelCompareFunc.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int PanelCompareFunc(IntPtr L)
        {
            try
            {
                UIWidget left;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    left = (UIWidget)Funcs.GetObj(L, 1);
                }
                else
                {
                    left = null;
                }
                UIWidget right;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    right = (UIWidget)Funcs.GetObj(L, 2);
                }
                else
                {
                    right = null;
                }
                int ret = (int)(UIWidget.PanelCompareFunc(left, right));
                LuaDLL.lua_pushinteger(L, (int)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Calls the parameterless CalculateBounds. The returned Bounds struct is boxed and pushed
        /// through AddGameObject2Lua, as get_color does with Color.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int CalculateBounds(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Bounds ret = (Bounds)(aUIWidget.CalculateBounds());
                // The struct is a copy, so changing it from Lua does not change the widget.
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Lua has no overloading, so the overload that takes a Transform is exposed under a
        /// separate name with a _2 suffix. Slot 2 is that Transform, and nil passes null.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int CalculateBounds_2(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                Transform relativeParent;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    relativeParent = (Transform)Funcs.GetObj(L, 2);
                }
                else
                {
                    relativeParent = null;
                }
                Bounds ret = (Bounds)(aUIWidget.CalculateBounds(relativeParent));
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards to SetDirty with no arguments and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int SetDirty(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                aUIWidget.SetDirty();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards to RemoveFromPanel with no arguments and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int RemoveFromPanel(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                aUIWidget.RemoveFromPanel();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards to MarkAsChanged with no arguments and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int MarkAsChanged(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                aUIWidget.MarkAsChanged();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Calls CreatePanel and pushes the returned UIPanel, or null, as one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int CreatePanel(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIPanel ret = (UIPanel)(aUIWidget.CreatePanel());
                // The UIPanel null check uses Unity's comparison, so a destroyed panel also takes
                // the null branch.
                if (ret == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);  //change to return null. Or it'll cause crash
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, ret);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards to CheckLayer with no arguments and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int CheckLayer(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                aUIWidget.CheckLayer();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards to ParentHasChanged with no arguments and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int ParentHasChanged(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                aUIWidget.ParentHasChanged();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Slots 2 and 3 are read with Lua truthiness as visible and transformChanged, in that
        /// order. The boolean result of UpdateVisibility is pushed back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int UpdateVisibility(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool visible;
                visible = LuaDLL.lua_toboolean(L, 2);
                bool transformChanged;
                transformChanged = LuaDLL.lua_toboolean(L, 3);
                bool ret = (bool)(aUIWidget.UpdateVisibility(visible, transformChanged));
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Slot 2 is the frame ID, and the boolean from UpdateTransform is pushed as the single
        /// result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int UpdateTransform(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int frameID;
                frameID = (int)LuaDLL.lua_tointeger(L, 2);
                bool ret = (bool)(aUIWidget.UpdateTransform(frameID));
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Same shape as UpdateTransform, calling UpdateGeometry with the frame ID from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int UpdateGeometry(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int frameID;
                frameID = (int)LuaDLL.lua_tointeger(L, 2);
                bool ret = (bool)(aUIWidget.UpdateGeometry(frameID));
                LuaDLL.lua_pushboolean(L, (bool)(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards to MakePixelPerfect with no arguments and no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        static public int MakePixelPerfect(IntPtr L)
        {
            try
            {
                UIWidget aUIWidget = Funcs.GetObj(L, 1) as UIWidget;
                if (aUIWidget == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                aUIWidget.MakePixelPerfect();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Entry point for all setup of this binding. The caller picks one phase per call.
        /// SetMtLink looks up the class table that Register gave to RegisterClassTable, so for one
        /// Lua state the register phase has to run before the metatable-link phase.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // A LuaInitializeType value not named in a case does nothing here.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records UIWidget with the shared type mapper. SetMtLink later asks the same
                    // mapper whether "UIWidget" is a valid short name before defining the global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIWidget));
                    break;
            }
        }

        /// <summary>
        /// Builds one table of every callback, keyed by the names Lua uses; getters and setters use
        /// the get_ and set_ prefixes. The table is given to LuaStatic.RegisterClassTable for
        /// UIWidget and then popped, so the stack ends as it started.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Sets the current metatable name to the same value SetMtLink uses, before any field
            // is added.
            LuaDLL.setCurrentMtName("UIWidget_");

            // New table at the top of the stack; every store below targets it at index -2.
            LuaDLL.lua_newtable(L);			// metatable of static variable
            // Each pair pushes one function and stores it under its Lua name. Index -2 stays valid
            // only because each store removes the function it just stored, leaving the table on
            // top again.
            LuaDLL.lua_pushcfunction(L, get_drawRegion);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_drawRegion");
            LuaDLL.lua_pushcfunction(L, set_drawRegion);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_drawRegion");
            LuaDLL.lua_pushcfunction(L, get_pivotOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pivotOffset");
            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");
            LuaDLL.lua_pushcfunction(L, set_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_width");
            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
            LuaDLL.lua_pushcfunction(L, set_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_height");
            LuaDLL.lua_pushcfunction(L, get_color);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_color");
            LuaDLL.lua_pushcfunction(L, set_color);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_color");
            LuaDLL.lua_pushcfunction(L, get_alpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_alpha");
            LuaDLL.lua_pushcfunction(L, set_alpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_alpha");
            LuaDLL.lua_pushcfunction(L, get_isVisible);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isVisible");
            LuaDLL.lua_pushcfunction(L, get_hasVertices);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hasVertices");
            LuaDLL.lua_pushcfunction(L, get_modelGameObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_modelGameObject");
            LuaDLL.lua_pushcfunction(L, set_modelGameObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_modelGameObject");
            LuaDLL.lua_pushcfunction(L, get_IsLayerChanglable);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_IsLayerChanglable");
            LuaDLL.lua_pushcfunction(L, get_rawPivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rawPivot");
            LuaDLL.lua_pushcfunction(L, set_rawPivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rawPivot");
            LuaDLL.lua_pushcfunction(L, get_pivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pivot");
            LuaDLL.lua_pushcfunction(L, set_pivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pivot");
            LuaDLL.lua_pushcfunction(L, get_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_depth");
            LuaDLL.lua_pushcfunction(L, set_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_depth");
            LuaDLL.lua_pushcfunction(L, get_raycastDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_raycastDepth");
            LuaDLL.lua_pushcfunction(L, get_localCorners);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_localCorners");
            LuaDLL.lua_pushcfunction(L, get_localSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_localSize");
            LuaDLL.lua_pushcfunction(L, get_localCenter);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_localCenter");
            LuaDLL.lua_pushcfunction(L, get_worldCorners);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_worldCorners");
            LuaDLL.lua_pushcfunction(L, get_worldCenter);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_worldCenter");
            LuaDLL.lua_pushcfunction(L, get_drawingDimensions);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_drawingDimensions");
            LuaDLL.lua_pushcfunction(L, get_material);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_material");
            LuaDLL.lua_pushcfunction(L, set_material);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_material");
            LuaDLL.lua_pushcfunction(L, get_mainTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mainTexture");
            LuaDLL.lua_pushcfunction(L, set_mainTexture);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mainTexture");
            LuaDLL.lua_pushcfunction(L, get_shader);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shader");
            LuaDLL.lua_pushcfunction(L, set_shader);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shader");
            LuaDLL.lua_pushcfunction(L, get_relativeSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_relativeSize");
            LuaDLL.lua_pushcfunction(L, get_hasBoxCollider);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hasBoxCollider");
            LuaDLL.lua_pushcfunction(L, get_minWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_minWidth");
            LuaDLL.lua_pushcfunction(L, get_minHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_minHeight");
            LuaDLL.lua_pushcfunction(L, get_border);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_border");
            LuaDLL.lua_pushcfunction(L, set_border);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_border");
            LuaDLL.lua_pushcfunction(L, get_autoResizeBoxCollider);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autoResizeBoxCollider");
            LuaDLL.lua_pushcfunction(L, set_autoResizeBoxCollider);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autoResizeBoxCollider");
            LuaDLL.lua_pushcfunction(L, get_hideIfOffScreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hideIfOffScreen");
            LuaDLL.lua_pushcfunction(L, set_hideIfOffScreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_hideIfOffScreen");
            LuaDLL.lua_pushcfunction(L, get_keepAspectRatio);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_keepAspectRatio");
            LuaDLL.lua_pushcfunction(L, set_keepAspectRatio);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_keepAspectRatio");
            LuaDLL.lua_pushcfunction(L, get_aspectRatio);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_aspectRatio");
            LuaDLL.lua_pushcfunction(L, set_aspectRatio);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_aspectRatio");
            LuaDLL.lua_pushcfunction(L, get_panel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_panel");
            LuaDLL.lua_pushcfunction(L, set_panel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_panel");
            LuaDLL.lua_pushcfunction(L, get_geometry);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_geometry");
            LuaDLL.lua_pushcfunction(L, set_geometry);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_geometry");
            LuaDLL.lua_pushcfunction(L, get_fillGeometry);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fillGeometry");
            LuaDLL.lua_pushcfunction(L, set_fillGeometry);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fillGeometry");
            LuaDLL.lua_pushcfunction(L, get_drawCall);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_drawCall");
            LuaDLL.lua_pushcfunction(L, set_drawCall);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_drawCall");
            // From here the entries are method bindings, not property accessors. CalculateBounds_2
            // below is the renamed overload.
            LuaDLL.lua_pushcfunction(L, SetDimensions);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetDimensions");
            LuaDLL.lua_pushcfunction(L, GetSides);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetSides");
            LuaDLL.lua_pushcfunction(L, CalculateFinalAlpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateFinalAlpha");
            LuaDLL.lua_pushcfunction(L, Invalidate);
            LuaDLL.wlua_setcfuncfield(L, -2, "Invalidate");
            LuaDLL.lua_pushcfunction(L, CalculateCumulativeAlpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateCumulativeAlpha");
            LuaDLL.lua_pushcfunction(L, SetRect);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetRect");
            LuaDLL.lua_pushcfunction(L, ResizeCollider);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResizeCollider");
            LuaDLL.lua_pushcfunction(L, FullCompareFunc);
            LuaDLL.wlua_setcfuncfield(L, -2, "FullCompareFunc");
            LuaDLL.lua_pushcfunction(L, PanelCompareFunc);
            LuaDLL.wlua_setcfuncfield(L, -2, "PanelCompareFunc");
            LuaDLL.lua_pushcfunction(L, CalculateBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateBounds");
            LuaDLL.lua_pushcfunction(L, CalculateBounds_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateBounds_2");
            LuaDLL.lua_pushcfunction(L, SetDirty);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetDirty");
            LuaDLL.lua_pushcfunction(L, RemoveFromPanel);
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveFromPanel");
            LuaDLL.lua_pushcfunction(L, MarkAsChanged);
            LuaDLL.wlua_setcfuncfield(L, -2, "MarkAsChanged");
            LuaDLL.lua_pushcfunction(L, CreatePanel);
            LuaDLL.wlua_setcfuncfield(L, -2, "CreatePanel");
            LuaDLL.lua_pushcfunction(L, CheckLayer);
            LuaDLL.wlua_setcfuncfield(L, -2, "CheckLayer");
            LuaDLL.lua_pushcfunction(L, ParentHasChanged);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParentHasChanged");
            LuaDLL.lua_pushcfunction(L, UpdateVisibility);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpdateVisibility");
            LuaDLL.lua_pushcfunction(L, UpdateTransform);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpdateTransform");
            LuaDLL.lua_pushcfunction(L, UpdateGeometry);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpdateGeometry");
            LuaDLL.lua_pushcfunction(L, MakePixelPerfect);
            LuaDLL.wlua_setcfuncfield(L, -2, "MakePixelPerfect");

            // Hands the filled table over for UIWidget while it is still on the stack.
            LuaStatic.RegisterClassTable(L, typeof(UIWidget));
            LuaDLL.lua_pop(L, 1);	/* remove mt */
        }

        /// <summary>
        /// Stack trace, with C the class table, M the new method metatable and T a helper table. It
        /// pushes C and sets its metatable when one exists. It builds M with name and __gc and
        /// calls createcstable(C, M, T). It sets T as M's metatable and stores M in
        /// package.loaded.UIWidget and, if allowed, in the global UIWidget. Finally it passes a
        /// copy of M to RegisterUserdataMetatable and pops five slots.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIWidget_");

            // Pushes C, the table that Register passed to RegisterClassTable.
            LuaStatic.GetClassTable(L, typeof(UIWidget));
            // lua_setmetatable only runs on a true result, and it pops the metatable pushed for it
            // while leaving C on the stack.
            if (LuaStatic.GetClassMetatable(L, typeof(UIWidget)))
                LuaDLL.lua_setmetatable(L, -2);

            // M gets a "name" field with the type name, and __gc set to GameObjectGC. Lua calls
            // __gc when a userdata whose metatable is M is collected.
            LuaDLL.lua_newtable(L);			// mt for method table
            LuaDLL.lua_pushstring(L, "UIWidget");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // T is empty here; createcstable can fill it before it becomes M's metatable.
            LuaDLL.lua_newtable(L);

            // The function is pushed above [C, M, T], so the three pushes below each copy from
            // index -4.
            LuaDLL.lua_getglobal(L, "createcstable");
            // The first push copies C, which then shifts the stack; the next -4 is M and the third
            // is T. The call receives (C, M, T) in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Three arguments, no results; the call pops the function and its arguments, leaving
            // [C, M, T].
            LuaDLL.lua_pcall(L, 3, 0, 0);

            // Makes T the metatable of M and pops T, leaving [C, M].
            LuaDLL.lua_setmetatable(L, -2);
            // The stack becomes [C, M, package, loaded]; index -3 now refers to M.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Copies M and stores it as loaded.UIWidget, so require("UIWidget") returns M without
            // running a loader.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIWidget");
            // The global is defined only when the type mapper accepts the short name. The copy of
            // M is popped by lua_setglobal, leaving the stack as [C, M, package, loaded].
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIWidget"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIWidget");
            }
            // One more copy of M is pushed for RegisterUserdataMetatable, making five values above
            // the starting stack.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIWidget));
            // Pops C, M, package, loaded and the copy of M. This balances the stack only if
            // RegisterUserdataMetatable leaves its net count unchanged.
            LuaDLL.lua_pop(L, 5);
            return;
        }
    }
}
