/*
 * Exposes UnityEngine.Transform to Lua as static lua_CFunction callbacks. Each callback takes the
 * target Transform from Lua stack slot 1 and reads any further arguments from slot 2 onward. It
 * then calls the matching Transform member, pushes any result and returns how many values it
 * pushed; exceptions are turned into Lua errors. Register collects the callbacks into one table
 * and stores it with LuaStatic.RegisterClassTable. SetMtLink later fetches that table, attaches
 * metatables and publishes a Lua table under package.loaded and, when allowed, the global
 * Transform. Vector3 values cross through ReadVector3FromLua and WriteVector3ToLua, while
 * quaternions, matrices and Transform references go through AddGameObject2Lua and Funcs.GetObj.
 */
namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds no per-instance state: every member is static, and each callback works only on the Lua
    /// state pointer passed to it, so one set of functions can serve any state that registers them.
    /// </summary>
    public class LuaTransform
    {

        /// <summary>
        /// Names the same dictionary instance as LuaStatic.objs, since assigning a Dictionary
        /// copies only the reference; readonly fixes which dictionary this field names, not its
        /// contents, so changes made through either name are seen by both.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;


        /// <summary>
        /// Getter for childCount: pushes the number of direct children as a Lua integer and returns
        /// 1. Every callback here returns the number of values it left on the stack for Lua, so
        /// getters return 1 and setters or void calls return 0; a wrong count would hand Lua stray
        /// or missing results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_childCount(System.IntPtr L)
        {
            try
            {

                // Slot 1 holds the receiver. The as cast yields null instead of throwing when
                // GetObj returns something other than a Transform, so a wrong receiver ends in the
                // guard below rather than in the catch.
                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                // Because obj is typed as Transform, this comparison uses UnityEngine.Object's
                // overloaded equality, which also reports a destroyed Transform as null, so calls
                // on destroyed objects stop here too.
                if (obj == null)
                {
                    // Reports the failed receiver through traceback with a fixed message, then
                    // raises the error with lua_error; the same guard opens each callback below
                    // that takes a receiver.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, obj.childCount);
                return 1;
            }
            catch (System.Exception e)
            {
                // Managed exceptions must not unwind through the native Lua frames that called
                // this callback, so any exception from GetObj, the Unity call or the push is
                // handed to wlua_error, whose return value becomes the callback's result.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the world rotation as Euler degrees through WriteVector3ToLua. Unity reports each
        /// component in the range 0 to 360, so a rotation set as (-90, 0, 0) reads back as (270, 0,
        /// 0).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_eulerAngles(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.eulerAngles);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Setter: slot 1 is the Transform and slot 2 the new value, and it returns 0 because
        /// nothing is pushed. Slot 2 is read with ReadVector3FromLua, the reader paired with the
        /// writer used by the getter.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_eulerAngles(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                // The value from ReadVector3FromLua replaces the default above, and only then is
                // the property assigned, so an exception inside the reader leaves the rotation
                // unchanged.
                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.eulerAngles = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the world-space direction of the local +Z axis; it depends on rotation only, not
        /// on position or scale.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_forward(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.forward);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Assigning forward makes Unity rotate the Transform so its +Z axis points along the
        /// vector from slot 2; the position does not change.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_forward(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.forward = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the hasChanged flag as a Lua boolean. Unity sets the flag when the Transform
        /// changes but does not clear it, so polling code has to write false back through
        /// set_hasChanged to detect the next change.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_hasChanged(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.hasChanged);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_hasChanged(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_toboolean follows Lua truthiness: only nil and false give false, so a Lua 0
                // sets the flag to true and an omitted argument clears it.
                obj.hasChanged = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Like get_eulerAngles but relative to the parent; for a Transform with no parent the two
        /// give the same angles.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localEulerAngles(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.localEulerAngles);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Sets the rotation relative to the parent from Euler degrees in slot 2; the world
        /// rotation afterwards is the parent's rotation combined with this one.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localEulerAngles(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.localEulerAngles = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the position in the parent's space. Example: parent at (10, 0, 0) with no
        /// rotation and unit scale, child at world (12, 0, 0), gives localPosition (2, 0, 0).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localPosition(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.localPosition);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Writes the Vector3 from slot 2 as the position in the parent's space. Under a parent at
        /// (10, 0, 0) with no rotation and unit scale, setting (2, 0, 0) puts the child at world
        /// (12, 0, 0).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localPosition(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.localPosition = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Unlike the vector getters, this passes the Quaternion to AddGameObject2Lua, which boxes
        /// it as an object value. Lua therefore receives whatever that helper builds for an object,
        /// not the form WriteVector3ToLua uses.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localRotation(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.localRotation);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Reads the new rotation through Funcs.GetObj and unboxes it, so slot 2 must hold a value
        /// that GetObj returns as a boxed Quaternion. Anything else makes the cast throw, and the
        /// catch turns that into a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localRotation(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }


                // lua_isnoneornil is true both for an explicit nil and for a missing second
                // argument, so assigning nil and calling with no value both take the else branch.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.localRotation = (UnityEngine.Quaternion)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    // default(Quaternion) has all four components zero, unlike Quaternion.identity
                    // (0, 0, 0, 1); this is the value Unity receives for a nil argument.
                    obj.localRotation = default(UnityEngine.Quaternion);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the scale relative to the parent, the same value set_localScale writes.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localScale(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.localScale);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Writes the local scale from slot 2. World scale follows from the parent chain: a child
        /// with localScale (3, 3, 3) under a parent scaled (2, 2, 2) has lossyScale (6, 6, 6) when
        /// neither is rotated.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_localScale(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.localScale = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Read-only: the matrix that maps local points to world points is pushed as an object
        /// through AddGameObject2Lua, and Register gives it no set_ entry.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_localToWorldMatrix(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.localToWorldMatrix);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Read-only world scale, the product of the scales along the parent chain; Unity can only
        /// approximate it when rotated, non-uniformly scaled parents add skew, and Register gives
        /// it no setter.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_lossyScale(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.lossyScale);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the parent Transform, or null for a Transform at the top of its hierarchy; both
        /// cases go through AddGameObject2Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_parent(System.IntPtr L)
        {
            try
            {
                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // Unity's equality overload also treats a destroyed parent as null, so Lua gets
                // plain null for a destroyed parent, the same as for no parent, rather than a
                // reference to a dead object.
                if (obj.parent == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.parent);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Property-style reparenting. Unity's parent setter keeps the world position, rotation and
        /// scale and adjusts the local values to match; SetParent below can be told to keep the
        /// local values instead.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_parent(System.IntPtr L)
        {
            try
            {
                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // A nil or missing value detaches the Transform and makes it a root. Any other
                // value is cast to Transform, and a non-Transform there throws
                // InvalidCastException, which the catch reports. If GetObj yields null, the cast
                // passes null and the Transform is detached as well.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.parent = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.parent = null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the world-space position; get_localPosition gives the same point relative to the
        /// parent.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_position(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.position);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Moves the Transform to the world-space point in slot 2; Unity recomputes localPosition
        /// from the parent, so the local value changes along with it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_position(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.position = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the world-space direction of the local +X axis.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_right(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.right);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Rotates the Transform so its +X axis points along the vector from slot 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_right(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.right = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the topmost Transform of the hierarchy; for a Transform with no parent, root is
        /// the Transform itself.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_root(System.IntPtr L)
        {
            try
            {
                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // Guarded like get_parent, so a null or destroyed root reaches Lua as null.
                if (obj.root == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.root);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// World rotation, pushed as a boxed Quaternion through AddGameObject2Lua, as
        /// get_localRotation does.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_rotation(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.rotation);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Mirrors set_localRotation for the world rotation: a non-nil slot 2 must unbox as a
        /// Quaternion, or the catch reports the cast failure.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_rotation(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }


                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.rotation = (UnityEngine.Quaternion)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    // A nil or missing argument writes the all-zero default Quaternion here as
                    // well, not the identity rotation.
                    obj.rotation = default(UnityEngine.Quaternion);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes the world-space direction of the local +Y axis.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_up(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.WriteVector3ToLua(L, obj.up);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Rotates the Transform so its +Y axis points along the vector read from slot 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_up(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                UnityEngine.Vector3 value;

                value = default(UnityEngine.Vector3);

                value = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                obj.up = value;

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Read-only inverse of localToWorldMatrix, pushed as an object; multiplying a world point
        /// by it gives the point in this Transform's local space.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_worldToLocalMatrix(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.worldToLocalMatrix);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Unparents each direct child so it becomes a root, then returns 0 because nothing is
        /// pushed; get_childCount on this Transform then gives 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int DetachChildren(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.DetachChildren();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Find(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string arg0 = null;
                arg0 = LuaInterface.LuaDLL.lua_tostring(L, 2);

                // Unity's Find matches direct children by name, and a path such as "Arm/Hand"
                // walks down one level per segment; a miss returns null, which is pushed as null
                // below.
                UnityEngine.Transform o = obj.Find(arg0);
                if (o == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Method form of the child count: pushes Unity's GetChildCount result as an integer, with
        /// the same receiver guard as the childCount getter.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetChildCount(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                int o = obj.GetChildCount();
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Returns the child at a zero-based index that is passed to Unity unchanged, so Lua code
        /// asks for the first child with 0, not 1. An index outside 0 to childCount - 1 makes Unity
        /// throw, and the catch turns that into a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetChild(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                UnityEngine.Transform o = obj.GetChild(arg0);
                if (o == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Converts a world-space direction to local space using rotation only; position and scale
        /// play no part. Example: for a Transform turned 90 degrees about Y, world direction (1, 0,
        /// 0) becomes local (0, 0, 1).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int InverseTransformDirection(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;

                UnityEngine.Vector3 o = obj.InverseTransformDirection(arg0);
                LuaInterface.LuaStatic.WriteVector3ToLua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Converts a world-space point to local space, undoing position, rotation and scale.
        /// Example: Transform at (10, 0, 0), unrotated, scale (2, 2, 2): world (12, 0, 0) gives
        /// local (1, 0, 0), since (12 - 10) / 2 = 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int InverseTransformPoint(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;

                UnityEngine.Vector3 o = obj.InverseTransformPoint(arg0);
                LuaInterface.LuaStatic.WriteVector3ToLua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Pushes true when this Transform is the given one or lies anywhere below it in the
        /// hierarchy, and false otherwise.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IsChildOf(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Transform arg0 = null;


                // Slot 2 is optional: nil or a missing value passes null to Unity, and any other
                // value must cast to Transform.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }

                bool o = obj.IsChildOf(arg0);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Binds only the two-vector overload: slot 2 is the world-space target point and slot 3
        /// the world-up hint, so Lua callers supply both. Unity turns the Transform so its forward
        /// axis points at the target.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int LookAt(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector1;

                vector1 = default(UnityEngine.Vector3);

                vector1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);

                arg1 = vector1;

                obj.LookAt(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Binds Rotate(eulers, relativeTo). Slot 2 holds Euler degrees and slot 3 a Space value
        /// read as an integer and cast. Unity's Space has World = 0 and Self = 1, and the standard
        /// lua_tointeger gives 0 for a missing argument, so Rotate(v) from Lua rotates in world
        /// space, whereas the C# overload without a Space uses Self.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Rotate(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;
                UnityEngine.Space arg1 = default(UnityEngine.Space);
                // Example: passing 1 from Lua selects Space.Self and rotates about the Transform's
                // own axes; passing 0, or nothing, selects Space.World.
                arg1 = (UnityEngine.Space)LuaInterface.LuaDLL.lua_tointeger(L, 3);

                obj.Rotate(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Rotates about a world-space pivot (slot 2) and axis (slot 3) by an angle in degrees
        /// (slot 4), which changes both position and rotation. Example: a Transform at (1, 0, 0)
        /// turned 90 degrees around pivot (0, 0, 0) and axis (0, 1, 0) ends at (0, 0, -1).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RotateAround(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector1;

                vector1 = default(UnityEngine.Vector3);

                vector1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);

                arg1 = vector1;
                float arg2 = 0;
                // lua_tonumber yields a double, which is narrowed to float for Unity; under the
                // standard API a missing fourth argument reads as 0 degrees, which leaves the
                // Transform where it was.
                arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);

                obj.RotateAround(arg0, arg1, arg2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Local direction to world direction using rotation only, the inverse of
        /// InverseTransformDirection. For a Transform turned 90 degrees about Y, local (0, 0, 1)
        /// becomes world (1, 0, 0), and scale does not change the length.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TransformDirection(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;

                UnityEngine.Vector3 o = obj.TransformDirection(arg0);
                LuaInterface.LuaStatic.WriteVector3ToLua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Local point to world point, applying scale, then rotation, then position. Example:
        /// Transform at (10, 0, 0), unrotated, scale (2, 2, 2): local (1, 0, 0) maps to (12, 0, 0).
        /// The result is pushed as one Vector3; TransformPointXYZ returns the same point as three
        /// numbers.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TransformPoint(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;

                UnityEngine.Vector3 o = obj.TransformPoint(arg0);
                LuaInterface.LuaStatic.WriteVector3ToLua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Moves by the vector in slot 2, read in the Space from slot 3. As in Rotate, a missing
        /// third argument reads as 0, which is Space.World. For a Transform turned 90 degrees about
        /// Y, Translate((0, 0, 1)) then moves along world +Z, while passing 1 (Space.Self) moves it
        /// along world +X.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Translate(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);


                UnityEngine.Vector3 vector0;

                vector0 = default(UnityEngine.Vector3);

                vector0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);

                arg0 = vector0;
                UnityEngine.Space arg1 = default(UnityEngine.Space);
                arg1 = (UnityEngine.Space)LuaInterface.LuaDLL.lua_tointeger(L, 3);

                obj.Translate(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Binds SetParent(parent, worldPositionStays). Slot 3 is read with lua_toboolean, so
        /// leaving it out gives false: local position, rotation and scale are kept and the world
        /// pose moves with the new parent. The set_parent property instead keeps the world pose.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetParent(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Transform arg0 = null;


                // A nil or missing slot 2 detaches the Transform, as in set_parent.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                bool arg1 = false;
                arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);

                obj.SetParent(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Moves this Transform to index 0 among its parent's children and shifts the others up by
        /// one; later GetChild calls on the parent see the new order.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetAsFirstSibling(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.SetAsFirstSibling();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Moves this Transform to the last index among its siblings; with three siblings it ends
        /// at index 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetAsLastSibling(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.SetAsLastSibling();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Sets the zero-based position among siblings with the same indexing as GetChild: 0 is
        /// first.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetSiblingIndex(System.IntPtr L)
        {
            try
            {

                UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                obj.SetSiblingIndex(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Registered under the Lua name TransformPointXYZ. It supplies the try/catch that
        /// TransformPointXYZ lacks, so exceptions from reading slot 2 or from Unity become Lua
        /// errors here.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_TransformPointXYZ(System.IntPtr L)
        {
            try
            {
                return TransformPointXYZ(L);
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Runs one setup phase of the Transform binding. REGISTER builds the method table,
        /// SET_MTLINK links metatables and publishes the class, and ADD_TYPE_NAME records the type
        /// with LuaStringToTypeMapper. SetMtLink fetches the table that Register stored, so
        /// REGISTER has to run before SET_MTLINK on the same state; any other value does nothing.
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
                    // Makes Transform known to LuaStringToTypeMapper; SetMtLink later asks this
                    // mapper whether the short name Transform is valid before it creates the
                    // global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Transform));
                    break;
            }
        }

        /// <summary>
        /// Builds one table that maps Lua names to callbacks and hands it to RegisterClassTable.
        /// Properties are stored under get_ and set_ names: 17 getters and 12 setters, so
        /// childCount, localToWorldMatrix, lossyScale, root and worldToLocalMatrix are read-only
        /// from Lua.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // Uses the same "Transform_" name that SetMtLink passes, so both phases run under one
            // name.
            LuaInterface.LuaDLL.setCurrentMtName("Transform_");

            // The new table sits on top of the stack; each push below places a function above it,
            // which is why the table is addressed as -2.
            LuaInterface.LuaDLL.lua_newtable(L);

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_childCount);
            // Index -2 keeps pointing at the table only if wlua_setcfuncfield pops the function it
            // stores, as lua_setfield does; each pair below depends on that.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_childCount");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_eulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_eulerAngles");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_eulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_eulerAngles");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_forward);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_forward");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_forward);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_forward");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_hasChanged);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_hasChanged");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_hasChanged);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_hasChanged");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_localEulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localEulerAngles");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_localEulerAngles);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localEulerAngles");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_localPosition);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localPosition");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_localPosition);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localPosition");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_localRotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localRotation");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_localRotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localRotation");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_localScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localScale");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_localScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_localScale");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_localToWorldMatrix);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_localToWorldMatrix");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_lossyScale);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_lossyScale");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_parent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_parent");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_parent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_parent");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_position);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_position");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_position);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_position");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_right);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_right");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_right);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_right");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_root);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_root");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_rotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_rotation");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_rotation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_rotation");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_up);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_up");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)set_up);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_up");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)get_worldToLocalMatrix);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_worldToLocalMatrix");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)DetachChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "DetachChildren");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Find);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Find");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)GetChildCount);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetChildCount");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)GetChild);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetChild");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)InverseTransformDirection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "InverseTransformDirection");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)InverseTransformPoint);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "InverseTransformPoint");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)IsChildOf);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "IsChildOf");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)LookAt);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "LookAt");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Rotate);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Rotate");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)RotateAround);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RotateAround");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)TransformDirection);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "TransformDirection");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)TransformPoint);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "TransformPoint");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)Translate);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Translate");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetParent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetParent");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetAsFirstSibling);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAsFirstSibling");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetAsLastSibling);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetAsLastSibling");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)SetSiblingIndex);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetSiblingIndex");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)extra_TransformPointXYZ);
            // The Lua-visible name drops the extra_ prefix, so a Lua call to TransformPointXYZ
            // reaches the try/catch wrapper rather than the unguarded method of that name.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "TransformPointXYZ");


            // The finished table is stored by RegisterClassTable under the Transform type, and
            // SetMtLink retrieves it with GetClassTable for the same type.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Transform));
            // Pops one slot to balance the lua_newtable above.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        /// <summary>
        /// Pairs the class table from Register with its metatable, builds a second table N named
        /// Transform with a __gc handler, and lets the Lua function createcstable see the class
        /// table, N and a third table P. N then gets P as its metatable and is published through
        /// package.loaded, optionally a global, and RegisterUserdataMetatable.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Transform_");
            // Pushes the class table C built by Register; it stays at the bottom of this method's
            // working stack.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Transform));

            //------------------Get Setmetatable----------------------
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Transform)))
            {
                // Runs only when GetClassMetatable reported a metatable; lua_setmetatable attaches
                // the value on top to the class table at -2 and pops it, so afterwards only C
                // remains.
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }

            // The stack is now C, N. N gets name = "Transform" and an __gc entry pointing at
            // LuaStatic.GameObjectGC.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "Transform");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

            LuaInterface.LuaDLL.lua_pushcfunction(L, (LuaInterface.lua_CFunction)LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // Pushes a third table P, then the global createcstable function on top of it.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) reaches three slots below the top as the stack grows: the first
            // copies C, the second N and the third P, so the call is createcstable(C, N, P).
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // Three arguments and zero results: after a successful call the function and its
            // arguments are gone and the stack is back to C, N, P.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets P as the metatable of N at -2 and pops P, leaving C, N.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);



            // Pushes package and then package.loaded, then stores a copy of N, now at -3, under
            // the key UnityEngine.Transform, so require("UnityEngine.Transform") returns N without
            // searching for a file.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.Transform");
            // The global Transform is created only when the mapper accepts the short name;
            // otherwise Lua code reaches N only through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Transform"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "Transform");
            }

            // Pushes one more copy of N for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Transform));
            // Removes five slots: C, N, package, package.loaded and the copy of N. This balances
            // the stack only if GetClassTable pushed one value and RegisterUserdataMetatable left
            // its argument in place.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Does the same computation as TransformPoint but pushes x, y and z as three separate Lua
        /// numbers and returns 3, so Lua can write local x, y, z = t:TransformPointXYZ(v). Example:
        /// Transform at (10, 0, 0), unrotated, scale (2, 2, 2), with v = (1, 0, 0), pushes 12, 0
        /// and 0. It has no try/catch and relies on extra_TransformPointXYZ for that.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TransformPointXYZ(System.IntPtr L)
        {
            UnityEngine.Transform obj = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Transform;
            if (obj == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.Vector3 v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
            UnityEngine.Vector3 p = obj.TransformPoint(v);
            // Each float component widens to a double for lua_pushnumber, and the caller receives
            // the values in push order: x, then y, then z.
            LuaInterface.LuaDLL.lua_pushnumber(L, p.x);
            LuaInterface.LuaDLL.lua_pushnumber(L, p.y);
            LuaInterface.LuaDLL.lua_pushnumber(L, p.z);
            return 3;
        }




    }
}
