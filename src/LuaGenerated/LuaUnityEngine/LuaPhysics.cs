/*
 * Exposes Unity's Physics.Raycast overloads to Lua as C functions: each method reads its arguments
 * from fixed Lua stack slots, calls one overload, pushes the result and returns how many values it
 * pushed. The numeric suffix selects the overload, and none of the methods checks the argument
 * count, so Lua code must call the variant that matches the arguments it passes.
 * Point-and-direction variants read both vectors from slots 1 and 2 with
 * LuaStatic.ReadVector3FromLua. Ray variants read a boxed Ray from slot 1. Any exception is handed
 * to LuaDLL.wlua_error, whose result becomes the return value.
 */
using System;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
public partial class LuaPhysics
{
	/// <summary>
	/// The attribute marks this static method as callable from native Lua code on AOT platforms.
	/// Lua arguments are (origin, direction, maxDistance, layerMask), and the method returns one
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			float num = 0;
			// The Lua number comes back as a double and is narrowed to float here.
			num = (float)LuaDLL.lua_tonumber(L, 3);
			int num1 = 0;
			// layerMask is a bitmask of layers: for example, 256 (1 << 8) tests only layer 8.
			num1 = LuaDLL.lua_tointeger(L, 4);
			bool flag = Physics.Raycast(Vector3, Vector31, num, num1);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			// Returning wlua_error's result reports the failure to Lua rather than letting the
			// managed exception leave the callback.
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Same as Raycast without the layer mask, so Unity's default mask applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_2(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 3);
			bool flag = Physics.Raycast(Vector3, Vector31, num);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Takes only origin and direction, so Unity's defaults apply: infinite distance and the
	/// default layer mask.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_3(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			bool flag = Physics.Raycast(Vector3, Vector31);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_4(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 3);
			int num1 = 0;
			num1 = LuaDLL.lua_tointeger(L, 4);
			QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal;
			// The integer in slot 5 is cast straight to the enum, replacing the UseGlobal initial
			// value.
			queryTriggerInteraction = (QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
			bool flag = Physics.Raycast(Vector3, Vector31, num, num1, queryTriggerInteraction);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Out-hit form: returns 2, first the hit flag and then whatever AddGameObject2Lua pushes for
	/// the RaycastHit.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_5(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			RaycastHit raycastHit = new RaycastHit();
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 3);
			int num1 = 0;
			num1 = LuaDLL.lua_tointeger(L, 4);
			bool flag = Physics.Raycast(Vector3, Vector31, out raycastHit, num, num1);
			LuaDLL.lua_pushboolean(L, flag);
			// The hit is pushed even when the flag is false, in which case it is the default
			// RaycastHit, so Lua should check the flag first.
			LuaStatic.AddGameObject2Lua(L, raycastHit);
			return 2;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Out-hit form with distance but no layer mask.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_6(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			RaycastHit raycastHit = new RaycastHit();
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 3);
			bool flag = Physics.Raycast(Vector3, Vector31, out raycastHit, num);
			LuaDLL.lua_pushboolean(L, flag);
			LuaStatic.AddGameObject2Lua(L, raycastHit);
			return 2;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Out-hit form with Unity's default distance and mask.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_7(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			RaycastHit raycastHit = new RaycastHit();
			bool flag = Physics.Raycast(Vector3, Vector31, out raycastHit);
			LuaDLL.lua_pushboolean(L, flag);
			LuaStatic.AddGameObject2Lua(L, raycastHit);
			return 2;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Out-hit form with all five arguments, trigger handling taken from slot 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_8(IntPtr L)
	{
		try
		{
			Vector3 Vector3 = new Vector3();
			Vector3 = LuaStatic.ReadVector3FromLua(L, 1);
			Vector3 Vector31 = new Vector3();
			Vector31 = LuaStatic.ReadVector3FromLua(L, 2);
			RaycastHit raycastHit = new RaycastHit();
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 3);
			int num1 = 0;
			num1 = LuaDLL.lua_tointeger(L, 4);
			QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal;
			queryTriggerInteraction = (QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
			bool flag = Physics.Raycast(Vector3, Vector31, out raycastHit, num, num1, queryTriggerInteraction);
			LuaDLL.lua_pushboolean(L, flag);
			LuaStatic.AddGameObject2Lua(L, raycastHit);
			return 2;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Ray form: the Ray takes slot 1, so distance and mask shift down to slots 2 and 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_9(IntPtr L)
	{
		try
		{
			Ray ray = new Ray();
			// A missing or nil first argument falls back to the default Ray, whose origin and
			// direction are both zero vectors.
			if (!LuaDLL.lua_isnoneornil(L, 1))
			{
				// Unboxing throws if GetObj returns null or something other than a Ray; the catch
				// below turns that into a Lua error.
				ray = (Ray)Funcs.GetObj(L, 1);
			}
			else
			{
				ray = new Ray();
			}
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 2);
			int num1 = 0;
			num1 = LuaDLL.lua_tointeger(L, 3);
			bool flag = Physics.Raycast(ray, num, num1);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Ray form with distance only.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_10(IntPtr L)
	{
		try
		{
			Ray ray = new Ray();
			if (!LuaDLL.lua_isnoneornil(L, 1))
			{
				ray = (Ray)Funcs.GetObj(L, 1);
			}
			else
			{
				ray = new Ray();
			}
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 2);
			bool flag = Physics.Raycast(ray, num);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Ray form with no other arguments, using Unity's default distance and mask.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_11(IntPtr L)
	{
		try
		{
			Ray ray = new Ray();
			if (!LuaDLL.lua_isnoneornil(L, 1))
			{
				ray = (Ray)Funcs.GetObj(L, 1);
			}
			else
			{
				ray = new Ray();
			}
			bool flag = Physics.Raycast(ray);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}

	/// <summary>
	/// Ray form with distance, mask and trigger handling in slots 2 to 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int Raycast_12(IntPtr L)
	{
		try
		{
			Ray ray = new Ray();
			if (!LuaDLL.lua_isnoneornil(L, 1))
			{
				ray = (Ray)Funcs.GetObj(L, 1);
			}
			else
			{
				ray = new Ray();
			}
			float num = 0;
			num = (float)LuaDLL.lua_tonumber(L, 2);
			int num1 = 0;
			num1 = LuaDLL.lua_tointeger(L, 3);
			QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal;
			// Slot 4 here, not 5, because the Ray fills a single slot.
			queryTriggerInteraction = (QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 4);
			bool flag = Physics.Raycast(ray, num, num1, queryTriggerInteraction);
			LuaDLL.lua_pushboolean(L, flag);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.wlua_error(L, exception, null);
		}
	}
}
}
