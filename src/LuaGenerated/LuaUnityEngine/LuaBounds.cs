/*
 * Exposes UnityEngine.Bounds to Lua through static callbacks that Lua calls with a Bounds as the
 * first stack slot. Each callback unboxes a copy of that struct, reads its other arguments from
 * the Lua stack, calls the matching Bounds member, and pushes the results. Callbacks that can
 * change the value, including the property setters and the mutating methods, store the copy back
 * with Funcs.ModifyValue, because editing the unboxed local alone would leave Lua's value
 * untouched. Initialize runs in phases: Register builds the class table of callbacks, SetMtLink
 * later fetches that table and builds the metatable and lookup entries, and a third phase records
 * the type name.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
namespace LuaGenerated.LuaUnityEngine
{
    public class LuaBounds
    {
        public LuaBounds()
        {
        }
        /// <summary>
        /// Marks the method as a native callback so it can be handed to Lua as a lua_CFunction.
        /// Every wrapper below follows the same contract: it takes only the lua_State pointer and
        /// returns how many values it left on the stack as results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_center(IntPtr L)
        {
            try
            {
                // The cast unboxes, so obj is a separate copy of the Bounds held in slot 1, and
                // reading from it cannot affect Lua's value.
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.center

                // don't need ModifyValue because we're reading data only

                LuaStatic.WriteVector3ToLua(L, obj.center);
                // One result, the Vector3 written just above.
                return 1;
            }
            catch (System.Exception e)
            {
                // Any managed exception, such as a failed cast when slot 1 is not a Bounds, is
                // turned into a Lua error here rather than being left to cross the native
                // boundary. The method returns whatever wlua_error returns.
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for center: slot 1 is the Bounds and slot 2 the new Vector3. Only the center
        /// changes; the extents stay as they were.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_center(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.center

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                // Whatever ReadVector3FromLua returns overwrites the default vector created on the
                // line above.
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                obj.center = arg0;

                // Required because obj is a copy. Without this write-back the new center would be
                // lost when the method returns, and Lua would still see the old Bounds.
                Funcs.ModifyValue(L, 1, obj);
                // Setters push nothing, so Lua receives no results.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Reads size, which is twice the extents. A box whose extents are (1,2,3) reports a size
        /// of (2,4,6).
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_size(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.size

                // don't need ModifyValue because we're reading data only

                LuaStatic.WriteVector3ToLua(L, obj.size);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for size. Unity stores the value as extents = size / 2 and keeps the center, so
        /// the box grows or shrinks around its middle.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_size(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.size

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                // For example, a size of (4,0,2) with center (1,1,1) gives extents of (2,0,1), so
                // min becomes (-1,1,0) and max becomes (3,1,2).
                obj.size = arg0;

                // Same write-back as set_center. Without it, the resized box exists only in the
                // local copy.
                Funcs.ModifyValue(L, 1, obj);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Reads the half-size vector that Unity stores alongside center.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_extents(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.extents

                // don't need ModifyValue because we're reading data only

                LuaStatic.WriteVector3ToLua(L, obj.extents);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for extents. The center is kept, and size follows as twice the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_extents(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.extents

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                obj.extents = arg0;

                // Stores the edited copy back into slot 1.
                Funcs.ModifyValue(L, 1, obj);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Derived corner: min is center minus extents. With center (1,1,1) and extents (2,2,2),
        /// this pushes (-1,-1,-1).
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_min(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.min

                // don't need ModifyValue because we're reading data only

                LuaStatic.WriteVector3ToLua(L, obj.min);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for min. Unity keeps max fixed and recomputes center and extents from the pair.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_min(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.min

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                // Worked case: center (0,0,0) and extents (1,1,1) give max (1,1,1). Setting min to
                // (-3,-3,-3) yields extents (2,2,2) and center (-1,-1,-1).
                obj.min = arg0;

                Funcs.ModifyValue(L, 1, obj);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Derived corner: max is center plus extents.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_max(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.max

                // don't need ModifyValue because we're reading data only

                LuaStatic.WriteVector3ToLua(L, obj.max);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for max. Min stays fixed while center and extents are rebuilt from the new
        /// corner.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_max(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.max

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                // Example: min (0,0,0) with a new max of (2,4,6) gives center (1,2,3) and extents
                // (1,2,3).
                obj.max = arg0;

                Funcs.ModifyValue(L, 1, obj);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Tests whether the point in slot 2 lies inside the box and returns one boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Contains(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.Contains

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp0 = new UnityEngine.Vector3();
                temp0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = temp0;

                Boolean ret = obj.Contains(arg0);                 // call Contains
                LuaDLL.lua_pushboolean(L, ret);
                // Contains does not alter the box, so this writes back an unchanged copy. The
                // wrapper keeps the same call order as the mutating methods.
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Returns the squared distance from the point in slot 2 to the box. A point inside gives
        /// 0. With center (0,0,0) and extents (1,1,1), the point (3,0,0) is 2 units from the face,
        /// so the result is 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SqrDistance(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.SqrDistance

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp0 = new UnityEngine.Vector3();
                temp0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = temp0;

                Single ret = obj.SqrDistance(arg0);                 // call SqrDistance
                // The Single result is pushed as a Lua number.
                LuaDLL.lua_pushnumber(L, ret);
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Ray test that returns only the hit flag. The ray must be a boxed Ray object in slot 2,
        /// not a Vector3 table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IntersectRay(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.IntersectRay

                UnityEngine.Ray arg0 = new UnityEngine.Ray();
                // A missing or nil slot 2 is not an error. The test runs against a default-valued
                // Ray instead.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 2);              // arg0
                }
                else
                { 
                    arg0 = new Ray();                  // arg0
                }

                Boolean ret = obj.IntersectRay(arg0);                 // call IntersectRay
                LuaDLL.lua_pushboolean(L, ret);
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Overload that also returns the hit distance. Lua sees it under the separate name
        /// IntersectRay_2 and receives two results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IntersectRay_2(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.IntersectRay

                UnityEngine.Ray arg0 = new UnityEngine.Ray();
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 2);              // arg0
                }
                else
                { 
                    arg0 = new Ray();                  // arg0
                }
                // Holds the out parameter. It starts at 0 and is overwritten by IntersectRay.
                System.Single arg1 = 0;

                Boolean ret = obj.IntersectRay(arg0, out arg1);                 // call IntersectRay
                LuaDLL.lua_pushboolean(L, ret);
                // Pushed after the boolean, so in Lua the first result is the hit flag and the
                // second is the distance.
                LuaDLL.lua_pushnumber(L, arg1);              // push back arg1
                Funcs.ModifyValue(L, 1, obj);

                // Two results: the boolean and the distance.
                return 2;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Returns the point of the box nearest to the Vector3 in slot 2. A point already inside
        /// comes back unchanged, and one outside is clamped onto the surface.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ClosestPoint(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.ClosestPoint

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp0 = new UnityEngine.Vector3();
                temp0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = temp0;

                UnityEngine.Vector3 ret = obj.ClosestPoint(arg0);                 // call ClosestPoint
                LuaStatic.WriteVector3ToLua(L, ret);
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Exposes the struct's hash code as a Lua integer, computed from the unboxed copy.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetHashCode(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.GetHashCode

                Int32 ret = obj.GetHashCode();                 // call GetHashCode
                LuaDLL.lua_pushinteger(L, ret);
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Compares the box with any value in slot 2. Unlike __eq, that value is passed as a plain
        /// object without a cast to Bounds.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Equals(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.Equals

                System.Object arg0 = null;
                // Nil or a missing argument becomes a null reference rather than a default Bounds.
                // That null is what reaches Bounds.Equals.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                            arg0 = Funcs.GetObj(L, 2);
                } else
                {
                    arg0 = null;                  // arg0
                }

                Boolean ret = obj.Equals(arg0);                 // call Equals
                LuaDLL.lua_pushboolean(L, ret);
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Metamethod for Lua's == on two Bounds values. SetMtLink installs it in the metatable,
        /// not in the class table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int __eq(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds a1 = new UnityEngine.Bounds();
                // Either operand may be nil or missing. In that case it is replaced by a default
                // Bounds with zero center and zero extents, so nil == zero box is true.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    a1 = (UnityEngine.Bounds)Funcs.GetObj(L, 1);              // arg0
                }
                else
                { 
                    a1 = new Bounds();                  // arg0
                }
                UnityEngine.Bounds a2 = new UnityEngine.Bounds();
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    a2 = (UnityEngine.Bounds)Funcs.GetObj(L, 2);              // arg1
                }
                else
                { 
                    a2 = new Bounds();                  // arg1
                }

                // Uses the struct's == operator, which compares center and extents. Neither
                // operand is written back because neither can change.
                Boolean ret = (a1 == a2);                 // call op_Equality
                LuaDLL.lua_pushboolean(L, ret);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Inequality counterpart, reachable only as a named function in the class table. Lua
        /// builds ~= from __eq, so this is not called by the ~= operator.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int op_Inequality(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds a1 = new UnityEngine.Bounds();
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    a1 = (UnityEngine.Bounds)Funcs.GetObj(L, 1);              // arg0
                }
                else
                { 
                    // Same nil-to-default rule as __eq, so the two functions agree on the same
                    // inputs.
                    a1 = new Bounds();                  // arg0
                }
                UnityEngine.Bounds a2 = new UnityEngine.Bounds();
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    a2 = (UnityEngine.Bounds)Funcs.GetObj(L, 2);              // arg1
                }
                else
                { 
                    a2 = new Bounds();                  // arg1
                }

                Boolean ret = (a1 != a2);                 // call op_Inequality
                LuaDLL.lua_pushboolean(L, ret);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Sets both corners at once: slot 2 is min and slot 3 is max. Unity computes extents =
        /// (max - min) / 2 and center = min + extents.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetMinMax(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.SetMinMax

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp0 = new UnityEngine.Vector3();
                temp0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = temp0;
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp1 = new UnityEngine.Vector3();
                temp1 = LuaStatic.ReadVector3FromLua(L, 3);
                arg1 = temp1;

                // Example: min (0,0,0) and max (2,4,6) give center (1,2,3) and size (2,4,6).
                obj.SetMinMax(arg0, arg1);                 // call SetMinMax
                // Write-back is essential here, since SetMinMax replaces both stored fields on the
                // local copy.
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Grows the box just enough to include the Vector3 in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Encapsulate(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.Encapsulate

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp0 = new UnityEngine.Vector3();
                temp0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = temp0;

                // Example: a box with min (0,0,0) and max (1,1,1), encapsulating (3,0,0), gets max
                // (3,1,1) and min unchanged. A point already inside leaves the box as it was.
                obj.Encapsulate(arg0);                 // call Encapsulate
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Overload that grows the box to include a second Bounds, exposed to Lua as Encapsulate_2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Encapsulate_2(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.Encapsulate

                UnityEngine.Bounds arg0 = new UnityEngine.Bounds();
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // With slot 2 nil, the default zero box is used, so the result is stretched to
                    // include the origin.
                    arg0 = (UnityEngine.Bounds)Funcs.GetObj(L, 2);              // arg0
                }
                else
                { 
                    arg0 = new Bounds();                  // arg0
                }

                // Unity encapsulates both corners of the argument, so the result covers both boxes
                // entirely.
                obj.Encapsulate(arg0);                 // call Encapsulate
                Funcs.ModifyValue(L, 1, obj);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Grows every axis by one scalar amount. Unity adds half of the amount to each extent, so
        /// the size grows by the full amount.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Expand(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.Expand

                System.Single arg0 = 0;
                // This uses the standard lua_tonumber conversion, which yields 0 for a value that
                // is not a number or numeric string. A non-numeric argument therefore leaves the
                // box unchanged.
                arg0 = (Single)LuaDLL.lua_tonumber(L, 2);

                // Example: size (2,2,2) expanded by 4 becomes size (6,6,6) around the same center.
                // A negative amount shrinks the box.
                obj.Expand(arg0);                 // call Expand
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Per-axis overload, exposed as Expand_2. Half of each component of the Vector3 is added
        /// to the matching extent.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Expand_2(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.Expand

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                UnityEngine.Vector3 temp0 = new UnityEngine.Vector3();
                temp0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = temp0;

                // Example: extents (1,1,1) expanded by (2,0,4) become (2,1,3), so size goes from
                // (2,2,2) to (4,2,6).
                obj.Expand(arg0);                 // call Expand
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Overlap test between two boxes. Unity compares the corners with inclusive bounds on each
        /// axis, so boxes that only share a face count as intersecting.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Intersects(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.Intersects

                UnityEngine.Bounds arg0 = new UnityEngine.Bounds();
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The argument must unbox as a Bounds. A nil argument falls back to the zero
                    // box at the origin instead.
                    arg0 = (UnityEngine.Bounds)Funcs.GetObj(L, 2);              // arg0
                }
                else
                { 
                    arg0 = new Bounds();                  // arg0
                }

                Boolean ret = obj.Intersects(arg0);                 // call Intersects
                LuaDLL.lua_pushboolean(L, ret);
                Funcs.ModifyValue(L, 1, obj);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Returns Unity's default text form of the box as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ToString(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.ToString

                String ret = obj.ToString();                 // call ToString
                LuaDLL.lua_pushstring(L, ret);
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Overload taking a format string from slot 2, which Unity applies to the numeric parts of
        /// center and extents. It is exposed as ToString_2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ToString_2(IntPtr L)
        {
            try
            {
                UnityEngine.Bounds obj = ((UnityEngine.Bounds)Funcs.GetObj(L, 1));                 // Bounds.ToString

                System.String arg0 = null;
                // The standard lua_tostring also converts a number argument to its text form.
                arg0 = LuaDLL.lua_tostring(L, 2);

                String ret = obj.ToString(arg0);                 // call ToString
                LuaDLL.lua_pushstring(L, ret);
                Funcs.ModifyValue(L, 1, obj);
                // don't push back args, they're structs, no ref/out       // push back ref/out

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Dispatches one setup phase per call. LUA_REGISTER must run before LUA_SET_MTLINK,
        /// because SetMtLink fetches the class table that Register stores. Any other phase value
        /// does nothing.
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
                // Records Bounds in the shared name-to-type map. SetMtLink consults that map later
                // when it decides whether to publish the short global name.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Bounds));
                break;
            }
        }
        /// <summary>
        /// Builds the table of callbacks that Lua uses to reach Bounds members, then hands it to
        /// LuaStatic and leaves the stack as it found it.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // Set before any functions are pushed. This keeps the same "Bounds_" name in effect
            // for this whole registration sequence.
            LuaDLL.setCurrentMtName("Bounds_");

            // The new table stays at the top of the stack. Each function pushed afterwards sits
            // just above it, which is why the field setter targets index -2.
            LuaDLL.lua_newtable(L);
            // get_center
            LuaDLL.lua_pushcfunction(L, get_center);
            // Stores the function under the given name in the table at -2 and pops the function,
            // leaving the table on top for the next pair.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_center");
            // set_center
            LuaDLL.lua_pushcfunction(L, set_center);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_center");
            // get_size
            LuaDLL.lua_pushcfunction(L, get_size);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_size");
            // set_size
            LuaDLL.lua_pushcfunction(L, set_size);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_size");
            // get_extents
            LuaDLL.lua_pushcfunction(L, get_extents);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_extents");
            // set_extents
            LuaDLL.lua_pushcfunction(L, set_extents);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_extents");
            // get_min
            LuaDLL.lua_pushcfunction(L, get_min);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_min");
            // set_min
            LuaDLL.lua_pushcfunction(L, set_min);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_min");
            // get_max
            LuaDLL.lua_pushcfunction(L, get_max);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_max");
            // set_max
            LuaDLL.lua_pushcfunction(L, set_max);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_max");
            // Contains
            LuaDLL.lua_pushcfunction(L, Contains);
            LuaDLL.wlua_setcfuncfield(L, -2, "Contains");
            // SqrDistance
            LuaDLL.lua_pushcfunction(L, SqrDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "SqrDistance");
            // IntersectRay
            LuaDLL.lua_pushcfunction(L, IntersectRay);
            LuaDLL.wlua_setcfuncfield(L, -2, "IntersectRay");
            // IntersectRay (overload from Bounds.IntersectRay)
            LuaDLL.lua_pushcfunction(L, IntersectRay_2);
            // C# overloads cannot share one Lua key, so the second signature is stored under a
            // "_2" suffix. Lua code must call that name explicitly to reach the out-distance form.
            LuaDLL.wlua_setcfuncfield(L, -2, "IntersectRay_2");
            // ClosestPoint
            LuaDLL.lua_pushcfunction(L, ClosestPoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "ClosestPoint");
            // GetHashCode
            LuaDLL.lua_pushcfunction(L, GetHashCode);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetHashCode");
            // Equals
            LuaDLL.lua_pushcfunction(L, Equals);
            LuaDLL.wlua_setcfuncfield(L, -2, "Equals");
            // op_Inequality
            LuaDLL.lua_pushcfunction(L, op_Inequality);
            // __eq is absent from this list; it goes into the metatable built in SetMtLink.
            // op_Inequality is stored only here as an ordinary function.
            LuaDLL.wlua_setcfuncfield(L, -2, "op_Inequality");
            // SetMinMax
            LuaDLL.lua_pushcfunction(L, SetMinMax);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMinMax");
            // Encapsulate
            LuaDLL.lua_pushcfunction(L, Encapsulate);
            LuaDLL.wlua_setcfuncfield(L, -2, "Encapsulate");
            // Encapsulate (overload from Bounds.Encapsulate)
            LuaDLL.lua_pushcfunction(L, Encapsulate_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Encapsulate_2");
            // Expand
            LuaDLL.lua_pushcfunction(L, Expand);
            LuaDLL.wlua_setcfuncfield(L, -2, "Expand");
            // Expand (overload from Bounds.Expand)
            LuaDLL.lua_pushcfunction(L, Expand_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Expand_2");
            // Intersects
            LuaDLL.lua_pushcfunction(L, Intersects);
            LuaDLL.wlua_setcfuncfield(L, -2, "Intersects");
            // ToString
            LuaDLL.lua_pushcfunction(L, ToString);
            LuaDLL.wlua_setcfuncfield(L, -2, "ToString");
            // ToString (overload from Bounds.ToString)
            LuaDLL.lua_pushcfunction(L, ToString_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "ToString_2");


            // Hands the finished table to LuaStatic under the Bounds type, where SetMtLink fetches
            // it again.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Bounds));
            // Removes the table pushed at the start, so the stack returns to its height on entry.
            LuaDLL.lua_pop(L, 1);
        }
        /// <summary>
        /// Connects the class table to Lua. It builds a table holding the type name, __eq and __gc,
        /// publishes it through package.loaded and optionally a global, and passes it on as the
        /// userdata metatable.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("Bounds_");
            // Pushes the class table, referred to below as C. Every negative index in this method
            // counts down from entries built on top of it.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Bounds));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Bounds)))
            {
                // Pops the value on top and makes it C's metatable. This is done only when
                // GetClassMetatable returns true.
                LuaDLL.lua_setmetatable(L, -2);
            }

            // Pushes a new table, called M here; the stack is now C, M. The name, __eq and __gc
            // fields below are written into M.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Bounds");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, __eq);
            LuaDLL.wlua_setcfuncfield(L, -2, "__eq");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            // __gc is the shared GameObjectGC handler from LuaStatic rather than a Bounds-specific
            // one.
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes a third table, T; the stack is now C, M, T.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue of -4 copies the entry three below the new top. The three copies are
            // therefore C, then M, then T, giving createcstable the arguments in the order C, M,
            // T.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Three arguments and zero results: the call consumes the function and its arguments,
            // leaving C, M, T.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops T and makes it M's metatable, leaving C, M.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Stack here is C, M, package, loaded. Index -3 is therefore M, which becomes
            // package.loaded["UnityEngine.Bounds"]; the setfield pops that copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Bounds");

            // The short global Bounds is set only when the type mapper accepts the name. Otherwise
            // Lua code reaches the table through the full module name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Bounds"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                // setglobal pops the copy of M, so the stack is again C, M, package, loaded.
                LuaDLL.lua_setglobal(L, "Bounds");
            }

            // Pushes one more copy of M as the input for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Bounds));
            // Five matches C, M, package, loaded and the copy of M. The stack ends at its entry
            // height as long as RegisterUserdataMetatable leaves the top as it found it.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Holds the same dictionary instance that LuaStatic.objs refers to when this class is
        /// initialized, so both names share one set of entries.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
