/*
 * Exposes UnityEngine.Quaternion to Lua scripts as static lua_CFunction callbacks. Each callback
 * reads its arguments by stack index, calls the matching Quaternion member, pushes any result and
 * returns the count of pushed values. Quaternion is a value type, so callbacks that change a
 * receiver first unbox a copy with Funcs.GetObj, change that copy, then store it back with
 * Funcs.ModifyValue. Initialize runs setup in phases: Register builds the table of callbacks,
 * SetMtLink builds the userdata metatable with __mul and __gc and publishes it, and the type-name
 * phase tells the type mapper about Quaternion.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
public class LuaQuaternion
{
    private static lua_CFunction gcc = null;
    private static lua_CFunction gcd = null;
    private static lua_CFunction gce = null;
    private static lua_CFunction gcf = null;
    private static lua_CFunction gcg = null;
    private static lua_CFunction gch = null;
    private static lua_CFunction gci = null;
    private static lua_CFunction gcj = null;
    private static lua_CFunction gck = null;
    private static lua_CFunction gcl = null;
    private static lua_CFunction gcm = null;
    private static lua_CFunction gcn = null;
    private static lua_CFunction gco = null;
    private static lua_CFunction gcp = null;
    private static lua_CFunction gcq = null;
    private static lua_CFunction gcr = null;
    private static lua_CFunction gcs = null;
    private static lua_CFunction gct = null;
    private static lua_CFunction gcu = null;
    private static lua_CFunction gcv = null;
    private static lua_CFunction gcw = null;
    private static lua_CFunction gcx = null;
    private static lua_CFunction gcy = null;
    private static lua_CFunction gcz = null;
    private static lua_CFunction gda = null;
    private static lua_CFunction gdb = null;
    private static lua_CFunction gdc = null;
    private static lua_CFunction gdd = null;
    private static lua_CFunction gde = null;
    private static lua_CFunction gdf = null;

    public LuaQuaternion()
    {
    }

	/// <summary>
	/// Reads nothing from the stack and pushes a fresh Quaternion.identity, components (0, 0, 0,
	/// 1), through AddGameObject2Lua; returning 1 tells Lua one value was pushed. Any exception is
	/// passed to LuaDLL.wlua_error, whose return value becomes the callback's result, the pattern
	/// every try block in this class follows except Quaternion_mul's.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_identity(IntPtr L)
    {
        try
        {
            LuaStatic.AddGameObject2Lua(L, UnityEngine.Quaternion.identity);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_eulerAngles(IntPtr L)
    {
        try
        {
            // Stack index 1 holds the receiver. GetObj returns an object that is unboxed to
            // Quaternion, so a value of another type throws InvalidCastException and null throws
            // NullReferenceException, and both reach the catch.
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            // Pushes the Euler angles in degrees in the same Vector3 form that ReadVector3FromLua
            // accepts, so a script can pass the result straight back to set_eulerAngles.
            LuaStatic.WriteVector3ToLua(L, self.eulerAngles);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_eulerAngles(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            UnityEngine.Vector3 v;
            v = default(UnityEngine.Vector3);
            // Index 2 is read as a Vector3 of angles in degrees, for example (0, 90, 0), which the
            // eulerAngles setter turns into the matching rotation.
            v = LuaStatic.ReadVector3FromLua(L, 2);
            self.eulerAngles = v;
            // self is an unboxed copy, so the setter above changed only this local; ModifyValue
            // stores the new value for index 1 so the Lua side sees it. Returning 0 pushes no
            // results. Every callback below that changes its receiver keeps this read, change,
            // write-back order.
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_x(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            // The float component is widened to a Lua number and pushed as the single result; the
            // y, z and w getters have the same shape with their own field.
            LuaDLL.lua_pushnumber(L, self.x);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_x(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            // lua_tonumber gives a double that is narrowed to float, so 0.1 is stored as about
            // 0.100000001. Under the standard Lua API, a value that is not a number or numeric
            // string reads as 0.
            self.x = (float)LuaDLL.lua_tonumber(L, 2);
            // Without this write-back the new x would be lost along with the local copy.
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_y(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            LuaDLL.lua_pushnumber(L, self.y);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_y(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            self.y = (float)LuaDLL.lua_tonumber(L, 2);
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_z(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            LuaDLL.lua_pushnumber(L, self.z);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_z(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            self.z = (float)LuaDLL.lua_tonumber(L, 2);
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_w(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            LuaDLL.lua_pushnumber(L, self.w);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_w(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            self.w = (float)LuaDLL.lua_tonumber(L, 2);
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    /// <summary>
    /// Reads x, y, z and w from indexes 2 to 5 in that order and assigns them as given, so Set(0,
    /// 0, 0, 1) makes the receiver the identity.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Set(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            float new_x;
            new_x = default(float);
            new_x = (float)LuaDLL.lua_tonumber(L, 2);
            float new_y;
            new_y = default(float);
            new_y = (float)LuaDLL.lua_tonumber(L, 3);
            float new_z;
            new_z = default(float);
            new_z = (float)LuaDLL.lua_tonumber(L, 4);
            float new_w;
            new_w = default(float);
            new_w = (float)LuaDLL.lua_tonumber(L, 5);

            self.Set(new_x, new_y, new_z, new_w);
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetFromToRotation(IntPtr L)
    {
        try
        {
            // Index 2 is the from direction and index 3 the to direction; the receiver becomes the
            // rotation turning one into the other, so (1, 0, 0) to (0, 1, 0) gives a 90 degree
            // turn about the z axis.
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            UnityEngine.Vector3 fromDirection;
            fromDirection = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _fromDirection4;
            _fromDirection4 = default(UnityEngine.Vector3);
            _fromDirection4 = LuaStatic.ReadVector3FromLua(L, 2);

            fromDirection = _fromDirection4;
            UnityEngine.Vector3 toDirection;
            toDirection = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _toDirection5;
            _toDirection5 = default(UnityEngine.Vector3);
            _toDirection5 = LuaStatic.ReadVector3FromLua(L, 3);

            toDirection = _toDirection5;

            self.SetFromToRotation(fromDirection, toDirection);
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetLookRotation(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            UnityEngine.Vector3 view;
            view = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _view6;
            _view6 = default(UnityEngine.Vector3);
            _view6 = LuaStatic.ReadVector3FromLua(L, 2);

            view = _view6;

            // Uses only the view direction from index 2 and leaves the up vector to
            // SetLookRotation's default; SetLookRotationEx below is the form that also takes an up
            // vector from index 3.
            self.SetLookRotation(view);
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetLookRotationEx(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            UnityEngine.Vector3 view;
            view = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _view7;
            _view7 = default(UnityEngine.Vector3);
            _view7 = LuaStatic.ReadVector3FromLua(L, 2);

            view = _view7;
            UnityEngine.Vector3 up;
            up = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _up8;
            _up8 = default(UnityEngine.Vector3);
            _up8 = LuaStatic.ReadVector3FromLua(L, 3);

            up = _up8;

            self.SetLookRotation(view, up);
            Funcs.ModifyValue(L, 1, self);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ToString(IntPtr L)
    {
        try
        {
            // Pushes Unity's formatted text for the receiver as the one result; the receiver is
            // written back unchanged.
            UnityEngine.Quaternion self = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);
            String o = self.ToString();
            LuaDLL.lua_pushstring(L, o);
            Funcs.ModifyValue(L, 1, self);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Angle(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion a;
            a = default(UnityEngine.Quaternion);
            // A nil or missing argument becomes default(Quaternion), which is all zeros, not the
            // identity (0, 0, 0, 1). Dot, Inverse, Lerp, RotateTowards and Slerp use the same
            // fallback for their quaternion arguments.
            if(!LuaDLL.lua_isnoneornil(L, 1))
            {
                a = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            }
            else
            {
                a = default(UnityEngine.Quaternion);
            }

            UnityEngine.Quaternion b;
            b = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 2))
            {
                b = (UnityEngine.Quaternion)Funcs.GetObj(L, 2);

            }
            else
            {
                b = default(UnityEngine.Quaternion);
            }

            // Pushes the angle in degrees between the two rotations as one Lua number.
            float o = UnityEngine.Quaternion.Angle(a,b);
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AngleAxis(IntPtr L)
    {
        try
        {
            float angle;
            angle = default(float);
            // Index 1 is the angle in degrees and index 2 the axis. 90 with (0, 1, 0) gives a
            // quarter turn about y, about (0, 0.7071, 0, 0.7071), since x, y and z are sin(45°)
            // times the axis and w is cos(45°).
            angle = (float)LuaDLL.lua_tonumber(L, 1);
            UnityEngine.Vector3 axis;
            axis = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _axis14;
            _axis14 = default(UnityEngine.Vector3);
            _axis14 = LuaStatic.ReadVector3FromLua(L, 2);

            axis = _axis14;

            UnityEngine.Quaternion o = UnityEngine.Quaternion.AngleAxis(angle,axis);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Dot(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion a;
            a = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 1))
            {
                a = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            }
            else
            {
                a = default(UnityEngine.Quaternion);
            }

            UnityEngine.Quaternion b;
            b = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 2))
            {
                b = (UnityEngine.Quaternion)Funcs.GetObj(L, 2);

            }
            else
            {
                b = default(UnityEngine.Quaternion);
            }

            // Four-component dot product: identity against a nil second argument (all zeros) gives
            // 0, and identity against itself gives 1.
            float o = UnityEngine.Quaternion.Dot(a,b);
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Euler(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 euler;
            euler = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _euler17;
            _euler17 = default(UnityEngine.Vector3);
            // The only argument is a Vector3 of angles in degrees at index 1, for example (0, 90,
            // 0) for a quarter turn about y.
            _euler17 = LuaStatic.ReadVector3FromLua(L, 1);

            euler = _euler17;

            UnityEngine.Quaternion o = UnityEngine.Quaternion.Euler(euler);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int FromToRotation(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 fromDirection;
            fromDirection = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _fromDirection19;
            _fromDirection19 = default(UnityEngine.Vector3);
            _fromDirection19 = LuaStatic.ReadVector3FromLua(L, 1);

            fromDirection = _fromDirection19;
            UnityEngine.Vector3 toDirection;
            toDirection = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _toDirection20;
            _toDirection20 = default(UnityEngine.Vector3);
            _toDirection20 = LuaStatic.ReadVector3FromLua(L, 2);

            toDirection = _toDirection20;

            // Static counterpart of SetFromToRotation: the directions come from indexes 1 and 2,
            // and the result is pushed as a new Quaternion instead of being written into a
            // receiver.
            UnityEngine.Quaternion o = UnityEngine.Quaternion.FromToRotation(fromDirection,toDirection);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Inverse(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion rotation;
            rotation = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 1))
            {
                rotation = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            }
            else
            {
                rotation = default(UnityEngine.Quaternion);
            }

            // The inverse is pushed as a new value; the argument's stored object is left as it
            // was.
            UnityEngine.Quaternion o = UnityEngine.Quaternion.Inverse(rotation);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Lerp(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion a;
            a = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 1))
            {
                a = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            }
            else
            {
                a = default(UnityEngine.Quaternion);
            }

            UnityEngine.Quaternion b;
            b = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 2))
            {
                b = (UnityEngine.Quaternion)Funcs.GetObj(L, 2);

            }
            else
            {
                b = default(UnityEngine.Quaternion);
            }

            float t;
            t = default(float);
            // Index 3 is the blend factor. Quaternion.Lerp clamps it to 0..1, so t = 1.5 gives the
            // same result as t = 1.
            t = (float)LuaDLL.lua_tonumber(L, 3);

            UnityEngine.Quaternion o = UnityEngine.Quaternion.Lerp(a,b,t);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LookRotation(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 view;
            view = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _view21;
            _view21 = default(UnityEngine.Vector3);
            _view21 = LuaStatic.ReadVector3FromLua(L, 1);

            view = _view21;

            // One-argument form taking only a forward vector from index 1; LookRotationEx also
            // reads an up vector from index 2. Both push the result as a new Quaternion.
            UnityEngine.Quaternion o = UnityEngine.Quaternion.LookRotation(view);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int LookRotationEx(IntPtr L)
    {
        try
        {
            UnityEngine.Vector3 view;
            view = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _view22;
            _view22 = default(UnityEngine.Vector3);
            _view22 = LuaStatic.ReadVector3FromLua(L, 1);

            view = _view22;
            UnityEngine.Vector3 up;
            up = default(UnityEngine.Vector3);
            UnityEngine.Vector3 _up23;
            _up23 = default(UnityEngine.Vector3);
            _up23 = LuaStatic.ReadVector3FromLua(L, 2);

            up = _up23;

            UnityEngine.Quaternion o = UnityEngine.Quaternion.LookRotation(view,up);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RotateTowards(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion from;
            from = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 1))
            {
                from = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            }
            else
            {
                from = default(UnityEngine.Quaternion);
            }

            UnityEngine.Quaternion to;
            to = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 2))
            {
                to = (UnityEngine.Quaternion)Funcs.GetObj(L, 2);

            }
            else
            {
                to = default(UnityEngine.Quaternion);
            }

            float maxDegreesDelta;
            maxDegreesDelta = default(float);
            // Index 3 caps the step in degrees. Going from identity toward a 90 degree turn, 30
            // gives a 30 degree turn, while 120 stops exactly at the target.
            maxDegreesDelta = (float)LuaDLL.lua_tonumber(L, 3);

            UnityEngine.Quaternion o = UnityEngine.Quaternion.RotateTowards(from,to,maxDegreesDelta);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Slerp(IntPtr L)
    {
        try
        {
            UnityEngine.Quaternion a;
            a = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 1))
            {
                a = (UnityEngine.Quaternion)Funcs.GetObj(L, 1);

            }
            else
            {
                a = default(UnityEngine.Quaternion);
            }

            UnityEngine.Quaternion b;
            b = default(UnityEngine.Quaternion);
            if(!LuaDLL.lua_isnoneornil(L, 2))
            {
                b = (UnityEngine.Quaternion)Funcs.GetObj(L, 2);

            }
            else
            {
                b = default(UnityEngine.Quaternion);
            }

            float t;
            t = default(float);
            // Same argument layout as Lerp, ends at indexes 1 and 2 and t at index 3, but
            // interpolates along the arc so equal steps of t give equal steps of angle.
            t = (float)LuaDLL.lua_tonumber(L, 3);

            UnityEngine.Quaternion o = UnityEngine.Quaternion.Slerp(a,b,t);
            LuaStatic.AddGameObject2Lua(L, o);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    /// <summary>
    /// SetMtLink stores this as __mul, so a * b in Lua arrives here with the operands in source
    /// order. If only the right operand is a Quaternion, index 1 holds a table or number and
    /// Quaternion_mul reports an error. Quaternion_mul handles its own failures, so this catch sees
    /// only exceptions thrown outside its try block.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int extra_Quaternion_mul(IntPtr L)
    {
        try
        {
            return Quaternion_mul(L);
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    /// <summary>
    /// Stored under the name Quaternion in Register. Reads x, y, z and w from indexes 1 to 4 and
    /// pushes new Quaternion(x, y, z, w) without normalizing, so Quaternion(0, 0, 0, 2) keeps w =
    /// 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Quaternion(IntPtr L)
    {
        float x;
        x = default(float);
        x = (float)LuaDLL.lua_tonumber(L, 1);
        float y;
        y = default(float);
        y = (float)LuaDLL.lua_tonumber(L, 2);
        float z;
        z = default(float);
        z = (float)LuaDLL.lua_tonumber(L, 3);
        float w;
        w = default(float);
        w = (float)LuaDLL.lua_tonumber(L, 4);
        UnityEngine.Quaternion o = new UnityEngine.Quaternion(x,y,z,w);
        LuaStatic.AddGameObject2Lua(L, o);
        return 1;
    }

    /// <summary>
    /// Runs one setup phase per call, chosen by initializeType; any other value does nothing.
    /// SetMtLink starts from the class table LuaStatic.GetClassTable returns for
    /// UnityEngine.Quaternion, the type Register passes to RegisterClassTable, so the LUA_REGISTER
    /// phase is expected to run first.
    /// </summary>
    public static void Initialize(IntPtr L, LuaInitializeType initializeType)
    {
        switch (initializeType)
        {
            case LuaInitializeType.LUA_REGISTER:
                LuaQuaternion.Register(L);
                break;

            case LuaInitializeType.LUA_SET_MTLINK:
                LuaQuaternion.SetMtLink(L);
                break;

            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                // Registers UnityEngine.Quaternion with LuaStringToTypeMapper; SetMtLink later
                // asks the same mapper whether the short name Quaternion is valid before it
                // creates the global.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Quaternion));
                break;

        }
    }

    public static void Register(IntPtr L)
    {
        LuaDLL.setCurrentMtName("Quaternion_");
        // The new table gets one entry per callback and stays at the stack top until the pop at
        // the end.
        LuaDLL.lua_newtable(L);

        LuaDLL.lua_pushcfunction(L, LuaQuaternion.get_identity);
		// After lua_pushcfunction the function is on top and the table one below it, hence index
		// -2. Each pair stores one callback under its Lua name and leaves the table on top again.
		LuaDLL.wlua_setcfuncfield(L, -2, "get_identity");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.get_eulerAngles);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_eulerAngles");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.set_eulerAngles);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_eulerAngles");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.get_x);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_x");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.set_x);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_x");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.get_y);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_y");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.set_y);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_y");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.get_z);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_z");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.set_z);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_z");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.get_w);
		LuaDLL.wlua_setcfuncfield(L, -2, "get_w");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.set_w);
		LuaDLL.wlua_setcfuncfield(L, -2, "set_w");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Set);
		LuaDLL.wlua_setcfuncfield(L, -2, "Set");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.SetFromToRotation);
		LuaDLL.wlua_setcfuncfield(L, -2, "SetFromToRotation");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.SetLookRotation);
		LuaDLL.wlua_setcfuncfield(L, -2, "SetLookRotation");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.SetLookRotationEx);
		LuaDLL.wlua_setcfuncfield(L, -2, "SetLookRotationEx");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.ToString);
		LuaDLL.wlua_setcfuncfield(L, -2, "ToString");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Angle);
		LuaDLL.wlua_setcfuncfield(L, -2, "Angle");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.AngleAxis);
		LuaDLL.wlua_setcfuncfield(L, -2, "AngleAxis");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Dot);
		LuaDLL.wlua_setcfuncfield(L, -2, "Dot");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Euler);
		LuaDLL.wlua_setcfuncfield(L, -2, "Euler");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.FromToRotation);
		LuaDLL.wlua_setcfuncfield(L, -2, "FromToRotation");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Inverse);
		LuaDLL.wlua_setcfuncfield(L, -2, "Inverse");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Lerp);
		LuaDLL.wlua_setcfuncfield(L, -2, "Lerp");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.LookRotation);
		LuaDLL.wlua_setcfuncfield(L, -2, "LookRotation");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.LookRotationEx);
		LuaDLL.wlua_setcfuncfield(L, -2, "LookRotationEx");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.RotateTowards);
		LuaDLL.wlua_setcfuncfield(L, -2, "RotateTowards");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Slerp);
		LuaDLL.wlua_setcfuncfield(L, -2, "Slerp");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.Quaternion);
		LuaDLL.wlua_setcfuncfield(L, -2, "Quaternion");
        // Passes the finished table on as the class table for UnityEngine.Quaternion. The pop
        // removes the table pushed by lua_newtable, which leaves the stack as it was only if
        // RegisterClassTable leaves it unchanged.
        LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Quaternion));
        LuaDLL.lua_pop(L, 1);

    }

    public static void SetMtLink(IntPtr L)
    {
        LuaDLL.setCurrentMtName("Quaternion_");
		// Pushes the class table built by Register, called C here. When GetClassMetatable reports
		// success, its metatable is on top and lua_setmetatable(-2) pops it onto C; otherwise C
		// gets no metatable at this step.
		LuaStatic.GetClassTable(L, typeof(UnityEngine.Quaternion));
		if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Quaternion)))
		{
			LuaDLL.lua_setmetatable(L, -2);
		}
		// T1, the table later given to RegisterUserdataMetatable: it carries the type name, __mul
		// for products and __gc, and is also published as the module and the global.
		LuaDLL.lua_newtable(L);

        LuaDLL.lua_pushstring(L, "Quaternion");
        LuaDLL.lua_setfield(L, -2, "name");
        LuaDLL.lua_pushcfunction(L, LuaQuaternion.extra_Quaternion_mul);
		LuaDLL.wlua_setcfuncfield(L, -2, "__mul");
        LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
		LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        // T2, which lua_setmetatable below attaches to T1 after createcstable has been called.
        LuaDLL.lua_newtable(L);

        // The stack is now C, T1, T2, createcstable. Each pushvalue(-4) copies the value three
        // below the function, so the three pushes pass C, T1 and T2 in that order. lua_pcall
        // removes the function and its three arguments and keeps no results.
        LuaDLL.lua_getglobal(L, "createcstable");
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pcall(L, 3, 0, 0);

        // Pops T2 and makes it T1's metatable, leaving C and T1 on the stack.
        LuaDLL.lua_setmetatable(L, -2);

        // Stores T1 in package.loaded under UnityEngine.Quaternion, so a require of that name
        // returns T1 without searching for a loader. The stack ends as C, T1, package,
        // package.loaded.
        LuaDLL.lua_getglobal(L, "package");
        LuaDLL.lua_getfield(L, -1, "loaded");
        LuaDLL.lua_pushvalue(L, -3);
        LuaDLL.lua_setfield(L, -2, "UnityEngine.Quaternion");

        // The global Quaternion is set to T1 only if the mapper accepts the short name; index -3
        // still refers to T1 because package and package.loaded sit above it.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Quaternion"))
        {
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setglobal(L, "Quaternion");
        }

        // RegisterUserdataMetatable gets a fresh copy of T1 on top. The pop of five removes C, T1,
        // package, package.loaded and that copy, which balances the stack only if GetClassTable
        // pushed one value and RegisterUserdataMetatable leaves the stack as it found it.
        LuaDLL.lua_pushvalue(L, -3);
		LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Quaternion));
        LuaDLL.lua_pop(L, 5);

    }

    /// <summary>
    /// Holds the same dictionary instance as LuaStatic.objs, since Dictionary is a reference type.
    /// Quaternion_mul uses a userdata address converted to Int64 as the key to get back the boxed
    /// Quaternion behind each operand.
    /// </summary>
    public static readonly Dictionary<Int64, object> objs = LuaStatic.objs;

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int Quaternion_mul(IntPtr L)
    {
        string error;
        try
        {
            // Operand 1 must be userdata whose address is a key in objs. Anything else, including
            // a number or table on the left of *, is reported through traceback with a message
            // naming argument 1 and raised with lua_error.
            IntPtr p_this = LuaDLL.lua_touserdata(L, 1);
            UnityEngine.Quaternion _this;
            _this = default(UnityEngine.Quaternion);
            object temp_this = null;
            if(objs.TryGetValue(p_this.ToInt64(), out temp_this))
                _this = (UnityEngine.Quaternion)temp_this;
            else
            {
				LuaStatic.traceback(L, "Quaternion_mul #1 must be Quaternion");
                LuaDLL.lua_error(L);
                return 1;
            }
            // A userdata right operand is looked up the same way and combined by quaternion
            // product, which is not commutative, so a * b and b * a usually differ; the product is
            // pushed as a new Quaternion.
            if(LuaDLL.lua_isuserdata(L, 2))
            {
                IntPtr p_q = LuaDLL.lua_touserdata(L, 2);
                UnityEngine.Quaternion _q;
                _q = default(UnityEngine.Quaternion);
                object temp_q = null;

                if(objs.TryGetValue(p_q.ToInt64(), out temp_q))
                {
                    _q = (UnityEngine.Quaternion)temp_q;
                    UnityEngine.Quaternion o = _this * _q;
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                else
                {    
					LuaStatic.traceback(L, "Quaternion_mul #2 must be Quaternion or table");
					LuaDLL.lua_error(L);

                }

                return 1;
            }
            else if(LuaDLL.lua_istable(L, 2))
            {
                UnityEngine.Vector3 vec3;
                vec3 = default(UnityEngine.Vector3);
                vec3 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.Vector3 ret;
                ret = default(UnityEngine.Vector3);
                ret = _this * vec3;
                LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            else
            {
                // Numbers, strings, nil and other non-userdata, non-table values end up here with
                // the same message as an unknown userdata.
                LuaStatic.traceback(L, "Quaternion_mul #2 must be Quaternion or table");
                LuaDLL.lua_error(L);
                return 1;
            }
        }
        catch(Exception e)
        {
            // e.ToString() includes the exception type, message and stack trace. Unlike the other
            // callbacks, the error is raised after the catch block through traceback and
            // lua_error, not through wlua_error.
            error = e.ToString();
        }

        LuaStatic.traceback(L, error);
        LuaDLL.lua_error(L);
        return 1;
    }
}
}
