/*
 * Exposes UnityEngine.Physics sphere casts, sphere, capsule and box checks, and box overlaps to
 * Lua as lua_CFunction callbacks, one per Unity overload, differing mainly in how many trailing
 * arguments they read. Each callback reads its arguments from fixed stack slots starting at 1.
 * Vectors are read through LuaStatic.ReadVector3FromLua, floats and integers through lua_tonumber
 * and lua_tointeger, and Ray or Quaternion by unboxing what Funcs.GetObj returns, with nil giving
 * the struct's default. It then calls Physics, pushes one result (an integer hit count, a boolean,
 * or a new table of colliders) and returns 1. Any exception thrown while reading or calling goes
 * to LuaDLL.wlua_error, whose return value the callback returns instead.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaPhysics
    {
        /// <summary>
        /// Four-argument Vector3 form: origin in slot 1, radius in slot 2, direction in slot 3 and
        /// a results table in slot 4. The table's entries become a fresh RaycastHit array of the
        /// same length, and that array is what Unity fills. Lua gets back only the integer count
        /// Unity returns, pushed as the single result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SphereCastNonAlloc_3(IntPtr L)
        {
            // Reading, the Physics call and the push all sit inside the try, so a failed cast or
            // an exception from Unity ends in the catch and does not leave the callback.
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C0 = default(UnityEngine.Vector3);
                temp_C0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_C0;
                float arg1 = 0f;
                // lua_tonumber yields a double, and the cast narrows it to float. A slot holding
                // no number, or no value at all, reads as 0, which gives a zero radius.
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Vector3 arg2;
                arg2 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C1 = default(UnityEngine.Vector3);
                temp_C1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                arg2 = temp_C1;
                UnityEngine.RaycastHit[] argObj4 = null;
                List<UnityEngine.RaycastHit> ls4 = new List<UnityEngine.RaycastHit> ();
                // lua_objlen gives the length of the table in slot 4. An empty table gives 0, so
                // the loop is skipped and Unity receives a zero-length array.
                int size4 = LuaDLL.lua_objlen(L, 4);
                
                for (int i = 0; i < size4; i++)
                {
                    UnityEngine.RaycastHit temp_argObj4;
                    temp_argObj4 = default(UnityEngine.RaycastHit);
                        // Pushes the 1-based Lua key, so C# index 0 reads t[1]. lua_gettable then
                        // pops that key and pushes t[key], leaving the element at -1.
                        LuaDLL.lua_pushinteger(L, i + 1);
                        LuaDLL.lua_gettable(L, 4);
                        // A nil element becomes default(RaycastHit) rather than going through
                        // GetObj. For example, if objlen reports 3 and t[2] is nil, the array is
                        // [t[1], default, t[3]].
                        if (!LuaDLL.lua_isnoneornil(L, -1))
                        {
                            // Unboxes the object Funcs.GetObj returns. A value that is not a boxed
                            // RaycastHit throws InvalidCastException, and a null throws
                            // NullReferenceException; both land in the catch.
                            temp_argObj4 = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
                        }
                        else
                        {
                            temp_argObj4 = default(UnityEngine.RaycastHit);
                        }
                        // Pops the fetched element so each iteration leaves the stack as it found
                        // it. Without this pop, the stack would grow by one entry per element,
                        // size4 in all.
                        LuaDLL.lua_pop(L, 1);
                    ls4.Add(temp_argObj4);
                }
                argObj4 = ls4.ToArray();
                // Unity stores hits in argObj4 and returns how many it stored. argObj4 is a local
                // array, so the stored hits stay on the C# side and only the count reaches Lua.
                int o = UnityEngine.Physics.SphereCastNonAlloc(arg0, arg1, arg2, argObj4);
                LuaDLL.lua_pushinteger(L, o);
                
                // Tells Lua that exactly one value, the pushed count, is the result.
                return 1;
            }
            catch (Exception e)
            {
                // The exception is handed to wlua_error, and its return value becomes this
                // callback's return.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Full Vector3 form. It reads the same origin, radius, direction and results-table slots
        /// as SphereCastNonAlloc_3, then maxDistance from slot 5, a layer mask from slot 6 and a
        /// QueryTriggerInteraction from slot 7.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SphereCastNonAlloc_4(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C2 = default(UnityEngine.Vector3);
                temp_C2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_C2;
                float arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Vector3 arg2;
                arg2 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C3 = default(UnityEngine.Vector3);
                temp_C3 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                arg2 = temp_C3;
                UnityEngine.RaycastHit[] argObj4 = null;
                List<UnityEngine.RaycastHit> ls4 = new List<UnityEngine.RaycastHit> ();
                // Same table walk as SphereCastNonAlloc_3. Slot 4 is addressed by absolute index,
                // so the pushes inside the loop do not shift which slot is read.
                int size4 = LuaDLL.lua_objlen(L, 4);
                
                for (int i = 0; i < size4; i++)
                {
                    UnityEngine.RaycastHit temp_argObj4;
                    temp_argObj4 = default(UnityEngine.RaycastHit);
                        LuaDLL.lua_pushinteger(L, i + 1);
                        LuaDLL.lua_gettable(L, 4);
                        if (!LuaDLL.lua_isnoneornil(L, -1))
                        {
                            temp_argObj4 = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
                        }
                        else
                        {
                            temp_argObj4 = default(UnityEngine.RaycastHit);
                        }
                        LuaDLL.lua_pop(L, 1);
                    ls4.Add(temp_argObj4);
                }
                argObj4 = ls4.ToArray();
                float arg5 = 0f;
                // A missing slot 5 reads as 0, so the cast is made with a distance of 0.
                arg5 = (float)LuaDLL.lua_tonumber(L, 5);
                int arg6 = 0;
                // The layer mask is read as an integer. A missing value gives 0, a mask with no
                // bits set and so no layers selected.
                arg6 = LuaDLL.lua_tointeger(L, 6);
                UnityEngine.QueryTriggerInteraction arg7 = (UnityEngine.QueryTriggerInteraction)0;
                // The integer is cast straight to the enum, and C# does no range check. 0 is
                // UseGlobal, 1 is Ignore and 2 is Collide; any other number passes through as an
                // undefined enum value.
                arg7 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 7);
                int o = UnityEngine.Physics.SphereCastNonAlloc(arg0, arg1, arg2, argObj4, arg5, arg6, arg7);
                LuaDLL.lua_pushinteger(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Ray form with distance and mask but no trigger option: ray in slot 1, radius in 2,
        /// results table in 3, maxDistance in 4 and layer mask in 5. The ray takes the place of
        /// origin and direction, so every later slot sits one lower than in the Vector3 forms.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SphereCastNonAlloc_5(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0;
                arg0 = default(UnityEngine.Ray);
                // A nil or absent slot 1 leaves default(Ray), whose origin and direction fields
                // are both zero vectors; no object is read.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    // Same unboxing rule as the hit entries: only a boxed Ray succeeds, and
                    // anything else throws into the catch.
                    arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = default(UnityEngine.Ray);
                }
                float arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.RaycastHit[] argObj3 = null;
                List<UnityEngine.RaycastHit> ls3 = new List<UnityEngine.RaycastHit> ();
                // In the Ray forms the results table is read from slot 3, not slot 4.
                int size3 = LuaDLL.lua_objlen(L, 3);
                
                for (int i = 0; i < size3; i++)
                {
                    UnityEngine.RaycastHit temp_argObj3;
                    temp_argObj3 = default(UnityEngine.RaycastHit);
                        LuaDLL.lua_pushinteger(L, i + 1);
                        LuaDLL.lua_gettable(L, 3);
                        if (!LuaDLL.lua_isnoneornil(L, -1))
                        {
                            temp_argObj3 = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
                        }
                        else
                        {
                            temp_argObj3 = default(UnityEngine.RaycastHit);
                        }
                        LuaDLL.lua_pop(L, 1);
                    ls3.Add(temp_argObj3);
                }
                argObj3 = ls3.ToArray();
                float arg4 = 0f;
                arg4 = (float)LuaDLL.lua_tonumber(L, 4);
                int arg5 = 0;
                arg5 = LuaDLL.lua_tointeger(L, 5);
                // Unity's count for this ray is the only value returned to Lua.
                int o = UnityEngine.Physics.SphereCastNonAlloc(arg0, arg1, argObj3, arg4, arg5);
                LuaDLL.lua_pushinteger(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Ray, radius, results table and maxDistance. It reads no mask or trigger slot and leaves
        /// those settings to the Unity overload it calls.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SphereCastNonAlloc_6(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0;
                arg0 = default(UnityEngine.Ray);
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = default(UnityEngine.Ray);
                }
                float arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.RaycastHit[] argObj3 = null;
                List<UnityEngine.RaycastHit> ls3 = new List<UnityEngine.RaycastHit> ();
                // Each pass over indices 1..size3 pushes a key, swaps it for a value and pops the
                // value. The stack height after the loop therefore equals its height before.
                int size3 = LuaDLL.lua_objlen(L, 3);
                
                for (int i = 0; i < size3; i++)
                {
                    UnityEngine.RaycastHit temp_argObj3;
                    temp_argObj3 = default(UnityEngine.RaycastHit);
                        LuaDLL.lua_pushinteger(L, i + 1);
                        LuaDLL.lua_gettable(L, 3);
                        if (!LuaDLL.lua_isnoneornil(L, -1))
                        {
                            temp_argObj3 = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
                        }
                        else
                        {
                            temp_argObj3 = default(UnityEngine.RaycastHit);
                        }
                        LuaDLL.lua_pop(L, 1);
                    ls3.Add(temp_argObj3);
                }
                argObj3 = ls3.ToArray();
                float arg4 = 0f;
                // maxDistance comes from slot 4 here, directly after the results table.
                arg4 = (float)LuaDLL.lua_tonumber(L, 4);
                int o = UnityEngine.Physics.SphereCastNonAlloc(arg0, arg1, argObj3, arg4);
                LuaDLL.lua_pushinteger(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Smallest Ray form: ray, radius and results table only. The length of the Lua table sets
        /// the array size, so a table of eight entries gives an eight-element array for Unity to
        /// fill.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SphereCastNonAlloc_7(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0;
                arg0 = default(UnityEngine.Ray);
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = default(UnityEngine.Ray);
                }
                float arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.RaycastHit[] argObj3 = null;
                List<UnityEngine.RaycastHit> ls3 = new List<UnityEngine.RaycastHit> ();
                int size3 = LuaDLL.lua_objlen(L, 3);
                
                for (int i = 0; i < size3; i++)
                {
                    UnityEngine.RaycastHit temp_argObj3;
                    temp_argObj3 = default(UnityEngine.RaycastHit);
                        LuaDLL.lua_pushinteger(L, i + 1);
                        LuaDLL.lua_gettable(L, 3);
                        if (!LuaDLL.lua_isnoneornil(L, -1))
                        {
                            temp_argObj3 = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
                        }
                        else
                        {
                            temp_argObj3 = default(UnityEngine.RaycastHit);
                        }
                        LuaDLL.lua_pop(L, 1);
                    ls3.Add(temp_argObj3);
                }
                argObj3 = ls3.ToArray();
                // The returned count is pushed as a Lua integer, just as in the other cast
                // variants.
                int o = UnityEngine.Physics.SphereCastNonAlloc(arg0, arg1, argObj3);
                LuaDLL.lua_pushinteger(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Full Ray form: ray in slot 1, radius in 2, results table in 3, maxDistance in 4, layer
        /// mask in 5 and trigger option in 6.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SphereCastNonAlloc_8(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0;
                arg0 = default(UnityEngine.Ray);
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = default(UnityEngine.Ray);
                }
                float arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.RaycastHit[] argObj3 = null;
                List<UnityEngine.RaycastHit> ls3 = new List<UnityEngine.RaycastHit> ();
                int size3 = LuaDLL.lua_objlen(L, 3);
                
                for (int i = 0; i < size3; i++)
                {
                    UnityEngine.RaycastHit temp_argObj3;
                    temp_argObj3 = default(UnityEngine.RaycastHit);
                        LuaDLL.lua_pushinteger(L, i + 1);
                        LuaDLL.lua_gettable(L, 3);
                        if (!LuaDLL.lua_isnoneornil(L, -1))
                        {
                            temp_argObj3 = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
                        }
                        else
                        {
                            temp_argObj3 = default(UnityEngine.RaycastHit);
                        }
                        LuaDLL.lua_pop(L, 1);
                    ls3.Add(temp_argObj3);
                }
                argObj3 = ls3.ToArray();
                float arg4 = 0f;
                arg4 = (float)LuaDLL.lua_tonumber(L, 4);
                int arg5 = 0;
                arg5 = LuaDLL.lua_tointeger(L, 5);
                UnityEngine.QueryTriggerInteraction arg6 = (UnityEngine.QueryTriggerInteraction)0;
                // Same unchecked enum cast as SphereCastNonAlloc_4. The trigger value sits one
                // slot lower here because the ray fills a single slot.
                arg6 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 6);
                int o = UnityEngine.Physics.SphereCastNonAlloc(arg0, arg1, argObj3, arg4, arg5, arg6);
                LuaDLL.lua_pushinteger(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Boolean sphere test: position in slot 1, radius in 2, layer mask in 3 and trigger option
        /// in 4. Unity's answer is pushed with lua_pushboolean, so Lua sees true or false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckSphere(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C4 = default(UnityEngine.Vector3);
                temp_C4 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_C4;
                float arg1 = 0f;
                // A non-number or missing radius reads as 0.
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                int arg2 = 0;
                arg2 = LuaDLL.lua_tointeger(L, 3);
                UnityEngine.QueryTriggerInteraction arg3 = (UnityEngine.QueryTriggerInteraction)0;
                // The trigger option is cast from the integer without validation, as in the cast
                // variants.
                arg3 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 4);
                bool o = UnityEngine.Physics.CheckSphere(arg0, arg1, arg2, arg3);
                // One boolean is pushed and counted by the return below.
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// CheckSphere without the trigger slot; the Unity overload it calls decides trigger
        /// handling.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckSphere_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C5 = default(UnityEngine.Vector3);
                temp_C5 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_C5;
                float arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                int arg2 = 0;
                // The layer mask comes from slot 3 and reads as 0 when missing.
                arg2 = LuaDLL.lua_tointeger(L, 3);
                bool o = UnityEngine.Physics.CheckSphere(arg0, arg1, arg2);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Position and radius only. No layer mask is read, so the layers are left to the Unity
        /// overload.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckSphere_3(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C6 = default(UnityEngine.Vector3);
                temp_C6 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_C6;
                float arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                bool o = UnityEngine.Physics.CheckSphere(arg0, arg1);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Capsule test between two end points in slots 1 and 2, with radius in slot 3, layer mask
        /// in 4 and trigger option in 5. It pushes Unity's boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckCapsule(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C7 = default(UnityEngine.Vector3);
                temp_C7 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_C7;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C8 = default(UnityEngine.Vector3);
                // The second end point is read from slot 2, so the order of the two points in the
                // Lua call decides which end is which.
                temp_C8 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_C8;
                float arg2 = 0f;
                arg2 = (float)LuaDLL.lua_tonumber(L, 3);
                int arg3 = 0;
                arg3 = LuaDLL.lua_tointeger(L, 4);
                UnityEngine.QueryTriggerInteraction arg4 = (UnityEngine.QueryTriggerInteraction)0;
                // Enum cast from slot 5, unchecked as elsewhere.
                arg4 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
                bool o = UnityEngine.Physics.CheckCapsule(arg0, arg1, arg2, arg3, arg4);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// CheckCapsule without the trigger slot: two end points, radius and layer mask.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckCapsule_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_C9 = default(UnityEngine.Vector3);
                temp_C9 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_C9;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_CA = default(UnityEngine.Vector3);
                temp_CA = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_CA;
                float arg2 = 0f;
                arg2 = (float)LuaDLL.lua_tonumber(L, 3);
                int arg3 = 0;
                // The layer mask is read from slot 4; a missing value gives 0.
                arg3 = LuaDLL.lua_tointeger(L, 4);
                bool o = UnityEngine.Physics.CheckCapsule(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Two end points and a radius only, leaving mask and trigger handling to Unity's overload.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckCapsule_3(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_CB = default(UnityEngine.Vector3);
                temp_CB = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_CB;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_CC = default(UnityEngine.Vector3);
                temp_CC = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_CC;
                float arg2 = 0f;
                arg2 = (float)LuaDLL.lua_tonumber(L, 3);
                bool o = UnityEngine.Physics.CheckCapsule(arg0, arg1, arg2);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Box test: center in slot 1, half extents in slot 2, orientation in slot 3, layer mask in
        /// 4 and trigger option in 5.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckBox(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_CD = default(UnityEngine.Vector3);
                temp_CD = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_CD;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_CE = default(UnityEngine.Vector3);
                temp_CE = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_CE;
                UnityEngine.Quaternion arg2;
                arg2 = default(UnityEngine.Quaternion);
                // A nil orientation gives default(Quaternion), whose four components are all zero.
                // That is not the same value as Quaternion.identity.
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    // Only a boxed Quaternion unboxes here; anything else throws into the catch.
                    arg2 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg2 = default(UnityEngine.Quaternion);
                }
                int arg3 = 0;
                arg3 = LuaDLL.lua_tointeger(L, 4);
                UnityEngine.QueryTriggerInteraction arg4 = (UnityEngine.QueryTriggerInteraction)0;
                // Trigger option from slot 5, cast without a range check.
                arg4 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
                bool o = UnityEngine.Physics.CheckBox(arg0, arg1, arg2, arg3, arg4);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// CheckBox without the trigger slot: center, half extents, orientation and layer mask.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckBox_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_CF = default(UnityEngine.Vector3);
                temp_CF = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_CF;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D0 = default(UnityEngine.Vector3);
                temp_D0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_D0;
                UnityEngine.Quaternion arg2;
                arg2 = default(UnityEngine.Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg2 = default(UnityEngine.Quaternion);
                }
                int arg3 = 0;
                // The layer mask is read from slot 4 and gives 0 when missing.
                arg3 = LuaDLL.lua_tointeger(L, 4);
                bool o = UnityEngine.Physics.CheckBox(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Center, half extents and orientation only. A nil orientation again yields the all-zero
        /// quaternion.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckBox_3(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D1 = default(UnityEngine.Vector3);
                temp_D1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_D1;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D2 = default(UnityEngine.Vector3);
                temp_D2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_D2;
                UnityEngine.Quaternion arg2;
                arg2 = default(UnityEngine.Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg2 = default(UnityEngine.Quaternion);
                }
                bool o = UnityEngine.Physics.CheckBox(arg0, arg1, arg2);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Center and half extents only. No rotation slot is read, so the all-zero quaternion case
        /// cannot arise here.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CheckBox_4(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D3 = default(UnityEngine.Vector3);
                temp_D3 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_D3;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D4 = default(UnityEngine.Vector3);
                temp_D4 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_D4;
                bool o = UnityEngine.Physics.CheckBox(arg0, arg1);
                LuaDLL.lua_pushboolean(L, o);
                
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Returns the colliders overlapping a box as a new Lua array table. It reads center from
        /// slot 1, half extents from 2, orientation from 3, layer mask from 4 and trigger option
        /// from 5. The table is pushed before the loop and stays on top between iterations, so it
        /// is the single result when the method returns 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapBox(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D5 = default(UnityEngine.Vector3);
                temp_D5 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_D5;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D6 = default(UnityEngine.Vector3);
                temp_D6 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_D6;
                UnityEngine.Quaternion arg2;
                arg2 = default(UnityEngine.Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg2 = default(UnityEngine.Quaternion);
                }
                int arg3 = 0;
                arg3 = LuaDLL.lua_tointeger(L, 4);
                UnityEngine.QueryTriggerInteraction arg4 = (UnityEngine.QueryTriggerInteraction)0;
                arg4 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
                UnityEngine.Collider[] o = UnityEngine.Physics.OverlapBox(arg0, arg1, arg2, arg3, arg4);
                // i is the 1-based Lua key. It is incremented before use, so the first collider
                // lands at key 1 and Lua's length operator counts the entries.
                int i = 0;
                // The new table sits at -1. Each iteration pushes a value and a key, and settable
                // consumes both, which puts the table back on top.
                LuaDLL.lua_newtable(L);
            
                foreach(var e in o)
                {
                    // Collider comparison uses UnityEngine.Object's overloaded ==, so a destroyed
                    // collider also compares equal to null and is passed on as a plain null.
                    if (e == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        // The stack arithmetic below relies on AddGameObject2Lua pushing exactly
                        // one value.
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, e);
                    }
                    
                    ++i;
                    // The stack now holds table, value, key from bottom to top.
                    LuaDLL.lua_pushnumber(L, i);
                    // Moves the key beneath the value, giving table, key, value, the order
                    // lua_settable expects.
                    LuaDLL.lua_insert(L, -2);
                    // Sets table[key] = value and pops both, so the table at -3 is on top again.
                    // With two colliders the result is {[1]=first, [2]=second}; with none it is an
                    // empty table.
                    LuaDLL.lua_settable(L, -3); 
                }
                
                // The only value left above the arguments is the table, so one result is reported.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// OverlapBox without the trigger slot: center, half extents, orientation and layer mask.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapBox_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D7 = default(UnityEngine.Vector3);
                temp_D7 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_D7;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D8 = default(UnityEngine.Vector3);
                temp_D8 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_D8;
                UnityEngine.Quaternion arg2;
                arg2 = default(UnityEngine.Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg2 = default(UnityEngine.Quaternion);
                }
                int arg3 = 0;
                arg3 = LuaDLL.lua_tointeger(L, 4);
                // Unity's collider array is copied into the Lua table by the same push, insert and
                // settable loop as in OverlapBox.
                UnityEngine.Collider[] o = UnityEngine.Physics.OverlapBox(arg0, arg1, arg2, arg3);
                int i = 0;
                LuaDLL.lua_newtable(L);
            
                foreach(var e in o)
                {
                    if (e == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, e);
                    }
                    
                    ++i;
                    LuaDLL.lua_pushnumber(L, i);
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
        /// Center, half extents and orientation only. A nil orientation again yields the all-zero
        /// quaternion.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapBox_3(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_D9 = default(UnityEngine.Vector3);
                temp_D9 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_D9;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_DA = default(UnityEngine.Vector3);
                temp_DA = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_DA;
                UnityEngine.Quaternion arg2;
                arg2 = default(UnityEngine.Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg2 = default(UnityEngine.Quaternion);
                }
                // Mask and trigger settings are left to this Unity overload.
                UnityEngine.Collider[] o = UnityEngine.Physics.OverlapBox(arg0, arg1, arg2);
                int i = 0;
                LuaDLL.lua_newtable(L);
            
                foreach(var e in o)
                {
                    if (e == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, e);
                    }
                    
                    ++i;
                    LuaDLL.lua_pushnumber(L, i);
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
        /// Center and half extents only; no rotation, mask or trigger slot is read.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapBox_4(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_DB = default(UnityEngine.Vector3);
                temp_DB = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0 = temp_DB;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 temp_DC = default(UnityEngine.Vector3);
                temp_DC = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1 = temp_DC;
                UnityEngine.Collider[] o = UnityEngine.Physics.OverlapBox(arg0, arg1);
                int i = 0;
                LuaDLL.lua_newtable(L);
            
                foreach(var e in o)
                {
                    if (e == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, e);
                    }
                    
                    ++i;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    // Stores the collider at key i and pops key and value, keeping the table on
                    // top for the next pass and for the return.
                    LuaDLL.lua_settable(L, -3); 
                }
                
                return 1;
            }
            catch (Exception e)
            {
                // Any exception from reading, the overlap query or the table building is routed to
                // wlua_error, as in every callback here.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

    }
}
