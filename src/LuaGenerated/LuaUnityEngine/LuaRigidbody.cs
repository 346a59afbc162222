/*
 * Exposes UnityEngine.Rigidbody to Lua scripts through a set of static native-callable callbacks.
 * Each callback reads the Rigidbody from Lua stack slot 1 and any arguments from slot 2 upward. It
 * then calls the matching Unity property or method, pushes any results and returns how many it
 * pushed. Vectors cross through LuaStatic's Vector3 read and write helpers, while quaternions and
 * raycast hits travel as objects through Funcs.GetObj and LuaStatic.AddGameObject2Lua. Initialize
 * runs setup in phases: Register stores every callback by name in a table handed to LuaStatic,
 * SetMtLink builds the script-facing class table with its metatables and publishes it, and a third
 * phase records the type name. Every callback catches managed exceptions and hands them to
 * LuaDLL.wlua_error instead of letting them leave the callback.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds only static members, so it is never instantiated. The per-call state lives on the Lua
    /// stack of the state passed in as L, and none is kept between calls.
    /// </summary>
    public class LuaRigidbody
    {
        /// <summary>
        /// Copies the reference held in LuaStatic.objs, so both names address the same dictionary
        /// keyed by long. Readonly fixes only the reference; entries added or removed through
        /// either name are seen by both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Every getter has the same shape: read the receiver, read the property in C#, convert it
        /// and push it, then return 1 as the count of results on the stack. For velocity the
        /// Vector3 goes out through LuaStatic.WriteVector3ToLua, which pairs with the
        /// ReadVector3FromLua call in set_velocity, so a value read and then written back is a
        /// round trip through those two helpers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_velocity(IntPtr L)
        {
            // This code runs when native Lua calls into managed code. The try keeps any managed
            // exception in the body, including one thrown by a Unity property, inside this
            // callback.
            try
            {
                // Slot 1 is the receiver, as in rb:get_velocity() where Lua passes rb first. The
                // as-cast turns both a null and an object of another type into null, so both cases
                // take the error branch below.
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    // Every callback in the class passes this same fixed message to
                    // LuaStatic.traceback, so the text does not say which member was called on the
                    // bad receiver.
                    LuaStatic.traceback(L, "nullobj call");
                    // Raises the Lua error on the bad-receiver path. The Rigidbody is never read
                    // or written on this path.
                    LuaDLL.lua_error(L);
                    // C# needs a return on every path, and to the compiler lua_error is an
                    // ordinary method call. The value 1 matches the count this getter returns on
                    // success.
                    return 1;
                }

                // Vector3 is a struct, so ret is a snapshot taken at this moment. Editing the
                // pushed Lua value later cannot move the body; only a call to set_velocity changes
                // it.
                var ret = self.velocity;
                LuaStatic.WriteVector3ToLua(L,(ret));
                // The lua_CFunction convention: the int returned is the number of values pushed as
                // results, here the one vector.
                return 1;
            }
            catch (Exception e)
            {
                // Any exception from GetObj, the Unity call or the conversion ends up here. Its
                // result count is whatever wlua_error returns for the exception.
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Setters receive the Rigidbody in slot 1 and the new value in slot 2, as in
        /// rb:set_velocity(v), and they return 0 because they push nothing. The vector is fully
        /// decoded before the assignment, so if ReadVector3FromLua throws, velocity is left
        /// unchanged and the catch reports the failure.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_velocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 val;
                val = LuaStatic.ReadVector3FromLua(L, 2);
                // Assignment replaces the whole velocity vector; no single axis can be set alone.
                // A script that changes only y must read the vector, edit it and write all three
                // components back.
                self.velocity = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same path as get_velocity but for the rotation rate. The pushed value is a copy valid
        /// only for the moment of the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_angularVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.angularVelocity;
                LuaStatic.WriteVector3ToLua(L,(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Decodes a Vector3 from slot 2 and stores it whole as angularVelocity. The 0 result count
        /// gives the Lua caller nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_angularVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 val;
                val = LuaStatic.ReadVector3FromLua(L, 2);
                self.angularVelocity = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Float properties go out through lua_pushnumber. Lua numbers are doubles in a standard
        /// build, so the float widens exactly: a drag of 0.1f arrives as 0.100000001490116..., not
        /// 0.1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_drag(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.drag;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets linear drag from the number in slot 2. The conversion rules used here are shared by
        /// every float setter in the class.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_drag(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                // lua_tonumber yields a double, and the explicit cast rounds it to float: 1e40
                // becomes +Infinity. Under standard Lua rules a value that cannot be read as a
                // number comes back as 0, so nil here sets drag to 0 without raising an error.
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.drag = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes angularDrag as a single number, widened from float the same way as in get_drag.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_angularDrag(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.angularDrag;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Slot 2 goes through the same double-to-float narrowing as set_drag before it is stored
        /// as angularDrag.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_angularDrag(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.angularDrag = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Nothing is cached on this side, so each call reads the component's current mass and
        /// pushes it as one number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mass(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.mass;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// The number is narrowed to float and handed straight to Rigidbody.mass. No range check is
        /// made here, so zero or a negative value reaches Unity exactly as given.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_mass(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.mass = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Booleans cross with lua_pushboolean, so Lua receives true or false rather than 1 or 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_useGravity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.useGravity;
                LuaDLL.lua_pushboolean(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Switches gravity for this body using Lua truthiness on slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_useGravity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Boolean val;
                // lua_toboolean treats only nil and false as false. Passing 0 or the string "no"
                // therefore turns gravity on, and omitting the argument turns it off.
                val = LuaDLL.lua_toboolean(L, 2);
                self.useGravity = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Reads the float limit on depenetration speed and pushes it as one number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maxDepenetrationVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.maxDepenetrationVelocity;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Slot 2 is narrowed to float before assignment. An omitted argument reads as 0 and is
        /// assigned as 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maxDepenetrationVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.maxDepenetrationVelocity = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes isKinematic as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isKinematic(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.isKinematic;
                LuaDLL.lua_pushboolean(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// With no argument, as in rb:set_isKinematic(), slot 2 is none, which lua_toboolean reads
        /// as false, so the body becomes non-kinematic.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_isKinematic(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Boolean val;
                val = LuaDLL.lua_toboolean(L, 2);
                self.isKinematic = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes freezeRotation as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_freezeRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.freezeRotation;
                LuaDLL.lua_pushboolean(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Follows the same truthiness rule as the other boolean setters: every value except nil
        /// and false sets freezeRotation to true.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_freezeRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Boolean val;
                val = LuaDLL.lua_toboolean(L, 2);
                self.freezeRotation = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Exposes the constraints bit flags as a plain integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_constraints(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.constraints;
                // The enum is cast to int, so Lua sees the raw value of RigidbodyConstraints, with
                // any combined flags already summed into it.
                LuaDLL.lua_pushinteger(L,(int)ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Accepts the integer form produced by get_constraints, so a value read and written back
        /// unchanged leaves the constraints as they were.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_constraints(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.RigidbodyConstraints val;
                // An int-to-enum cast in C# checks nothing, so any integer from Lua is stored as
                // is, whether or not it matches a defined flag combination.
                val = (UnityEngine.RigidbodyConstraints)LuaDLL.lua_tointeger(L, 2);
                self.constraints = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the collision detection mode as its underlying integer, so scripts compare it
        /// against numbers rather than names.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_collisionDetectionMode(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.collisionDetectionMode;
                LuaDLL.lua_pushinteger(L,(int)ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Casts the integer in slot 2 straight to CollisionDetectionMode without checking it
        /// against the enum's defined members.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_collisionDetectionMode(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.CollisionDetectionMode val;
                val = (UnityEngine.CollisionDetectionMode)LuaDLL.lua_tointeger(L, 2);
                self.collisionDetectionMode = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the body's centre of mass as a Vector3 through the shared vector writer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_centerOfMass(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.centerOfMass;
                LuaStatic.WriteVector3ToLua(L,(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Decodes a Vector3 from slot 2 and assigns it as centerOfMass. ResetCenterOfMass, further
        /// down, is the separate call that hands the value back to Unity's own computation.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_centerOfMass(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 val;
                val = LuaStatic.ReadVector3FromLua(L, 2);
                self.centerOfMass = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Only a getter exists for worldCenterOfMass, and Register installs no
        /// set_worldCenterOfMass, so scripts can read it but cannot assign it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_worldCenterOfMass(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.worldCenterOfMass;
                LuaStatic.WriteVector3ToLua(L,(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the inertia tensor rotation using the object path described below rather than the
        /// Vector3 path.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_inertiaTensorRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.inertiaTensorRotation;
                // Unlike vectors, the Quaternion leaves through AddGameObject2Lua as an object,
                // and set_inertiaTensorRotation takes it back with Funcs.GetObj, so the two
                // directions use matching helpers.
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores a rotation for the inertia tensor taken from slot 2, with a fallback for a
        /// missing argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_inertiaTensorRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Quaternion val;
                // A none or nil slot 2 selects new Quaternion(), whose four components are all
                // zero, which is not the identity (0,0,0,1). Any other value is unboxed by the
                // cast; if it is not a boxed Quaternion the cast throws and the catch reports the
                // error.
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                { val = (UnityEngine.Quaternion)Funcs.GetObj(L, 2); }
                else
                { val = new UnityEngine.Quaternion(); }
                self.inertiaTensorRotation = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the diagonal inertia tensor as a Vector3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_inertiaTensor(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.inertiaTensor;
                LuaStatic.WriteVector3ToLua(L,(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns a Vector3 from slot 2 as the inertia tensor. ResetInertiaTensor is the separate
        /// callback that lets Unity recompute it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_inertiaTensor(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 val;
                val = LuaStatic.ReadVector3FromLua(L, 2);
                self.inertiaTensor = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes detectCollisions as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_detectCollisions(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.detectCollisions;
                LuaDLL.lua_pushboolean(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets detectCollisions from the truthiness of slot 2; nil or an omitted value switches
        /// collision detection off.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_detectCollisions(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Boolean val;
                val = LuaDLL.lua_toboolean(L, 2);
                self.detectCollisions = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes useConeFriction as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_useConeFriction(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.useConeFriction;
                LuaDLL.lua_pushboolean(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets useConeFriction from the truthiness of slot 2, in the same way as the other boolean
        /// setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_useConeFriction(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Boolean val;
                val = LuaDLL.lua_toboolean(L, 2);
                self.useConeFriction = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the body's position as a Vector3 through the same writer used for velocity.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_position(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.position;
                LuaStatic.WriteVector3ToLua(L,(ret));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns a Vector3 from slot 2 straight to position.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_position(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 val;
                val = LuaStatic.ReadVector3FromLua(L, 2);
                // This sets position directly. MovePosition is exposed as its own callback further
                // down, so scripts choose between the two by name.
                self.position = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns the body's rotation using the object path, not the Vector3 path.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_rotation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.rotation;
                // Like inertiaTensorRotation, the rotation leaves as an object through
                // AddGameObject2Lua rather than as separate components.
                LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets rotation from slot 2 with the same nil fallback and unboxing rule as
        /// set_inertiaTensorRotation.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_rotation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Quaternion val;
                // With nil or no argument, the rotation becomes the all-zero quaternion rather
                // than the identity. A value that is not a Quaternion fails in the unboxing cast
                // and is reported by the catch.
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                { val = (UnityEngine.Quaternion)Funcs.GetObj(L, 2); }
                else
                { val = new UnityEngine.Quaternion(); }
                self.rotation = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes RigidbodyInterpolation as its integer value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_interpolation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.interpolation;
                LuaDLL.lua_pushinteger(L,(int)ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets interpolation from an integer in slot 2, cast to the enum unchecked, matching what
        /// get_interpolation pushes.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_interpolation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.RigidbodyInterpolation val;
                val = (UnityEngine.RigidbodyInterpolation)LuaDLL.lua_tointeger(L, 2);
                self.interpolation = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// An int property, pushed with lua_pushinteger with no widening or rounding.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_solverIterations(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.solverIterations;
                LuaDLL.lua_pushinteger(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sets solverIterations from the integer in slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_solverIterations(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Int32 val;
                // The lua_tointeger result is assigned directly. How a fractional Lua number is
                // handled is decided by lua_tointeger, not by any code here.
                val = LuaDLL.lua_tointeger(L, 2);
                self.solverIterations = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes solverIterationCount as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_solverIterationCount(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.solverIterationCount;
                LuaDLL.lua_pushinteger(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns the integer in slot 2 to solverIterationCount, read the same way as in
        /// set_solverIterations.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_solverIterationCount(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Int32 val;
                val = LuaDLL.lua_tointeger(L, 2);
                self.solverIterationCount = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes solverVelocityIterations as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_solverVelocityIterations(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.solverVelocityIterations;
                LuaDLL.lua_pushinteger(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns the integer in slot 2 to solverVelocityIterations.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_solverVelocityIterations(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Int32 val;
                val = LuaDLL.lua_tointeger(L, 2);
                self.solverVelocityIterations = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes solverVelocityIterationCount as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_solverVelocityIterationCount(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.solverVelocityIterationCount;
                LuaDLL.lua_pushinteger(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns the integer in slot 2 to solverVelocityIterationCount.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_solverVelocityIterationCount(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Int32 val;
                val = LuaDLL.lua_tointeger(L, 2);
                self.solverVelocityIterationCount = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes sleepVelocity as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sleepVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.sleepVelocity;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Narrows slot 2 to float and stores it as sleepVelocity; a missing argument reads as 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sleepVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.sleepVelocity = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes sleepAngularVelocity as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sleepAngularVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.sleepAngularVelocity;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Narrows slot 2 to float and stores it as sleepAngularVelocity.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sleepAngularVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.sleepAngularVelocity = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes sleepThreshold as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sleepThreshold(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.sleepThreshold;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Narrows slot 2 to float and stores it as sleepThreshold.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sleepThreshold(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.sleepThreshold = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the maxAngularVelocity property as a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maxAngularVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var ret = self.maxAngularVelocity;
                LuaDLL.lua_pushnumber(L,ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Property form of the angular speed cap. SetMaxAngularVelocity at the end of the class
        /// reaches the same limit through Unity's method form.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maxAngularVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single val;
                val = (System.Single)LuaDLL.lua_tonumber(L, 2);
                self.maxAngularVelocity = val;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Method wrappers read their arguments by position after the receiver. Here slot 2 is the
        /// density, narrowed to float, and the callback returns 0 because SetDensity has no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetDensity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                self.SetDensity(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Lua cannot choose a C# overload by signature, so each overload of AddForce gets its own
        /// registered name. AddForce takes (vector, mode), AddForce_2 takes (vector), AddForce_3
        /// takes (x, y, z) and AddForce_4 takes (x, y, z, mode); a script picks one by calling that
        /// name.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddForce(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.ForceMode arg1 = (UnityEngine.ForceMode)0;
                // ForceMode comes from slot 3 as an integer cast to the enum. If the mode is
                // omitted, a standard lua_tointeger reads 0, which is ForceMode.Force.
                arg1 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 3);
                self.AddForce(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Vector-only overload, so the force mode is whatever Unity's one-argument AddForce uses.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddForce_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                self.AddForce(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// The three components arrive in slots 2, 3 and 4, and each is narrowed to float on its
        /// own. For example, rb:AddForce_3(0, 10, 0) pushes along +y.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddForce_3(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                self.AddForce(arg0, arg1, arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// The component form with an added ForceMode integer in slot 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddForce_4(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                UnityEngine.ForceMode arg3 = (UnityEngine.ForceMode)0;
                arg3 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 5);
                self.AddForce(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Uses the same four-way overload split as AddForce but calls AddRelativeForce, which
        /// Unity applies in the body's local space. This name takes (vector, mode).
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeForce(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.ForceMode arg1 = (UnityEngine.ForceMode)0;
                arg1 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 3);
                self.AddRelativeForce(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Relative force from a vector alone, with Unity's default mode for that overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeForce_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                self.AddRelativeForce(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Relative force from x, y and z in slots 2 to 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeForce_3(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                self.AddRelativeForce(arg0, arg1, arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Relative force from x, y and z with the mode integer in slot 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeForce_4(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                UnityEngine.ForceMode arg3 = (UnityEngine.ForceMode)0;
                arg3 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 5);
                self.AddRelativeForce(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Torque overloads follow the same naming as AddForce. This one reads a Vector3 torque in
        /// slot 2 and a mode in slot 3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddTorque(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.ForceMode arg1 = (UnityEngine.ForceMode)0;
                arg1 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 3);
                self.AddTorque(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Torque from a vector alone.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddTorque_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                self.AddTorque(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Torque from three separate numbers, each narrowed to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddTorque_3(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                self.AddTorque(arg0, arg1, arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Torque from three numbers plus the mode integer in slot 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddTorque_4(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                UnityEngine.ForceMode arg3 = (UnityEngine.ForceMode)0;
                arg3 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 5);
                self.AddTorque(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Local-space torque taken as a (vector, mode) pair, in the same layout as AddTorque.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeTorque(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.ForceMode arg1 = (UnityEngine.ForceMode)0;
                arg1 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 3);
                self.AddRelativeTorque(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Local-space torque from a vector alone.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeTorque_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                self.AddRelativeTorque(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Local-space torque from x, y and z.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeTorque_3(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                self.AddRelativeTorque(arg0, arg1, arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Local-space torque from x, y and z plus the mode in slot 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddRelativeTorque_4(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                UnityEngine.ForceMode arg3 = (UnityEngine.ForceMode)0;
                arg3 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 5);
                self.AddRelativeTorque(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Slot 2 is the force and slot 3 the world point it acts at; both are decoded as Vector3.
        /// Slot 4 is the mode.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddForceAtPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                UnityEngine.ForceMode arg2 = (UnityEngine.ForceMode)0;
                arg2 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 4);
                self.AddForceAtPosition(arg0, arg1, arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Force and point only, so the mode is Unity's default for the two-argument overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddForceAtPosition_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                self.AddForceAtPosition(arg0, arg1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Five arguments after the receiver: the force magnitude in slot 2, the explosion centre
        /// as a Vector3 in slot 3, the radius in slot 4, the upward modifier in slot 5 and the mode
        /// integer in slot 6.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddExplosionForce(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                System.Single arg3 = (System.Single)0;
                arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                UnityEngine.ForceMode arg4 = (UnityEngine.ForceMode)0;
                arg4 = (UnityEngine.ForceMode)LuaDLL.lua_tointeger(L, 6);
                self.AddExplosionForce(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same as AddExplosionForce without the mode, so slots 2 to 5 are used.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddExplosionForce_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                System.Single arg3 = (System.Single)0;
                arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                self.AddExplosionForce(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Magnitude, centre and radius only. The upward modifier and mode are left to the Unity
        /// overload's defaults.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddExplosionForce_3(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                self.AddExplosionForce(arg0, arg1, arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns one Vector3: the point on the body's bounds closest to the position given in
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ClosestPointOnBounds(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.Vector3 ret = self.ClosestPointOnBounds(arg0);
                LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// The point in slot 2 is read as a Vector3 in the body's local space and the velocity at
        /// that point is returned. GetPointVelocity below takes a world-space point instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetRelativePointVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.Vector3 ret = self.GetRelativePointVelocity(arg0);
                LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Takes a world-space point and returns the body's velocity there as one Vector3.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetPointVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.Vector3 ret = self.GetPointVelocity(arg0);
                LuaStatic.WriteVector3ToLua(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Passes the target position to MovePosition instead of assigning position, so it reaches
        /// Unity through the method rather than the property.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MovePosition(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                self.MovePosition(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Rotation counterpart of MovePosition, reading a Quaternion from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MoveRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Quaternion arg0 = new UnityEngine.Quaternion();
                // Nil or a missing slot 2 yields the all-zero quaternion, the same fallback used
                // by the rotation setters. Any other value must unbox as a Quaternion or the catch
                // reports the failure.
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                { arg0 = (UnityEngine.Quaternion)Funcs.GetObj(L, 2); }
                else
                { arg0 = new UnityEngine.Quaternion(); }
                self.MoveRotation(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Takes no arguments beyond the receiver and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Sleep(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                self.Sleep();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns IsSleeping() as one Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsSleeping(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                var ret = self.IsSleeping();
                LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Takes no arguments and pushes nothing; it is the counterpart of Sleep.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WakeUp(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                self.WakeUp();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Hands centre-of-mass calculation back to Unity after a script has set centerOfMass by
        /// hand.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ResetCenterOfMass(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                self.ResetCenterOfMass();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Hands inertia tensor calculation back to Unity after a script has set inertiaTensor by
        /// hand.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ResetInertiaTensor(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                self.ResetInertiaTensor();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Sweep overloads return two results: the hit flag and the RaycastHit. Slot 2 is the
        /// direction, slot 3 the maximum distance and slot 4 the trigger-interaction integer, so a
        /// script writes hit, info = rb:SweepTest(dir, dist, q).
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SweepTest(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.RaycastHit arg1 = new UnityEngine.RaycastHit();
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 3);
                UnityEngine.QueryTriggerInteraction arg3 = (UnityEngine.QueryTriggerInteraction)0;
                arg3 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 4);
                // An out parameter must be assigned by the callee on every return, so arg1 holds a
                // value even on a miss. The bool is what tells the script whether that hit data
                // means anything.
                bool ret = self.SweepTest(arg0, out arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, ret);
                LuaStatic.AddGameObject2Lua(L, arg1);
                // Two values were pushed, the boolean first and then the hit object, so the count
                // is 2.
                return 2;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same two results, without the trigger-interaction argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SweepTest_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.RaycastHit arg1 = new UnityEngine.RaycastHit();
                System.Single arg2 = (System.Single)0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 3);
                bool ret = self.SweepTest(arg0, out arg1, arg2);
                LuaDLL.lua_pushboolean(L, ret);
                LuaStatic.AddGameObject2Lua(L, arg1);
                return 2;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Direction only; Unity's defaults cover the distance and trigger handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SweepTest_3(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.RaycastHit arg1 = new UnityEngine.RaycastHit();
                bool ret = self.SweepTest(arg0, out arg1);
                LuaDLL.lua_pushboolean(L, ret);
                LuaStatic.AddGameObject2Lua(L, arg1);
                return 2;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Returns every hit along the sweep as a single Lua array table. Slot 2 is the direction,
        /// slot 3 the distance and slot 4 the trigger-interaction integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SweepTestAll(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                UnityEngine.QueryTriggerInteraction arg2 = (UnityEngine.QueryTriggerInteraction)0;
                arg2 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 4);
                var ret = self.SweepTestAll(arg0, arg1, arg2);
                int count = 0;
                // The result table is pushed first so that it stays at the base of this callback's
                // pushes while the loop adds entries to it.
                LuaDLL.lua_newtable(L);
                
				// Each pass leaves the stack as it found it, with the table on top. With two hits,
				// the final table is {[1]=hit1, [2]=hit2}; with no hits it stays empty but is
				// still returned.
				foreach( var val in ret)
				{

				// Pushes the hit above the table, which is now at -2.
				LuaStatic.AddGameObject2Lua(L, val);
				count++;
				// count is incremented before it is pushed, so keys start at 1 as Lua's array
				// convention expects.
				LuaDLL.lua_pushnumber(L, count);
				// Moves the key beneath the hit, giving the order table, key, value that
				// lua_settable needs.
				LuaDLL.lua_insert(L, -2);
				// Stores table[key] = hit and pops both key and value, leaving the table on top
				// again.
				LuaDLL.lua_settable(L, -3);
                
				}
				
                // One result: the filled table.
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Same table-building loop without the trigger-interaction argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SweepTestAll_2(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                System.Single arg1 = (System.Single)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                var ret = self.SweepTestAll(arg0, arg1);
                int count = 0;
                LuaDLL.lua_newtable(L);
                
				foreach( var val in ret)
				{

				LuaStatic.AddGameObject2Lua(L, val);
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
        /// Direction only; the hits are still returned as a table indexed from 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SweepTestAll_3(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                var ret = self.SweepTestAll(arg0);
                int count = 0;
                LuaDLL.lua_newtable(L);
                
				foreach( var val in ret)
				{

				LuaStatic.AddGameObject2Lua(L, val);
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
        /// Method form of the angular speed cap. It narrows slot 2 to float the same way as
        /// set_maxAngularVelocity.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetMaxAngularVelocity(IntPtr L)
        {
            try
            {
                UnityEngine.Rigidbody self = Funcs.GetObj(L, 1) as UnityEngine.Rigidbody;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;                
                }

                System.Single arg0 = (System.Single)0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                self.SetMaxAngularVelocity(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Setup entry point called once per phase. Each phase value does one job, and any value
        /// not listed in the switch does nothing for this type.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch(initializeType){
            case LuaInitializeType.LUA_REGISTER : Register(L); break;
            case LuaInitializeType.LUA_SET_MTLINK : SetMtLink(L); break;
            // The type-name phase only records typeof(UnityEngine.Rigidbody) with
            // LuaStringToTypeMapper. SetMtLink later asks the same mapper whether the short name
            // "Rigidbody" is valid.
            case LuaInitializeType.LUA_ADD_TYPE_NAME : LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Rigidbody)); break;
            }
        }

        /// <summary>
        /// Puts every callback into one table keyed by its Lua-visible name. Overloads appear as
        /// separate keys such as AddForce_2. The table is then passed to LuaStatic under the
        /// Rigidbody type, and SetMtLink later looks it up by that same type key.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Register and SetMtLink both set the current name to "Rigidbody_" before touching any
            // tables.
            LuaDLL.setCurrentMtName("Rigidbody_");
            LuaDLL.lua_newtable(L); //push tableA        
            // Each pair pushes a callback and then stores it in the table under a string key.
            // Because the function is on top, the table sits at -2 for every call, as long as each
            // store pops the function it stored.
            LuaDLL.lua_pushcfunction(L, get_velocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_velocity");
            LuaDLL.lua_pushcfunction(L, set_velocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_velocity");
            LuaDLL.lua_pushcfunction(L, get_angularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_angularVelocity");
            LuaDLL.lua_pushcfunction(L, set_angularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_angularVelocity");
            LuaDLL.lua_pushcfunction(L, get_drag);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_drag");
            LuaDLL.lua_pushcfunction(L, set_drag);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_drag");
            LuaDLL.lua_pushcfunction(L, get_angularDrag);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_angularDrag");
            LuaDLL.lua_pushcfunction(L, set_angularDrag);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_angularDrag");
            LuaDLL.lua_pushcfunction(L, get_mass);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mass");
            LuaDLL.lua_pushcfunction(L, set_mass);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mass");
            LuaDLL.lua_pushcfunction(L, get_useGravity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useGravity");
            LuaDLL.lua_pushcfunction(L, set_useGravity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useGravity");
            LuaDLL.lua_pushcfunction(L, get_maxDepenetrationVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxDepenetrationVelocity");
            LuaDLL.lua_pushcfunction(L, set_maxDepenetrationVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxDepenetrationVelocity");
            LuaDLL.lua_pushcfunction(L, get_isKinematic);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isKinematic");
            LuaDLL.lua_pushcfunction(L, set_isKinematic);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isKinematic");
            LuaDLL.lua_pushcfunction(L, get_freezeRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_freezeRotation");
            LuaDLL.lua_pushcfunction(L, set_freezeRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_freezeRotation");
            LuaDLL.lua_pushcfunction(L, get_constraints);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_constraints");
            LuaDLL.lua_pushcfunction(L, set_constraints);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_constraints");
            LuaDLL.lua_pushcfunction(L, get_collisionDetectionMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_collisionDetectionMode");
            LuaDLL.lua_pushcfunction(L, set_collisionDetectionMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_collisionDetectionMode");
            LuaDLL.lua_pushcfunction(L, get_centerOfMass);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_centerOfMass");
            LuaDLL.lua_pushcfunction(L, set_centerOfMass);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_centerOfMass");
            LuaDLL.lua_pushcfunction(L, get_worldCenterOfMass);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_worldCenterOfMass");
            LuaDLL.lua_pushcfunction(L, get_inertiaTensorRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_inertiaTensorRotation");
            LuaDLL.lua_pushcfunction(L, set_inertiaTensorRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_inertiaTensorRotation");
            LuaDLL.lua_pushcfunction(L, get_inertiaTensor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_inertiaTensor");
            LuaDLL.lua_pushcfunction(L, set_inertiaTensor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_inertiaTensor");
            LuaDLL.lua_pushcfunction(L, get_detectCollisions);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_detectCollisions");
            LuaDLL.lua_pushcfunction(L, set_detectCollisions);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_detectCollisions");
            LuaDLL.lua_pushcfunction(L, get_useConeFriction);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useConeFriction");
            LuaDLL.lua_pushcfunction(L, set_useConeFriction);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useConeFriction");
            LuaDLL.lua_pushcfunction(L, get_position);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_position");
            LuaDLL.lua_pushcfunction(L, set_position);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_position");
            LuaDLL.lua_pushcfunction(L, get_rotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rotation");
            LuaDLL.lua_pushcfunction(L, set_rotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rotation");
            LuaDLL.lua_pushcfunction(L, get_interpolation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_interpolation");
            LuaDLL.lua_pushcfunction(L, set_interpolation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_interpolation");
            LuaDLL.lua_pushcfunction(L, get_solverIterations);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_solverIterations");
            LuaDLL.lua_pushcfunction(L, set_solverIterations);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_solverIterations");
            LuaDLL.lua_pushcfunction(L, get_solverIterationCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_solverIterationCount");
            LuaDLL.lua_pushcfunction(L, set_solverIterationCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_solverIterationCount");
            LuaDLL.lua_pushcfunction(L, get_solverVelocityIterations);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_solverVelocityIterations");
            LuaDLL.lua_pushcfunction(L, set_solverVelocityIterations);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_solverVelocityIterations");
            LuaDLL.lua_pushcfunction(L, get_solverVelocityIterationCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_solverVelocityIterationCount");
            LuaDLL.lua_pushcfunction(L, set_solverVelocityIterationCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_solverVelocityIterationCount");
            LuaDLL.lua_pushcfunction(L, get_sleepVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sleepVelocity");
            LuaDLL.lua_pushcfunction(L, set_sleepVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sleepVelocity");
            LuaDLL.lua_pushcfunction(L, get_sleepAngularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sleepAngularVelocity");
            LuaDLL.lua_pushcfunction(L, set_sleepAngularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sleepAngularVelocity");
            LuaDLL.lua_pushcfunction(L, get_sleepThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sleepThreshold");
            LuaDLL.lua_pushcfunction(L, set_sleepThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sleepThreshold");
            LuaDLL.lua_pushcfunction(L, get_maxAngularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxAngularVelocity");
            LuaDLL.lua_pushcfunction(L, set_maxAngularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxAngularVelocity");
            LuaDLL.lua_pushcfunction(L, SetDensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetDensity");
            // The four AddForce variants are stored under distinct keys. A Lua caller can reach an
            // overload only by the key that matches its argument layout.
            LuaDLL.lua_pushcfunction(L, AddForce);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddForce");
            LuaDLL.lua_pushcfunction(L, AddForce_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddForce_2");
            LuaDLL.lua_pushcfunction(L, AddForce_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddForce_3");
            LuaDLL.lua_pushcfunction(L, AddForce_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddForce_4");
            LuaDLL.lua_pushcfunction(L, AddRelativeForce);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeForce");
            LuaDLL.lua_pushcfunction(L, AddRelativeForce_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeForce_2");
            LuaDLL.lua_pushcfunction(L, AddRelativeForce_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeForce_3");
            LuaDLL.lua_pushcfunction(L, AddRelativeForce_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeForce_4");
            LuaDLL.lua_pushcfunction(L, AddTorque);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddTorque");
            LuaDLL.lua_pushcfunction(L, AddTorque_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddTorque_2");
            LuaDLL.lua_pushcfunction(L, AddTorque_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddTorque_3");
            LuaDLL.lua_pushcfunction(L, AddTorque_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddTorque_4");
            LuaDLL.lua_pushcfunction(L, AddRelativeTorque);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeTorque");
            LuaDLL.lua_pushcfunction(L, AddRelativeTorque_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeTorque_2");
            LuaDLL.lua_pushcfunction(L, AddRelativeTorque_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeTorque_3");
            LuaDLL.lua_pushcfunction(L, AddRelativeTorque_4);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddRelativeTorque_4");
            LuaDLL.lua_pushcfunction(L, AddForceAtPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddForceAtPosition");
            LuaDLL.lua_pushcfunction(L, AddForceAtPosition_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddForceAtPosition_2");
            LuaDLL.lua_pushcfunction(L, AddExplosionForce);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddExplosionForce");
            LuaDLL.lua_pushcfunction(L, AddExplosionForce_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddExplosionForce_2");
            LuaDLL.lua_pushcfunction(L, AddExplosionForce_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddExplosionForce_3");
            LuaDLL.lua_pushcfunction(L, ClosestPointOnBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "ClosestPointOnBounds");
            LuaDLL.lua_pushcfunction(L, GetRelativePointVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetRelativePointVelocity");
            LuaDLL.lua_pushcfunction(L, GetPointVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetPointVelocity");
            LuaDLL.lua_pushcfunction(L, MovePosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "MovePosition");
            LuaDLL.lua_pushcfunction(L, MoveRotation);
            LuaDLL.wlua_setcfuncfield(L, -2, "MoveRotation");
            LuaDLL.lua_pushcfunction(L, Sleep);
            LuaDLL.wlua_setcfuncfield(L, -2, "Sleep");
            LuaDLL.lua_pushcfunction(L, IsSleeping);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsSleeping");
            LuaDLL.lua_pushcfunction(L, WakeUp);
            LuaDLL.wlua_setcfuncfield(L, -2, "WakeUp");
            LuaDLL.lua_pushcfunction(L, ResetCenterOfMass);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetCenterOfMass");
            LuaDLL.lua_pushcfunction(L, ResetInertiaTensor);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetInertiaTensor");
            LuaDLL.lua_pushcfunction(L, SweepTest);
            LuaDLL.wlua_setcfuncfield(L, -2, "SweepTest");
            LuaDLL.lua_pushcfunction(L, SweepTest_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SweepTest_2");
            LuaDLL.lua_pushcfunction(L, SweepTest_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SweepTest_3");
            LuaDLL.lua_pushcfunction(L, SweepTestAll);
            LuaDLL.wlua_setcfuncfield(L, -2, "SweepTestAll");
            LuaDLL.lua_pushcfunction(L, SweepTestAll_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "SweepTestAll_2");
            LuaDLL.lua_pushcfunction(L, SweepTestAll_3);
            LuaDLL.wlua_setcfuncfield(L, -2, "SweepTestAll_3");
            LuaDLL.lua_pushcfunction(L, SetMaxAngularVelocity);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMaxAngularVelocity");
            // Hands the filled table to LuaStatic, keyed by the Rigidbody type.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Rigidbody));
            // Removes one value from the stack, the slot used by the table this method pushed.
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the table scripts reach by name, here called tableA. It gives the registered
        /// class table its metatable, gives tableA a name, a __gc handler and a metatable set up by
        /// the Lua function createcstable, then publishes tableA under package.loaded and
        /// optionally as a global.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Rigidbody_");
            // The class table is fetched by the same type key that Register passed to
            // RegisterClassTable.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.Rigidbody));
            // When a class metatable is found, lua_setmetatable pops the value on top and makes it
            // the metatable of the class table just below it.
            if(LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Rigidbody))){
                LuaDLL.lua_setmetatable(L, -2);
            }

            // Stack is now: class table, tableA.
            LuaDLL.lua_newtable(L); //push tableA  

            LuaDLL.lua_pushstring(L, "Rigidbody");
            LuaDLL.lua_setfield(L, -2, "name"); // metaClassTable.name = Type.Name END   
            // __gc is set to LuaStatic.GameObjectGC, so the Lua collector calls it for values
            // whose metatable is the table holding this field.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes a second new table that will become tableA's metatable. Stack: class table,
            // tableA, meta.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // With the function on top, -4 is the class table. After each push the targets shift
            // down by one, so the three pushes copy the class table, tableA and meta in that
            // order, and the function is called as createcstable(classTable, tableA, meta).
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Three arguments and no results. Afterwards the stack is back to class table, tableA,
            // meta.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops meta and sets it as tableA's metatable, leaving the class table and tableA.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Stack is class table, tableA, package, loaded, so -3 is tableA. Storing it in
            // package.loaded means require "UnityEngine.Rigidbody" returns this table without
            // loading anything.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Rigidbody");

            // The global Rigidbody is created only when the mapper accepts the short name.
            // Otherwise scripts reach the type only through require or package.loaded.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("Rigidbody"))
            {
                // tableA is still at -3 here; setglobal pops the copy, so the stack is unchanged
                // after this block.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Rigidbody");
            }

            // Pushes one more copy of tableA for RegisterUserdataMetatable, which links it to the
            // Rigidbody type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Rigidbody));
            // Pops the five values left from this method's pushes, assuming the earlier calls left
            // the stack as traced above: class table, tableA, package, package.loaded and the last
            // copy of tableA.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
