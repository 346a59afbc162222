/*
 * Exposes UnityEngine.Animator parameter, IK and flag members to Lua as static lua_CFunction
 * callbacks, each reading its arguments from the Lua stack and writing results back to it. Every
 * callback expects the Animator in stack slot 1 and raises a Lua error if that slot does not hold
 * one. Arguments follow in slots 2 to 5, converted with the LuaDLL to* helpers or LuaStatic
 * readers. Getters push one value and return 1; setters push nothing and return 0. Each body runs
 * inside try/catch, so a managed exception goes to LuaDLL.wlua_error instead of escaping into
 * native code. Pairs with a _2 (or _3, _4) suffix repeat an operation keyed by an integer hash or
 * id instead of a string name.
 */
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaAnimator
    {
        /// <summary>
        /// Setter callback: slot 1 holds the Animator and slot 2 the new flag value. It returns 0
        /// because it pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_layersAffectMassCenter(IntPtr L)
        {
            // The body is wrapped in try because this runs as a native callback, and a managed
            // exception must be turned into a Lua error rather than propagate across the native
            // boundary.
            try
            {
                // The as cast yields null both when slot 1 resolves to nothing and when it
                // resolves to some other type, so the single guard below covers both cases.
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                // On a missing target, traceback is given the message "nullobj call" before
                // lua_error raises it in the Lua state. The return 1 only matters if control comes
                // back here.
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // Lua truthiness applies: only nil and false become false, so a number such as 0
                // or an absent slot 2 give true and false respectively.
                obj.layersAffectMassCenter = LuaDLL.lua_toboolean(L, 2);

                // Zero tells Lua that no results were pushed.
                return 0;
            }
            catch (Exception e)
            {
                // Any exception from the Animator call or a conversion is passed to wlua_error,
                // and its return value becomes the callback's result count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Getter callback with only the Animator in slot 1. It pushes exactly one number and
		/// returns 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_leftFeetBottomHeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
				// The float property is widened to a Lua number, so e.g. 0.25f arrives in Lua as
				// 0.25 with no loss.
				LuaDLL.lua_pushnumber(L, obj.leftFeetBottomHeight);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Mirror of get_leftFeetBottomHeight for the right foot, with the same stack layout and
		/// the same single pushed number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_rightFeetBottomHeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
				// The float is widened to a Lua number before it is pushed.
				LuaDLL.lua_pushnumber(L, obj.rightFeetBottomHeight);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Getter callback. Slot 1 is the Animator, and one boolean is pushed as the result.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_logWarnings(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
				// The C# bool becomes a Lua boolean, not a number, so Lua code should test it
				// directly rather than compare it with 0 or 1.
				LuaDLL.lua_pushboolean(L, obj.logWarnings);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Setter callback reading the new flag from slot 2 with Lua truthiness, so any non-nil,
		/// non-false value enables it.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_logWarnings(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // Because lua_toboolean is used, passing nothing in slot 2 turns the flag off
                // rather than leaving it unchanged.
                obj.logWarnings = LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Getter callback pushing the Animator's fireEvents flag as one Lua boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_fireEvents(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
				LuaDLL.lua_pushboolean(L, obj.fireEvents);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Setter callback for fireEvents. Slot 2 is read by truthiness, so nil or false disables
		/// the flag and everything else enables it.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_fireEvents(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                // Assigned directly, with no check of the Lua type of slot 2.
                obj.fireEvents = LuaDLL.lua_toboolean(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Looks up a float parameter by its string name. Slot 2 is the name, and one number is
		/// pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetFloat(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				string name = null;
                // The name string is passed to Animator.GetFloat exactly as Lua supplied it.
                name = LuaDLL.lua_tostring(L, 2);
                float f = obj.GetFloat(name);


                // The parameter value is widened to a Lua number as the single result.
                LuaDLL.lua_pushnumber(L, f);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Same as GetFloat but keyed by the integer hash in slot 2, which saves a string transfer
		/// per call.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetFloat_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				int nameHash = 0;
                // The hash comes from lua_tointeger and is passed unchanged to the int overload of
                // GetFloat.
                nameHash = LuaDLL.lua_tointeger(L, 2);
                float f = obj.GetFloat(nameHash);


                LuaDLL.lua_pushnumber(L, f);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Sets a float parameter by name. Slot 2 is the name and slot 3 the value, and nothing is
		/// pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetFloat(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }


                string name = null;
                name = LuaDLL.lua_tostring(L, 2);
                float value = (float)0;
                // lua_tonumber returns a double that is narrowed to float, so 0.1 is stored as the
                // nearest float value, 0.100000001.
                value = (float)LuaDLL.lua_tonumber(L, 3);

                // This is the undamped overload, so the parameter takes the new value at once.
                obj.SetFloat(name, value);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Damped name-keyed setter reading five slots: Animator, name, target value, dampTime and
		/// deltaTime. Unity moves the parameter only part of the way toward the target per call, so
		/// Lua must call it repeatedly (typically each frame) with that frame's delta. For example,
		/// a stack of (animator, "Speed", 1.0, 0.1, 0.016) passes name "Speed", value 1, dampTime
		/// 0.1 and deltaTime 0.016 to the four-argument SetFloat.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetFloat_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }


                string name = null;
                name = LuaDLL.lua_tostring(L, 2);
                float value = (float)0;
                value = (float)LuaDLL.lua_tonumber(L, 3);
                float dampTime = (float)0;
                // Each of the three numbers is narrowed from double to float independently. A
                // missing slot converts to 0 under standard Lua rules.
                dampTime = (float)LuaDLL.lua_tonumber(L, 4);
                float deltaTime = (float)0;
                deltaTime = (float)LuaDLL.lua_tonumber(L, 5);

                // The argument order here must match Unity's SetFloat(name, value, dampTime,
                // deltaTime). Swapping dampTime and deltaTime would still compile but change the
                // smoothing.
                obj.SetFloat(name, value, dampTime, deltaTime);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Undamped setter keyed by the integer id in slot 2, with the value in slot 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetFloat_3(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }


                int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);
                float value = (float)0;
                value = (float)LuaDLL.lua_tonumber(L, 3);

                // This resolves to the int overload of SetFloat because id is declared as int.
                obj.SetFloat(id, value);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Damped setter keyed by integer id. Slots 3 to 5 hold the value, dampTime and deltaTime
		/// in the same order as SetFloat_2.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetFloat_4(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }


                int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);
                float value = (float)0;
                value = (float)LuaDLL.lua_tonumber(L, 3);
                float dampTime = (float)0;
                dampTime = (float)LuaDLL.lua_tonumber(L, 4);
                float deltaTime = (float)0;
                deltaTime = (float)LuaDLL.lua_tonumber(L, 5);

                // Uses the four-argument int overload, which follows the same per-call damping
                // rule as the name version.
                obj.SetFloat(id, value, dampTime, deltaTime);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Reads a bool parameter by name from slot 2 and pushes one Lua boolean.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBool(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				string name = null;
                name = LuaDLL.lua_tostring(L, 2);
                bool b = obj.GetBool(name);


                // The result is a real Lua boolean, so a false parameter is false in Lua, not 0.
                LuaDLL.lua_pushboolean(L, b);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Integer-id counterpart of GetBool, with the id in slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBool_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);
                bool b = obj.GetBool(id);


                LuaDLL.lua_pushboolean(L, b);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Sets a bool parameter by name. Slot 2 is the name and slot 3 the value, read with Lua
		/// truthiness.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetBool(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                string name = null;
                name = LuaDLL.lua_tostring(L, 2);
                bool value = false;
                // A value of 0 in slot 3 sets the parameter to true, because only nil and false
                // are false in Lua.
                value = LuaDLL.lua_toboolean(L, 3);

                obj.SetBool(name, value);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Integer-id counterpart of SetBool. Slot 2 is the id and slot 3 is read by truthiness.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetBool_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);
                bool value = false;
                value = LuaDLL.lua_toboolean(L, 3);

                obj.SetBool(id, value);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Reads an int parameter by name and pushes it with lua_pushinteger, so Lua receives an
		/// integer-valued number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetInteger(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				string name = null;
                name = LuaDLL.lua_tostring(L, 2);
                int i = obj.GetInteger(name);


                // The int result is pushed as a Lua integer rather than widened through
                // lua_pushnumber.
                LuaDLL.lua_pushinteger(L, i);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Integer-id counterpart of GetInteger, with the id in slot 2 and one integer pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetInteger_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);
                int i = obj.GetInteger(id);


                LuaDLL.lua_pushinteger(L, i);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Sets an int parameter by name. Slot 2 is the name and slot 3 the value, converted with
		/// lua_tointeger.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetInteger(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }


                string name = null;
                name = LuaDLL.lua_tostring(L, 2);
                int value = 0;
                // The value goes through lua_tointeger, not lua_tonumber, so a fractional Lua
                // number is not stored as a float.
                value = LuaDLL.lua_tointeger(L, 3);

                obj.SetInteger(name, value);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Integer-id counterpart of SetInteger. Both slot 2 and slot 3 are read as integers.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetInteger_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }


                int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);
                int value = 0;
                value = LuaDLL.lua_tointeger(L, 3);

                obj.SetInteger(id, value);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Sets a trigger parameter by name. Only slots 1 and 2 are used, and nothing is pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetTrigger(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                string name = null;
                name = LuaDLL.lua_tostring(L, 2);

                obj.SetTrigger(name);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Integer-id counterpart of SetTrigger, with the id in slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetTrigger_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);

                obj.SetTrigger(id);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Clears a trigger by name, undoing a pending SetTrigger that has not yet been consumed by
		/// a transition.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ResetTrigger(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                string name = null;
                name = LuaDLL.lua_tostring(L, 2);

                obj.ResetTrigger(name);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Integer-id counterpart of ResetTrigger.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ResetTrigger_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);

                obj.ResetTrigger(id);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Pushes a Lua boolean saying whether the named parameter is driven by an animation curve.
		/// A name-keyed query with slot 2 as the name.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsParameterControlledByCurve(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				string name = null;
                name = LuaDLL.lua_tostring(L, 2);
                bool b = obj.IsParameterControlledByCurve(name);


                // One boolean is pushed, taken directly from the Animator.
                LuaDLL.lua_pushboolean(L, b);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Integer-id counterpart of IsParameterControlledByCurve.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsParameterControlledByCurve_2(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
				
				int id = 0;
                id = LuaDLL.lua_tointeger(L, 2);
                bool b = obj.IsParameterControlledByCurve(id);


                LuaDLL.lua_pushboolean(L, b);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Returns the IK goal position. Slot 2 is the goal as an integer, and the Vector3 result
		/// is written back as one Lua value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIKPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                // The integer is cast straight to AvatarIKGoal; a C# enum cast does no range
                // check, so any integer passes. For example, 3 becomes AvatarIKGoal.RightHand.
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Vector3 ret = obj.GetIKPosition(arg0);
                // Vector3 results go through LuaStatic.WriteVector3ToLua, which counts as the
                // single result returned below.
                LuaStatic.WriteVector3ToLua(L, ret);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Sets the IK goal position. Slot 2 is the goal integer and slot 3 a Vector3 read by
		/// LuaStatic.ReadVector3FromLua.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIKPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Vector3 arg1 = new UnityEngine.Vector3();
                // The Vector3 layout read here is the one WriteVector3ToLua produces, so a value
                // returned by GetIKPosition can be passed straight back.
                arg1 = LuaStatic.ReadVector3FromLua(L, 3);
                obj.SetIKPosition(arg0, arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Returns the IK goal rotation as one Lua value. Unlike the positions, the Quaternion is
		/// handed to AddGameObject2Lua rather than a Vector3-style writer.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIKRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Quaternion ret = obj.GetIKRotation(arg0);
                // The Quaternion struct is passed as an object, so Lua receives the value that
                // SetIKRotation reads back through Funcs.GetObj.
                LuaStatic.AddGameObject2Lua(L, ret);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Sets the IK goal rotation. Slot 2 is the goal integer and slot 3 is an optional
		/// Quaternion object.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIKRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Quaternion arg1 = new UnityEngine.Quaternion();
                // lua_isnoneornil treats both an absent slot 3 and an explicit nil as missing.
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    // This is an unboxing cast, so if slot 3 holds anything other than a boxed
                    // Quaternion an exception is thrown and reported through the catch block.
                    arg1 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    // A new Quaternion() is the all-zero (0, 0, 0, 0) value, not
                    // Quaternion.identity, so omitting slot 3 sets that zero rotation.
                    arg1 = new UnityEngine.Quaternion();
                }
                obj.SetIKRotation(arg0, arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Reads the IK position weight for the goal in slot 2 and pushes it as one number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIKPositionWeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                float f = obj.GetIKPositionWeight(arg0);


                // The float weight is widened to a Lua number.
                LuaDLL.lua_pushnumber(L, f);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Sets the IK position weight. Slot 2 is the goal and slot 3 the weight, narrowed from
		/// double to float.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIKPositionWeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                float arg1 = (float)0;
                // No clamping happens here, so the number from Lua is passed to Unity unchanged
                // apart from float precision.
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                obj.SetIKPositionWeight(arg0, arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Reads the IK rotation weight for the goal in slot 2 and pushes one number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIKRotationWeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }
                
                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                float f = obj.GetIKRotationWeight(arg0);


                LuaDLL.lua_pushnumber(L, f);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		
		/// <summary>
		/// Sets the IK rotation weight. It uses the same slot layout and double-to-float narrowing
		/// as SetIKPositionWeight.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIKRotationWeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.AvatarIKGoal arg0 = (UnityEngine.AvatarIKGoal)0;
                arg0 = (UnityEngine.AvatarIKGoal)LuaDLL.lua_tointeger(L, 2);
                float arg1 = (float)0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                // The weight is forwarded without range checks.
                obj.SetIKRotationWeight(arg0, arg1);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

		/// <summary>
		/// Returns the IK hint position. Slot 2 is cast to AvatarIKHint rather than AvatarIKGoal,
		/// so the integer is interpreted under the hint enum's numbering.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIKHintPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null) { LuaStatic.traceback(L, "nullobj call"); LuaDLL.lua_error(L); return 1; }

                UnityEngine.AvatarIKHint arg0 = (UnityEngine.AvatarIKHint)0;
                // As with the goals, the enum cast accepts any integer without validation.
                arg0 = (UnityEngine.AvatarIKHint)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Vector3 ret = obj.GetIKHintPosition(arg0);
                // The result uses the same Vector3 writer as GetIKPosition.
                LuaStatic.WriteVector3ToLua(L, ret);


                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
    }
}
