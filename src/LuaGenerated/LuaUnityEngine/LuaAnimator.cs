/*
 * Exposes properties of a UnityEngine.Animator to Lua as static C-style callbacks, each taking the
 * raw Lua state pointer. Each callback reads the Animator from stack slot 1 and then either pushes
 * one property value and returns 1, or, for the two setters, reads a value from slot 2, assigns it
 * and returns 0. A missing or non-Animator first argument raises a Lua error with a "nullobj call"
 * traceback. Any managed exception is caught and handed to wlua_error so it is turned into a Lua
 * error rather than escaping into native code.
 */
namespace LuaGenerated.LuaUnityEngine {
    using UnityEngine;
    using System;
    using LuaInterface;
    
       public partial class LuaAnimator {

        /// <summary>
        /// Empty constructor; none of the callbacks below uses an instance of this class.
        /// </summary>
        public LuaAnimator() {
        }


        /// <summary>
        /// Getter for isOptimizable, and the template for every getter here: resolve self from slot
        /// 1, push the value, and return the count of pushed results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_isOptimizable(IntPtr L) {
            try {
                // The "as" cast yields null both when slot 1 holds nothing and when it holds an
                // object that is not an Animator, so both cases reach the same error branch.
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    // Records a traceback tagged "nullobj call" before raising, so the Lua side
                    // can tell a wrong or missing self apart from other failures.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				// A C# bool goes onto the Lua stack as a Lua boolean, so Lua receives true or
				// false rather than a number.
				LuaInterface.LuaDLL.lua_pushboolean(L, self.isOptimizable);
                return 1;                
            }
            catch(Exception e) {
                // Whatever wlua_error returns becomes the callback's result, so the exception path
                // keeps the lua_CFunction signature.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_isHuman(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				LuaInterface.LuaDLL.lua_pushboolean(L, self.isHuman);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_hasRootMotion(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				LuaInterface.LuaDLL.lua_pushboolean(L, self.hasRootMotion);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_humanScale(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				// humanScale is a float, so it is pushed as a Lua number instead of a boolean.
				LuaInterface.LuaDLL.lua_pushnumber(L, self.humanScale);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_isInitialized(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				LuaInterface.LuaDLL.lua_pushboolean(L, self.isInitialized);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_deltaPosition(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				// Vector3 values go through WriteVector3ToLua instead of being pushed as a single
				// primitive; velocity, angularVelocity and rootPosition below use the same helper.
				LuaInterface.LuaStatic.WriteVector3ToLua(L, self.deltaPosition);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_deltaRotation(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				// deltaRotation is a Quaternion and is pushed through AddGameObject2Lua, not the
				// Vector3 helper; rootRotation is returned the same way.
				LuaInterface.LuaStatic.AddGameObject2Lua(L, self.deltaRotation);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_velocity(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				LuaInterface.LuaStatic.WriteVector3ToLua(L, self.velocity);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_angularVelocity(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				LuaInterface.LuaStatic.WriteVector3ToLua(L, self.angularVelocity);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_rootPosition(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				LuaInterface.LuaStatic.WriteVector3ToLua(L, self.rootPosition);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for rootPosition: slot 1 is the Animator and slot 2 the new value. It returns 0
        /// because assignment gives nothing back to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_rootPosition(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				UnityEngine.Vector3 v;
				v = default(UnityEngine.Vector3);
 				// ReadVector3FromLua replaces the default value assigned just above, so the
 				// Vector3 applied to the Animator is whatever the helper builds from slot 2.
 				v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
 				self.rootPosition = v;
                return 0;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_rootRotation(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				LuaInterface.LuaStatic.AddGameObject2Lua(L, self.rootRotation);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_rootRotation(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }


                // Setter for rootRotation: a nil or absent second argument is handled separately,
                // because unboxing a null object to a Quaternion would throw.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)){
					// The unboxing cast succeeds only if slot 2 holds a boxed Quaternion; any
					// other type throws InvalidCastException, which the catch below turns into a
					// Lua error.
					self.rootRotation = (UnityEngine.Quaternion)LuaInterface.Funcs.GetObj(L, 2);
				}
				else{
					// new Quaternion() has all four components zero, so passing nil stores
					// (0,0,0,0) and not the identity rotation (0,0,0,1).
					self.rootRotation = new UnityEngine.Quaternion();
				}
                // Both branches end here and return 0 results to Lua.
                return 0;
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_applyRootMotion(IntPtr L) {
            try {
                UnityEngine.Animator self = LuaInterface.Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

				// Read-only from Lua in this class: no set_applyRootMotion exists, so only the
				// getter can be registered for this property.
				LuaInterface.LuaDLL.lua_pushboolean(L, self.applyRootMotion);
                return 1;                
            }
            catch(Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
    }
}
