/*
 * Exposes the methods of a CECGameCamCtrl camera controller to Lua as native callbacks, and sets
 * up the Lua-side tables for that type. Every callback works the same way. It fetches the
 * controller from stack slot 1, reads its other arguments from slot 2 upward, and calls the
 * controller method of the same name. It then pushes any return value and returns how many values
 * it pushed. Initialize runs three setup phases: Register builds the method table, SetMtLink
 * attaches metatables and publishes the type to Lua, and the type-name phase records the type in
 * LuaStringToTypeMapper. SetMtLink fetches the class table that Register stored, so the register
 * phase has to run first.
 */
using UnityEngine;
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated
{
	/// <summary>
	/// Holds no per-instance state. Each Lua call supplies the controller in slot 1, so one set of
	/// static callbacks serves every CECGameCamCtrl instance.
	/// </summary>
	public class LuaCECGameCamCtrl
	{
		/// <summary>
		/// Refers to the same dictionary object as LuaStatic.objs, so entries added or removed
		/// through either name are visible through both. readonly only stops the field from being
		/// reassigned; the contents can still change.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;

		/// <summary>
		/// Lua calls this as cam:SetEulerAngle(angle, lookAt). The colon form is what puts the
		/// controller in slot 1; a dot call without self shifts every argument one slot down.
		/// Nothing is pushed back, so the result is 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetEulerAngle(IntPtr L)
		{
			int result;
			try
			{
				// The as-cast yields null for nil, for a missing self, and for an object of any
				// other type, so all three cases take the error branch.
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					// Adds the "nullobj call" context with a traceback before raising, so the Lua
					// error points at the script line that passed a bad self.
					LuaStatic.traceback(L, "nullobj call");
					// Raises the error in the Lua state. result = 1 below only matters if control
					// comes back from lua_error.
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					// Vector3 is a struct, so angle and lookAt hold their own copies of what was
					// read. The default values are always replaced by the reads that follow.
					UnityEngine.Vector3 angle = default(UnityEngine.Vector3);
					UnityEngine.Vector3 vector = default(UnityEngine.Vector3);
					// Slot 2 is the Euler angle and slot 3 the look-at point; swapping them in a
					// Lua call gives no error, only a different camera pose.
					vector = LuaStatic.ReadVector3FromLua(L, 2);
					angle = vector;
					UnityEngine.Vector3 lookAt = default(UnityEngine.Vector3);
					UnityEngine.Vector3 vector2 = default(UnityEngine.Vector3);
					vector2 = LuaStatic.ReadVector3FromLua(L, 3);
					lookAt = vector2;
					cECGameCamCtrl.SetEulerAngle(angle, lookAt);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				// Any exception from an argument read or from the controller is turned into a Lua
				// error here, so it does not unwind through the native Lua caller. The value that
				// wlua_error returns becomes the callback's result.
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Pushes the controller's real direction as one Vector3, so the result is 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetRealDir(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					UnityEngine.Vector3 realDir = cECGameCamCtrl.GetRealDir();
					// WriteVector3ToLua counts as one value for Lua, which is why result is 1
					// rather than 3.
					LuaStatic.WriteVector3ToLua(L, realDir);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Same shape as GetRealDir, returning the real up vector as one pushed value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetRealUp(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					UnityEngine.Vector3 realUp = cECGameCamCtrl.GetRealUp();
					LuaStatic.WriteVector3ToLua(L, realUp);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Same shape as GetRealDir, returning the real right vector as one pushed value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetRealRight(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					UnityEngine.Vector3 realRight = cECGameCamCtrl.GetRealRight();
					LuaStatic.WriteVector3ToLua(L, realRight);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the current yaw in degrees as one Lua number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetCurYawDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float curYawDeg = cECGameCamCtrl.GetCurYawDeg();
					// Widening the float to double is exact, so 12.5f reaches Lua as 12.5. Any
					// rounding has already happened in the float the controller returned.
					LuaDLL.lua_pushnumber(L, (double)curYawDeg);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the current pitch in degrees as one Lua number, widened from float like the yaw
		/// getter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetCurPitchDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float curPitchDeg = cECGameCamCtrl.GetCurPitchDeg();
					LuaDLL.lua_pushnumber(L, (double)curPitchDeg);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the current roll in degrees as one Lua number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetCurRollDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float curRollDeg = cECGameCamCtrl.GetCurRollDeg();
					LuaDLL.lua_pushnumber(L, (double)curRollDeg);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the destination yaw, the value the camera is heading toward, as one Lua number.
		/// GetCurYawDeg reports where it is now.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetDestYawDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float destYawDeg = cECGameCamCtrl.GetDestYawDeg();
					LuaDLL.lua_pushnumber(L, (double)destYawDeg);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Reads deltaDeg from slot 2, isTime from slot 3 and time from slot 4, then forwards them.
		/// In the standard Lua API a missing number reads as 0 and a missing boolean as false, so
		/// cam:ChangeYawDeg(30) passes (30, false, 0).
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ChangeYawDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float deltaDeg = 0f;
					// The Lua double is narrowed to float, so values pick up float precision. For
					// example, 0.1 arrives as 0.100000001490116.
					deltaDeg = (float)LuaDLL.lua_tonumber(L, 2);
					bool isTime = false;
					// Lua truthiness applies: only nil and false give false, so passing 0 in slot
					// 3 gives true.
					isTime = LuaDLL.lua_toboolean(L, 3);
					float time = 0f;
					time = (float)LuaDLL.lua_tonumber(L, 4);
					cECGameCamCtrl.ChangeYawDeg(deltaDeg, isTime, time);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the destination pitch in degrees as one Lua number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetDestPitchDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float destPitchDeg = cECGameCamCtrl.GetDestPitchDeg();
					LuaDLL.lua_pushnumber(L, (double)destPitchDeg);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Same argument layout and defaults as ChangeYawDeg (delta, isTime, time in slots 2 to 4),
		/// applied to pitch.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ChangePitchDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float deltaDeg = 0f;
					deltaDeg = (float)LuaDLL.lua_tonumber(L, 2);
					bool isTime = false;
					isTime = LuaDLL.lua_toboolean(L, 3);
					float time = 0f;
					time = (float)LuaDLL.lua_tonumber(L, 4);
					cECGameCamCtrl.ChangePitchDeg(deltaDeg, isTime, time);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the destination roll in degrees as one Lua number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetDestRollDeg(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float destRollDeg = cECGameCamCtrl.GetDestRollDeg();
					LuaDLL.lua_pushnumber(L, (double)destRollDeg);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Passes slot 2 as the minimum and slot 3 as the maximum distance, both narrowed to float.
		/// Nothing here compares the two, so their order is left to the controller.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetMinMaxDist(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float minDist = 0f;
					minDist = (float)LuaDLL.lua_tonumber(L, 2);
					float maxDist = 0f;
					maxDist = (float)LuaDLL.lua_tonumber(L, 3);
					cECGameCamCtrl.SetMinMaxDist(minDist, maxDist);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the current camera distance as one Lua number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetCurDist(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float curDist = cECGameCamCtrl.GetCurDist();
					LuaDLL.lua_pushnumber(L, (double)curDist);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Returns the destination distance as one Lua number; compare it with GetCurDist to see
		/// how far a move still has to go.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetDestDist(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float destDist = cECGameCamCtrl.GetDestDist();
					LuaDLL.lua_pushnumber(L, (double)destDist);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// This setter and the other close-up setters below share one shape: one number from slot
		/// 2, narrowed to float, passed to the controller, nothing returned. A missing value
		/// arrives as 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistMinRatio_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistMinRatio_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _A maximum distance ratio setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistMaxRatio_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistMaxRatio_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _A leave distance ratio setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistWhenLeaveRatio_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistWhenLeaveRatio_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _A enter distance ratio setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistWhenEnterRatio_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistWhenEnterRatio_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// The Lua-side name keeps the f after Set, matching the controller method. Scripts must
		/// call SetfCloseUpYawWhenEnter_A exactly as spelled.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetfCloseUpYawWhenEnter_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetfCloseUpYawWhenEnter_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _A enter pitch setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpPitchWhenEnter_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpPitchWhenEnter_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _A close-up FOV setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpFOV_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpFOV_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _A height setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpHeightImmediately_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpHeightImmediately_A(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// The only _B setter that takes a boolean. Slot 2 uses Lua truthiness, so omitting it
		/// passes false and any number, including 0, passes true.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpEnable_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					bool bEnable = false;
					bEnable = LuaDLL.lua_toboolean(L, 2);
					cECGameCamCtrl.SetCloseUpEnable_B(bEnable);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// This and the _B setters that follow mirror the _A ones: one number from slot 2, narrowed
		/// to float, passed to the matching _B controller method.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistMinRatio_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistMinRatio_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _B maximum distance ratio setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistMaxRatio_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistMaxRatio_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _B leave distance ratio setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistWhenLeaveRatio_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistWhenLeaveRatio_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _B enter distance ratio setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDistWhenEnterRatio_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDistWhenEnterRatio_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// As with the _A variant, the name includes the f after Set, and Lua must use that
		/// spelling.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetfCloseUpYawWhenEnter_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetfCloseUpYawWhenEnter_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _B enter pitch setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpPitchWhenEnter_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpPitchWhenEnter_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _B close-up FOV setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpFOV_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpFOV_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards slot 2 to the controller's _B height setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpHeightImmediately_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpHeightImmediately_B(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// The registered name is spelled SetCloseUpDuation, the same as the controller method, so
		/// Lua must use that spelling. Slot 2 is passed as dtTime.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCloseUpDuation(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float dtTime = 0f;
					dtTime = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetCloseUpDuation(dtTime);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards one number from slot 2 to the controller's default FOV setter.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetDefaultFOV(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float val = 0f;
					val = (float)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetDefaultFOV(val);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Same layout as ChangeYawDeg: delta distance, isTime and time in slots 2 to 4, with the
		/// same 0 and false defaults.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ChangeFovDist(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float deltaDist = 0f;
					deltaDist = (float)LuaDLL.lua_tonumber(L, 2);
					bool isTime = false;
					isTime = LuaDLL.lua_toboolean(L, 3);
					float time = 0f;
					time = (float)LuaDLL.lua_tonumber(L, 4);
					cECGameCamCtrl.ChangeFovDist(deltaDist, isTime, time);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Passes the elapsed time from slot 2 to the controller and pushes its boolean result, so
		/// Lua gets one value. If slot 2 is omitted, the controller sees a zero step.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Tick(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float dtTime = 0f;
					dtTime = (float)LuaDLL.lua_tonumber(L, 2);
					bool ret = cECGameCamCtrl.Tick(dtTime);
					LuaDLL.lua_pushboolean(L, ret);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// The double in slot 2 is converted to uint, which drops the fraction (250.7 becomes 250).
		/// A negative or out-of-range value has no defined result under C#'s default unchecked
		/// conversion.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int QuickRecoverCam(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					uint time = 0u;
					time = (uint)LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.QuickRecoverCam(time);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Takes no arguments beyond self and pushes nothing.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int EndManualControl(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					cECGameCamCtrl.EndManualControl();
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Slot 2 is read as an integer and cast directly to GESTURE_STATE, so Lua must pass the
		/// enum's numeric value. Yaw and pitch follow in slots 3 and 4 as floats.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnGestureYawPitch(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					GESTURE_STATE state = GESTURE_STATE.BEGIN;
					// The cast accepts any integer without checking it against the defined
					// members, so a value outside the enum reaches the controller as it is.
					state = (GESTURE_STATE)LuaDLL.lua_tointeger(L, 2);
					float yawDeg = 0f;
					yawDeg = (float)LuaDLL.lua_tonumber(L, 3);
					float pitchDeg = 0f;
					pitchDeg = (float)LuaDLL.lua_tonumber(L, 4);
					cECGameCamCtrl.OnGestureYawPitch(state, yawDeg, pitchDeg);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Same gesture layout as OnGestureYawPitch, with slots 3 and 4 read as the dx and dy
		/// movement deltas.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnGestureMove(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					GESTURE_STATE state = GESTURE_STATE.BEGIN;
					state = (GESTURE_STATE)LuaDLL.lua_tointeger(L, 2);
					float dx = 0f;
					dx = (float)LuaDLL.lua_tonumber(L, 3);
					float dy = 0f;
					dy = (float)LuaDLL.lua_tonumber(L, 4);
					cECGameCamCtrl.OnGestureMove(state, dx, dy);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Takes a gesture state and a single delta (slot 3). Anything passed in slot 4 is ignored.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnGestureZoom(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					GESTURE_STATE state = GESTURE_STATE.BEGIN;
					state = (GESTURE_STATE)LuaDLL.lua_tointeger(L, 2);
					float dx = 0f;
					dx = (float)LuaDLL.lua_tonumber(L, 3);
					cECGameCamCtrl.OnGestureZoom(state, dx);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// The only numeric argument in this file that reaches the controller at full double
		/// precision; all the others are narrowed to float or converted to uint.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetThreshold(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					double deltaY = 0.0;
					deltaY = LuaDLL.lua_tonumber(L, 2);
					cECGameCamCtrl.SetThreshold(deltaY);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Reads three vectors in the order position, direction, up (slots 2, 3, 4) and passes them
		/// together in one controller call.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetPosAndEulerAngle(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					UnityEngine.Vector3 pos = default(UnityEngine.Vector3);
					UnityEngine.Vector3 vector = default(UnityEngine.Vector3);
					vector = LuaStatic.ReadVector3FromLua(L, 2);
					pos = vector;
					UnityEngine.Vector3 dir = default(UnityEngine.Vector3);
					UnityEngine.Vector3 vector2 = default(UnityEngine.Vector3);
					vector2 = LuaStatic.ReadVector3FromLua(L, 3);
					dir = vector2;
					UnityEngine.Vector3 up = default(UnityEngine.Vector3);
					UnityEngine.Vector3 vector3 = default(UnityEngine.Vector3);
					vector3 = LuaStatic.ReadVector3FromLua(L, 4);
					up = vector3;
					cECGameCamCtrl.SetPosAndEulerAngle(pos, dir, up);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Reads five arguments: angleU, angleV, dist and roll as floats from slots 2 to 5, and
		/// bImm as a boolean from slot 6. Omitting slot 6 passes false.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetCameraParam(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float angleU = 0f;
					angleU = (float)LuaDLL.lua_tonumber(L, 2);
					float angleV = 0f;
					angleV = (float)LuaDLL.lua_tonumber(L, 3);
					float dist = 0f;
					dist = (float)LuaDLL.lua_tonumber(L, 4);
					float roll = 0f;
					roll = (float)LuaDLL.lua_tonumber(L, 5);
					bool bImm = false;
					bImm = LuaDLL.lua_toboolean(L, 6);
					cECGameCamCtrl.SetCameraParam(angleU, angleV, dist, roll, bImm);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Reads a target position (slot 2), a time (slot 3) and a toGround flag (slot 4). It
		/// pushes the controller's boolean result, so Lua receives one value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetDestPos(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					UnityEngine.Vector3 pos = default(UnityEngine.Vector3);
					UnityEngine.Vector3 vector = default(UnityEngine.Vector3);
					vector = LuaStatic.ReadVector3FromLua(L, 2);
					pos = vector;
					float time = 0f;
					time = (float)LuaDLL.lua_tonumber(L, 3);
					bool toGround = false;
					toGround = LuaDLL.lua_toboolean(L, 4);
					bool ret = cECGameCamCtrl.SetDestPos(pos, time, toGround);
					LuaDLL.lua_pushboolean(L, ret);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Forwards a distance delta from slot 2 and returns the controller's boolean result to Lua
		/// as one value.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ChangeDestDist(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					float deltaDist = 0f;
					deltaDist = (float)LuaDLL.lua_tonumber(L, 2);
					bool ret = cECGameCamCtrl.ChangeDestDist(deltaDist);
					LuaDLL.lua_pushboolean(L, ret);
					result = 1;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Slots 2 and 3 are read as the bIncX and bIncY flags; missing ones count as false.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnEnterCloseupMode_A(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					bool bIncX = false;
					bIncX = LuaDLL.lua_toboolean(L, 2);
					bool bIncY = false;
					bIncY = LuaDLL.lua_toboolean(L, 3);
					cECGameCamCtrl.OnEnterCloseupMode_A(bIncX, bIncY);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Same two-flag layout as the _A entry point, routed to the _B controller method.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnEnterCloseupMode_B(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					bool bIncX = false;
					bIncX = LuaDLL.lua_toboolean(L, 2);
					bool bIncY = false;
					bIncY = LuaDLL.lua_toboolean(L, 3);
					cECGameCamCtrl.OnEnterCloseupMode_B(bIncX, bIncY);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Same two-flag layout again, routed to the controller method without a suffix.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int OnEnterCloseupMode(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					bool bIncX = false;
					bIncX = LuaDLL.lua_toboolean(L, 2);
					bool bIncY = false;
					bIncY = LuaDLL.lua_toboolean(L, 3);
					cECGameCamCtrl.OnEnterCloseupMode(bIncX, bIncY);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// One flag from slot 2 is passed as display; omitting it passes false.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ForceLeaveCloseUpMode(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					bool display = false;
					display = LuaDLL.lua_toboolean(L, 2);
					cECGameCamCtrl.ForceLeaveCloseUpMode(display);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Reads a GameObject or nil from slot 2 and a bone name from slot 3, then hands both to
		/// the controller.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int SetLookRefBone(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					UnityEngine.GameObject object2 = null;
					// nil or a missing slot 2 deliberately passes a null GameObject. Any other
					// value is hard-cast, so an object of another type throws
					// InvalidCastException, and the catch turns that into a Lua error.
					if (!LuaDLL.lua_isnoneornil(L, 2))
					{
						object2 = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
					}
					else
					{
						object2 = null;
					}
					string szbonename = null;
					// Slot 3 is read with lua_tostring and passed as the bone name without further
					// checks.
					szbonename = LuaDLL.lua_tostring(L, 3);
					cECGameCamCtrl.SetLookRefBone(object2, szbonename);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Uses seven stack slots: self, GameObject or nil, bone name, then fAngleX, fAngleY, fDist
		/// as floats and bRecover as a boolean in slots 4 to 7.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int LookAtBone(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					UnityEngine.GameObject object2 = null;
					// Same nil-or-GameObject handling as SetLookRefBone. A wrong type in slot 2
					// becomes a Lua error through the catch block.
					if (!LuaDLL.lua_isnoneornil(L, 2))
					{
						object2 = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
					}
					else
					{
						object2 = null;
					}
					string szbonename = null;
					szbonename = LuaDLL.lua_tostring(L, 3);
					float fAngleX = 0f;
					fAngleX = (float)LuaDLL.lua_tonumber(L, 4);
					float fAngleY = 0f;
					fAngleY = (float)LuaDLL.lua_tonumber(L, 5);
					float fDist = 0f;
					fDist = (float)LuaDLL.lua_tonumber(L, 6);
					bool bRecover = false;
					bRecover = LuaDLL.lua_toboolean(L, 7);
					cECGameCamCtrl.LookAtBone(object2, szbonename, fAngleX, fAngleY, fDist, bRecover);
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Takes no arguments beyond self and pushes nothing.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int StopLookAtBone(IntPtr L)
		{
			int result;
			try
			{
				CECGameCamCtrl cECGameCamCtrl = Funcs.GetObj(L, 1) as CECGameCamCtrl;
				if (cECGameCamCtrl == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					result = 1;
				}
				else
				{
					cECGameCamCtrl.StopLookAtBone();
					result = 0;
				}
			}
			catch (Exception exceptionObject)
			{
				result = LuaDLL.wlua_error(L, exceptionObject, null);
			}
			return result;
		}

		/// <summary>
		/// Runs one setup phase for each call. Any other LuaInitializeType value matches no case
		/// and does nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch (initializeType)
			{
			case LuaInitializeType.LUA_REGISTER:
				LuaCECGameCamCtrl.Register(L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK:
				LuaCECGameCamCtrl.SetMtLink(L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				// Records the type in the shared mapper. SetMtLink later asks the same mapper
				// instance whether "CECGameCamCtrl" is a valid short name before creating a
				// global.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(CECGameCamCtrl));
				break;
			}
		}

		/// <summary>
		/// Builds the table of callbacks keyed by Lua-visible name and stores it as this type's
		/// class table. Every name here has to match how scripts call the method.
		/// </summary>
		public static void Register(IntPtr L)
		{
			// SetMtLink sets the same name again before its own work, so each phase starts with
			// this type's name current.
			LuaDLL.setCurrentMtName("CECGameCamCtrl_");
			// The new table stays at the top of the stack. Each following pair pushes a function
			// (putting the table at -2) and then stores and pops it, which brings the table back
			// to the top for the next pair.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetEulerAngle));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetEulerAngle");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetRealDir));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetRealDir");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetRealUp));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetRealUp");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetRealRight));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetRealRight");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetCurYawDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetCurYawDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetCurPitchDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetCurPitchDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetCurRollDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetCurRollDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetDestYawDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetDestYawDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.ChangeYawDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "ChangeYawDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetDestPitchDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetDestPitchDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.ChangePitchDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "ChangePitchDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetDestRollDeg));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetDestRollDeg");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetMinMaxDist));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetMinMaxDist");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetCurDist));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetCurDist");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.GetDestDist));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetDestDist");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistMinRatio_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistMinRatio_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistMaxRatio_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistMaxRatio_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistWhenLeaveRatio_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistWhenLeaveRatio_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistWhenEnterRatio_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistWhenEnterRatio_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetfCloseUpYawWhenEnter_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetfCloseUpYawWhenEnter_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpPitchWhenEnter_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpPitchWhenEnter_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpFOV_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpFOV_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpHeightImmediately_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpHeightImmediately_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpEnable_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpEnable_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistMinRatio_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistMinRatio_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistMaxRatio_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistMaxRatio_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistWhenLeaveRatio_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistWhenLeaveRatio_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDistWhenEnterRatio_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDistWhenEnterRatio_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetfCloseUpYawWhenEnter_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetfCloseUpYawWhenEnter_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpPitchWhenEnter_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpPitchWhenEnter_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpFOV_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpFOV_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpHeightImmediately_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpHeightImmediately_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCloseUpDuation));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDuation");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetDefaultFOV));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetDefaultFOV");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.ChangeFovDist));
			LuaDLL.wlua_setcfuncfield(L, -2, "ChangeFovDist");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.Tick));
			LuaDLL.wlua_setcfuncfield(L, -2, "Tick");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.QuickRecoverCam));
			LuaDLL.wlua_setcfuncfield(L, -2, "QuickRecoverCam");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.EndManualControl));
			LuaDLL.wlua_setcfuncfield(L, -2, "EndManualControl");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.OnGestureYawPitch));
			LuaDLL.wlua_setcfuncfield(L, -2, "OnGestureYawPitch");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.OnGestureMove));
			LuaDLL.wlua_setcfuncfield(L, -2, "OnGestureMove");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.OnGestureZoom));
			LuaDLL.wlua_setcfuncfield(L, -2, "OnGestureZoom");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetThreshold));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetThreshold");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetPosAndEulerAngle));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetPosAndEulerAngle");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetCameraParam));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetCameraParam");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetDestPos));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetDestPos");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.ChangeDestDist));
			LuaDLL.wlua_setcfuncfield(L, -2, "ChangeDestDist");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.OnEnterCloseupMode_A));
			LuaDLL.wlua_setcfuncfield(L, -2, "OnEnterCloseupMode_A");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.OnEnterCloseupMode_B));
			LuaDLL.wlua_setcfuncfield(L, -2, "OnEnterCloseupMode_B");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.OnEnterCloseupMode));
			LuaDLL.wlua_setcfuncfield(L, -2, "OnEnterCloseupMode");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.ForceLeaveCloseUpMode));
			LuaDLL.wlua_setcfuncfield(L, -2, "ForceLeaveCloseUpMode");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.SetLookRefBone));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetLookRefBone");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.LookAtBone));
			LuaDLL.wlua_setcfuncfield(L, -2, "LookAtBone");
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaCECGameCamCtrl.StopLookAtBone));
			LuaDLL.wlua_setcfuncfield(L, -2, "StopLookAtBone");
			// Hands the filled table to LuaStatic as the class table for CECGameCamCtrl; SetMtLink
			// later fetches it with GetClassTable.
			LuaStatic.RegisterClassTable(L, typeof(CECGameCamCtrl));
			// Removes the method table from the stack, so the stack is left as it was on entry.
			LuaDLL.lua_pop(L, 1);
		}

		/// <summary>
		/// Expects Register to have stored the class table already. It attaches the class
		/// metatable, then builds a second table (called mt in these comments) with a name and an
		/// __gc handler. It links the tables through the Lua function createcstable and publishes
		/// mt under package.loaded and possibly as a global.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("CECGameCamCtrl_");
			// Pushes the class table stored by Register; it stays at the bottom of this function's
			// stack layout throughout.
			LuaStatic.GetClassTable(L, typeof(CECGameCamCtrl));
			// When a class metatable is found, it is attached to the class table just pushed,
			// which sits at -2 relative to the metatable.
			if (LuaStatic.GetClassMetatable(L, typeof(CECGameCamCtrl)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			// Creates mt. From here the stack is [class table, mt].
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "CECGameCamCtrl");
			LuaDLL.lua_setfield(L, -2, "name");
			// mt.__gc is set to LuaStatic.GameObjectGC, so whatever gets mt as its metatable has
			// collection routed through that handler.
			LuaDLL.lua_pushcfunction(L, new LuaInterface.lua_CFunction(LuaStatic.GameObjectGC));
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// Pushes a third table, giving [class table, mt, third]. createcstable is pushed next.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue(-4) copies the next of the three tables, because the previous push
			// moved everything one slot deeper. The call therefore receives (class table, mt,
			// third) in that order.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// Calls createcstable in protected mode with three arguments and no results. This pops
			// the function and its arguments, leaving [class table, mt, third].
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Makes the third table the metatable of mt and pops it, leaving [class table, mt].
			LuaDLL.lua_setmetatable(L, -2);
			// Pushes package and then package.loaded, giving [class table, mt, package, loaded].
			// mt is now at -3.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// Stores mt in package.loaded under "CECGameCamCtrl", so a require of that name
			// returns mt.
			LuaDLL.lua_setfield(L, -2, "CECGameCamCtrl");
			// The global is set only when the mapper recognises the short name. Otherwise scripts
			// reach mt only through require.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("CECGameCamCtrl"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "CECGameCamCtrl");
			}
			// Pushes one more copy of mt as the input to RegisterUserdataMetatable.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(CECGameCamCtrl));
			// The count of 5 matches the layout traced above: class table, mt, package, loaded and
			// the final copy of mt. Adding or removing a push in this function means changing this
			// count too.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
