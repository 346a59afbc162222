/*
 * Exposes Unity's Physics.CapsuleCast, Physics.SphereCast and Physics.CapsuleCastAll overloads to
 * Lua as C-callable functions. Each wrapper is bound to exactly one Unity overload and reads its
 * arguments from fixed Lua stack positions, without checking how many arguments were passed or
 * what type they are. It then calls Unity, pushes the results back onto the Lua stack and returns
 * how many it pushed. Casts that report a hit also push the RaycastHit after the boolean.
 * CapsuleCastAll packs its hit array into a new Lua array table. Any exception thrown inside a
 * wrapper is routed to LuaDLL.wlua_error, and that call's return value becomes the wrapper's
 * result.
 */
using System;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated.LuaUnityEngine
{
public partial class LuaPhysics
{
    /// <summary>
    /// The MonoPInvokeCallback attribute, typed to lua_CFunction, lets native Lua call this static
    /// method on ahead-of-time compiled platforms. Stack layout: 1 point1, 2 point2, 3 radius, 4
    /// direction, 5 maxDistance, 6 layerMask. The result is one boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast(IntPtr L)
    {
        // Every stack read and the Unity call sit inside the try, so a failure anywhere surfaces
        // in Lua as an error instead of escaping into native code.
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            // Positions are absolute, so a Lua caller that skips an argument shifts every later
            // value into the wrong parameter.
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            // lua_tonumber returns a double, which is narrowed to float here; a nil, absent or
            // non-numeric value at index 3 reads as 0.
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 5);
            int arg5 = 0;
            // lua_tointeger gives 0 for a missing or non-numeric value, so the layer mask is then
            // 0.
            arg5 = LuaDLL.lua_tointeger(L, 6);
            // C# picks the six-argument overload from the argument types, and this is the only
            // overload this wrapper can reach.
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, arg4, arg5);
            LuaDLL.lua_pushboolean(L, ret);
            // A lua_CFunction returns how many values it left on the stack, here just the boolean.
            return 1;
        }
        catch (Exception e)
        {
            // Whatever wlua_error returns is handed back to Lua as this callback's result.
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Same as CapsuleCast without the layer mask: indices 1 to 5 are point1, point2, radius,
    /// direction and maxDistance, and Unity supplies its own defaults for the rest.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast_2(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 5);
            // The five-argument overload. Anything Lua passes at index 6 or later is ignored.
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, arg4);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The shortest capsule form reads only four stack slots: point1, point2, radius and direction.
    /// It returns one boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast_3(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            // maxDistance, mask and trigger handling all come from Unity's defaults, not from Lua.
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The full non-out capsule form. Index 7 carries the trigger-interaction mode as a plain
    /// integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast_4(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 5);
            int arg5 = 0;
            arg5 = LuaDLL.lua_tointeger(L, 6);
            UnityEngine.QueryTriggerInteraction arg6 = (UnityEngine.QueryTriggerInteraction)0;
            // The integer is cast directly to QueryTriggerInteraction, so Lua must pass the enum's
            // numeric value. No range check is made here, and a missing value reads as 0.
            arg6 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 7);
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Adds an out RaycastHit. The hit is not a Lua input, so the Lua positions stay 1 to 6
    /// (point1, point2, radius, direction, maxDistance, layerMask) even though Unity sees the hit
    /// as its fifth parameter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast_5(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            // Declared only to receive Unity's out value. Nothing is read from the stack for it.
            UnityEngine.RaycastHit outarg4 = default(UnityEngine.RaycastHit);
            float arg5 = 0;
            arg5 = (float)LuaDLL.lua_tonumber(L, 5);
            int arg6 = 0;
            arg6 = LuaDLL.lua_tointeger(L, 6);
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, out outarg4, arg5, arg6);
            LuaDLL.lua_pushboolean(L, ret);
            // The hit is pushed after the boolean, whether or not the cast hit. The boolean is
            // therefore what separates a real hit from a miss.
            LuaStatic.AddGameObject2Lua(L, outarg4);
            // Two results reach Lua in push order: first the boolean, then the hit.
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Out-hit capsule cast with maxDistance at index 5 and no mask. It returns the boolean and the
    /// hit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast_6(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            UnityEngine.RaycastHit outarg4 = default(UnityEngine.RaycastHit);
            float arg5 = 0;
            arg5 = (float)LuaDLL.lua_tonumber(L, 5);
            // Unity applies its default layer mask and trigger handling in this overload.
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, out outarg4, arg5);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg4);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Out-hit capsule cast reading only indices 1 to 4. It returns the boolean and the hit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast_7(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            UnityEngine.RaycastHit outarg4 = default(UnityEngine.RaycastHit);
            // maxDistance is not read from Lua in this overload, so Unity's default range applies.
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, out outarg4);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg4);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The full out-hit capsule form: indices 5, 6 and 7 are maxDistance, layerMask and the trigger
    /// mode. For example, a Lua call with 10, 1 and 2 in those slots passes 10f, mask 1 and enum
    /// value 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCast_8(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            UnityEngine.RaycastHit outarg4 = default(UnityEngine.RaycastHit);
            float arg5 = 0;
            arg5 = (float)LuaDLL.lua_tonumber(L, 5);
            int arg6 = 0;
            arg6 = LuaDLL.lua_tointeger(L, 6);
            UnityEngine.QueryTriggerInteraction arg7 = (UnityEngine.QueryTriggerInteraction)0;
            // Same unchecked integer-to-enum cast as the other trigger-aware wrappers.
            arg7 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 7);
            var ret = UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, out outarg4, arg5, arg6, arg7);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg4);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The sphere form starts from an origin point. Layout: 1 origin, 2 radius, 3 direction, 4
    /// maxDistance, 5 layerMask. The out hit takes no stack slot.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            float arg1 = 0;
            // The radius sits at index 2, before the direction. This order differs from the
            // capsule wrappers, where the radius follows the two points.
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 3);
            arg2 = o1;
            UnityEngine.RaycastHit outarg3 = default(UnityEngine.RaycastHit);
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 4);
            int arg5 = 0;
            arg5 = LuaDLL.lua_tointeger(L, 5);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, arg2, out outarg3, arg4, arg5);
            LuaDLL.lua_pushboolean(L, ret);
            // The hit is pushed even on a miss. The caller tells the two apart by the preceding
            // boolean.
            LuaStatic.AddGameObject2Lua(L, outarg3);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Sphere cast from an origin with maxDistance at index 4 and no mask. It returns the boolean
    /// and the hit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_2(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 3);
            arg2 = o1;
            UnityEngine.RaycastHit outarg3 = default(UnityEngine.RaycastHit);
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 4);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, arg2, out outarg3, arg4);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg3);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Reads only origin, radius and direction. Unity supplies the range and mask defaults.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_3(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 3);
            arg2 = o1;
            UnityEngine.RaycastHit outarg3 = default(UnityEngine.RaycastHit);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, arg2, out outarg3);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg3);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Origin-based sphere cast with all options: index 6 is the trigger mode as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_4(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 3);
            arg2 = o1;
            UnityEngine.RaycastHit outarg3 = default(UnityEngine.RaycastHit);
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 4);
            int arg5 = 0;
            arg5 = LuaDLL.lua_tointeger(L, 5);
            UnityEngine.QueryTriggerInteraction arg6 = (UnityEngine.QueryTriggerInteraction)0;
            // A missing value at index 6 reads as 0 and is cast to the enum without validation.
            arg6 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 6);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, arg2, out outarg3, arg4, arg5, arg6);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg3);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Ray-based sphere cast without an out hit. Layout: 1 ray, 2 radius, 3 maxDistance, 4
    /// layerMask. It returns a single boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_5(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            // lua_isnoneornil covers both an absent argument and an explicit nil, so neither
            // reaches the cast below.
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                // The object at index 1 is cast straight to Ray. A value that cannot be cast
                // throws, and the catch block turns that into a Lua error.
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                // The fallback is a default Ray struct, with zero origin and zero direction,
                // rather than an error.
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            int arg3 = 0;
            arg3 = LuaDLL.lua_tointeger(L, 4);
            // The Ray overloads differ from the origin ones: radius is index 2 and there is no
            // separate direction slot, since the ray carries it.
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, arg2, arg3);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Ray-based sphere cast with radius and maxDistance only. It returns one boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_6(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            // Same nil-or-absent fallback to a default Ray as the other Ray wrappers.
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, arg2);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The shortest Ray form: only the ray and radius are read. It returns one boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_7(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            // Unity's defaults apply for range, mask and trigger handling.
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Ray-based sphere cast with all options and no out hit. Index 5 holds the trigger mode as an
    /// integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_8(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            int arg3 = 0;
            arg3 = LuaDLL.lua_tointeger(L, 4);
            UnityEngine.QueryTriggerInteraction arg4 = (UnityEngine.QueryTriggerInteraction)0;
            // Unchecked integer-to-enum cast, with a missing value read as 0.
            arg4 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, arg2, arg3, arg4);
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Ray-based sphere cast with an out hit. The hit takes no stack slot, so indices 3 and 4 are
    /// maxDistance and layerMask. It returns the boolean and the hit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_9(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.RaycastHit outarg2 = default(UnityEngine.RaycastHit);
            float arg3 = 0;
            arg3 = (float)LuaDLL.lua_tonumber(L, 3);
            int arg4 = 0;
            arg4 = LuaDLL.lua_tointeger(L, 4);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, out outarg2, arg3, arg4);
            LuaDLL.lua_pushboolean(L, ret);
            // The hit is pushed second, on a hit or a miss.
            LuaStatic.AddGameObject2Lua(L, outarg2);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Ray-based sphere cast with an out hit and maxDistance at index 3. It returns the boolean and
    /// the hit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_10(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.RaycastHit outarg2 = default(UnityEngine.RaycastHit);
            float arg3 = 0;
            arg3 = (float)LuaDLL.lua_tonumber(L, 3);
            // No layer mask is read, so Unity's default mask applies.
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, out outarg2, arg3);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg2);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The shortest out-hit Ray form reads only the ray and the radius. It returns the boolean and
    /// the hit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_11(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.RaycastHit outarg2 = default(UnityEngine.RaycastHit);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, out outarg2);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg2);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The fullest Ray-based sphere cast: indices 3, 4 and 5 are maxDistance, layerMask and the
    /// trigger mode. It returns the boolean and the hit.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SphereCast_12(IntPtr L)
    {
        try
        {
            UnityEngine.Ray arg0 = default(UnityEngine.Ray);
            if (!LuaDLL.lua_isnoneornil(L, 1))

            {
                arg0 = (UnityEngine.Ray)Funcs.GetObj(L, 1);
            }
            else

            {
                arg0 = new UnityEngine.Ray();
            }

            float arg1 = 0;
            arg1 = (float)LuaDLL.lua_tonumber(L, 2);
            UnityEngine.RaycastHit outarg2 = default(UnityEngine.RaycastHit);
            float arg3 = 0;
            arg3 = (float)LuaDLL.lua_tonumber(L, 3);
            int arg4 = 0;
            arg4 = LuaDLL.lua_tointeger(L, 4);
            UnityEngine.QueryTriggerInteraction arg5 = (UnityEngine.QueryTriggerInteraction)0;
            // The trigger mode is cast from an integer with no range check.
            arg5 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
            var ret = UnityEngine.Physics.SphereCast(arg0, arg1, out outarg2, arg3, arg4, arg5);
            LuaDLL.lua_pushboolean(L, ret);
            LuaStatic.AddGameObject2Lua(L, outarg2);
            return 2;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// Returns every hit along the capsule sweep as one Lua array table. Layout: 1 point1, 2
    /// point2, 3 radius, 4 direction, 5 maxDistance, 6 layerMask, 7 trigger mode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCastAll(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 5);
            int arg5 = 0;
            arg5 = LuaDLL.lua_tointeger(L, 6);
            UnityEngine.QueryTriggerInteraction arg6 = (UnityEngine.QueryTriggerInteraction)0;
            arg6 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 7);
            var ret = UnityEngine.Physics.CapsuleCastAll(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
            // The result table is created before the loop. It stays on the stack as the single
            // returned value, and an empty hit array yields an empty table.
            LuaDLL.lua_newtable(L);
            var cnt = 0;
            // The loop assumes AddGameObject2Lua pushes exactly one value, since the insert and
            // settable offsets below depend on it.
            foreach (var e in ret)

            {
                LuaStatic.AddGameObject2Lua(L, e);
                // Keys start at 1, as Lua arrays expect. With three hits, cnt runs 1, 2, 3 and the
                // table gets keys 1 to 3 in Unity's array order.
                cnt++;
                LuaDLL.lua_pushnumber(L, cnt);
                // After the index is pushed the stack ends table, hit, index. Inserting at -2
                // reorders it to table, index, hit.
                LuaDLL.lua_insert(L, -2);
                // lua_settable at -3 stores table[index] = hit and pops both, leaving the table on
                // top for the next hit.
                LuaDLL.lua_settable(L, -3);
            }

            // Only the table is returned; the number of hits is its length.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
    
    /// <summary>
    /// The same table-building sweep without a trigger-mode argument: indices 1 to 6 only, and
    /// Unity picks the trigger handling.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int CapsuleCastAll_2(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o;
            o = LuaStatic.ReadVector3FromLua(L, 1);
            arg0 = o;
            UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o1;
            o1 = LuaStatic.ReadVector3FromLua(L, 2);
            arg1 = o1;
            float arg2 = 0;
            arg2 = (float)LuaDLL.lua_tonumber(L, 3);
            UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3);
            UnityEngine.Vector3 o2;
            o2 = LuaStatic.ReadVector3FromLua(L, 4);
            arg3 = o2;
            float arg4 = 0;
            arg4 = (float)LuaDLL.lua_tonumber(L, 5);
            int arg5 = 0;
            arg5 = LuaDLL.lua_tointeger(L, 6);
            var ret = UnityEngine.Physics.CapsuleCastAll(arg0, arg1, arg2, arg3, arg4, arg5);
            // The same stack discipline as CapsuleCastAll: table below, one hit pushed, index
            // pushed, moved under the hit, then stored.
            LuaDLL.lua_newtable(L);
            var cnt = 0;
            foreach (var e in ret)

            {
                LuaStatic.AddGameObject2Lua(L, e);
                cnt++;
                LuaDLL.lua_pushnumber(L, cnt);
                LuaDLL.lua_insert(L, -2);
                // When the loop ends, the table is the only value left above the arguments, which
                // matches the single returned result.
                LuaDLL.lua_settable(L, -3);
            }

            // One result, the table of hits, which is empty when nothing was hit.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }
}
}
