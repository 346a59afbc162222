/*
 * Exposes movement, turn and jump behaviours of an object to Lua as native callback functions.
 * Each function reads its arguments from the Lua stack in a fixed order and checks each type
 * before reading it. On a mismatch it pushes a message and raises a Lua error. The first argument
 * is always userdata, which LuaStatic.GetObj maps back to a GameObject; that object's
 * ECObjectComponent then receives the parsed values. Trailing optional arguments are detected with
 * lua_gettop, and an optional final Lua function is turned into an OnBehaviorFinsh delegate
 * through SetBehaviorOnFinishCallback. The return count tells Lua how many results were pushed: 0
 * for the behaviour adders, 1 for the functions that report a value.
 */
using System;
using UnityEngine;
using LuaInterface;

/**
 * 用于整个游戏对Lua提供的接口,以方便加载
 * 主要用于整个游戏对Lua公开的接口或开关
*/

public partial class GameLuaInterface{

	/// <summary>
	/// Registered as a lua_CFunction, so the attribute lets this static method be handed to native
	/// Lua as a callback. Stack layout: 1 object, 2 bReUse, 3 eSubType, 4 freefallDur, 5 vertical
	/// direction, 6 speed, 7 bSkillMove, 8 to 11 optional jump floats, 12 optional callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int AddHPJoystickMoveBehavior(IntPtr L)
	{
		// index walks the stack one argument at a time, so each error message reports the 1-based
		// position of the argument that failed.
		int index = 1;
		if (!LuaDLL.lua_isuserdata(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be gameobject", index));
			// lua_error raises the value on top of the stack, which is the message pushed just
			// before it.
			LuaDLL.lua_error(L);
			return 1;
		}
		IntPtr userdata = LuaDLL.lua_touserdata(L, index);
		GameObject go = null;
		object obj = null;
		// GetObj maps the raw userdata pointer back to the managed object held for Lua. When no
		// object is found, the call fails with a traceback instead of a typed message.
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		// The behaviour is added through the object's ECObjectComponent, so a GameObject without
		// one is rejected before any further argument is read.
		ECObjectComponent ecColorChange = go.GetComponent < ECObjectComponent> ();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		
		++index;
		if (!LuaDLL.lua_isboolean(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be boolean(bReUse)", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		bool bReUse = LuaDLL.lua_toboolean(L, index);
		
		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be number(eSubType)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		// The Lua number is truncated to int and then cast to the enum, so 2.7 becomes 2. C# enum
		// casts accept any int, so no range check happens here.
		BehaviorSubType eSubType = (BehaviorSubType)(int)LuaDLL.lua_tonumber(L, index);
		
		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be number(freefallDur)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		float freefallDur = LuaDLL.lua_tofloat(L, index);
		
		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be number(nVertUpDown)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		FlyUpDown nVertUpDown = (FlyUpDown)(int)LuaDLL.lua_tonumber(L, index);
		
		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be float(speed)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		float speed = LuaDLL.lua_tofloat(L, index);
		
		++index;
		if(!LuaDLL.lua_isboolean(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be bool(bSkillMove)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		bool bSkillMove = LuaDLL.lua_toboolean(L, index);
		
		// The next four arguments are optional. Each is read only if the stack holds at least that
		// many values; otherwise it stays 0f. Because they are positional, a caller that wants to
		// set JumpMaxTime must also pass the three values before it.
		++index;
		//飞行相关参数,非必须参数
		float JumpSpeedV=0f;
		if(LuaDLL.lua_gettop(L) >= index)			
		{			
			if(!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be float(JumpSpeedV)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpSpeedV = LuaDLL.lua_tofloat(L, index);		
		}
		++index;
		float JumpUpG=0f;
		if(LuaDLL.lua_gettop(L) >= index)			
		{			
			if(!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be float(JumpUpG)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpUpG = LuaDLL.lua_tofloat(L, index);		
		}
		++index;
		float JumpDownG=0f;
		if(LuaDLL.lua_gettop(L) >= index)			
		{			
			if(!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be float(JumpDownG)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpDownG = LuaDLL.lua_tofloat(L, index);		
		}
		++index;
		float JumpMaxTime=0f;
		if(LuaDLL.lua_gettop(L) >= index)			
		{			
			if(!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be float(JumpMaxTime)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpMaxTime = LuaDLL.lua_tofloat(L, index);		
		}
		++index;
		
		// The callback sits after all four optional floats, at index 12. A call with seven
		// arguments plus a function puts the function at index 8, where the JumpSpeedV isnumber
		// check rejects it. A caller passing a callback must therefore pass all four jump values.
		bool bUseCallback = (LuaDLL.lua_gettop(L) >= index);
		if (bUseCallback && !LuaDLL.lua_isfunction(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPJoystickMoveBehavior: param {0} must be function(callback)", index));			
			LuaDLL.lua_error(L);
			return 1;
		}
		// Stays null when no callback is given, and the component receives null in that case.
		OnBehaviorFinsh callback = null;
		if (bUseCallback)
		{
			callback = SetBehaviorOnFinishCallback(L, index);
		}
		
		// The component's argument order differs from the stack order: the callback is passed
		// before the four jump floats. Returning 0 tells Lua this function pushes no results.
		ecColorChange.AddHPJoystickMoveBehavior(bReUse, eSubType, freefallDur, nVertUpDown, speed, bSkillMove,callback,JumpSpeedV,JumpUpG,JumpDownG,JumpMaxTime);
		return 0;
	}

	/// <summary>
	/// 飘移
	/// handle(GameObject)
	/// bool(是否应用最近没有应用的装载数据)
	/// eSubType(动作类型)
	/// Vector3(目的地)
	/// function(behavior结束)
	/// 
	/// 返回值：无
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int AddHPArcMoveBehavior(IntPtr L)
	{
		// Stack layout here: 1 object, 2 bReUse, 3 eSubType, 4 destination table, 5 centre table,
		// 6 duration, 7 optional callback.
		int index = 1;
		if (!LuaDLL.lua_isuserdata(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddArcMoveBehavior: param {0} must be gameobject", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		IntPtr userdata = LuaDLL.lua_touserdata(L, index);
		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		
		++index;
		if (!LuaDLL.lua_isboolean(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddArcMoveBehavior: param {0} must be boolean(bReUse)", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		bool bReUse = LuaDLL.lua_toboolean(L, index);

		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddArcMoveBehavior: param {0} must be number(eSubType)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		BehaviorSubType eSubType = (BehaviorSubType)(int)LuaDLL.lua_tonumber(L, index);


		++index;
		// Vector3 arguments arrive as Lua tables. istable only checks the type, and
		// ReadVector3FromLua reads the components from the table at that index.
		if (!LuaDLL.lua_istable(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddArcMoveBehavior: param {0} must be vector3", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		Vector3 v3Dest = LuaStatic.ReadVector3FromLua(L, index);
		
		++index;
		if (!LuaDLL.lua_istable(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddArcMoveBehavior: param {0} must be vector3", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		// The second table is read as the arc's centre, so destination and centre must be given in
		// that order.
		Vector3 v3Center = LuaStatic.ReadVector3FromLua(L, index);

		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddArcMoveBehavior: param {0} must be float", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		float dur = LuaDLL.lua_tofloat(L, index);
		
		++index;
		// The callback is optional. It counts as present whenever the stack reaches index 7, and
		// it must then be a function.
		bool bUseCallback = (LuaDLL.lua_gettop(L) >= index);
		if (bUseCallback && !LuaDLL.lua_isfunction(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddMoveBehavior: param {0} must be function", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		OnBehaviorFinsh callback = null;
		if (bUseCallback)
		{
			callback = SetBehaviorOnFinishCallback(L, index);
		}
		
		// The destination, centre and duration go to the component together with the possibly null
		// callback. Returning 0 means no Lua results.
		ecColorChange.AddHPArcMoveBehavior(bReUse, eSubType, v3Dest, v3Center,  dur, callback);
		return 0;
	}

	/// <summary>
	/// 飘移
	/// handle(GameObject)
	/// float(speed)
	/// 
	/// 返回值：无
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int ChangeHPArcMoveSpeed(IntPtr L)
	{
		// Both arguments are type-checked before the object lookup, so a non-number speed is
		// reported even when the object itself is valid.
		if (!LuaDLL.lua_isuserdata(L, 1))
		{
			LuaDLL.lua_pushstring(L, "ChangeHPArcMoveSpeed: param 1 must be gameobject");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_isnumber(L, 2))
		{
			LuaDLL.lua_pushstring(L, "ChangeHPArcMoveSpeed: param 2 must be float");
			LuaDLL.lua_error(L);
			return 1;
		}

		IntPtr userdata = LuaDLL.lua_touserdata(L, 1);
		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}

		// The speed is read only after the component lookup succeeds. It is passed straight to
		// ChangeHPArcMoveSpeed with no range check.
		float speed = LuaDLL.lua_tofloat(L, 2);

		ecColorChange.ChangeHPArcMoveSpeed(speed);
		return 0;
	}

	/// <summary>
	/// 飘移
	/// handle(GameObject)
	/// bool(是否应用最近没有应用的装载数据)
	/// eSubType(动作类型)
	/// Vector3(目的地)
	/// function(behavior结束)
	/// 
	/// 返回值：无
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int AddHPAutoMoveBehavior(IntPtr L)
	{
		// Stack layout: 1 object, 2 bReUse, 3 eSubType, 4 freefallDur, 5 vertical direction, 6
		// destination table, 7 speed, 8 to 11 optional jump floats, 12 optional callback. This
		// matches the joystick variant except that a destination replaces bSkillMove and sits
		// before speed.
		int index = 1;
		if (!LuaDLL.lua_isuserdata(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be gameobject", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		IntPtr userdata = LuaDLL.lua_touserdata(L, index);
		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}

		++index;
		if (!LuaDLL.lua_isboolean(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be boolean(bReUse)", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		bool bReUse = LuaDLL.lua_toboolean(L, index);


		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be number(eSubType)", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		BehaviorSubType eSubType = (BehaviorSubType)(int)LuaDLL.lua_tonumber(L, index);

		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be number(freefallDur)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		float freefallDur = LuaDLL.lua_tofloat(L, index);

		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be number(nFlyUpDown)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		// Same truncate-then-cast conversion as eSubType, so a value of 1.9 becomes enum value 1.
		FlyUpDown nVertUpDown = (FlyUpDown)(int)LuaDLL.lua_tonumber(L, index);

		++index;
		if (!LuaDLL.lua_istable(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be vector3", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		Vector3 v3Dest = LuaStatic.ReadVector3FromLua(L, index);

		++index;
		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be float", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		float speed = LuaDLL.lua_tofloat(L, index);


		//飞行相关参数,非必须参数
		++index;
		float JumpSpeedV = 0f;
		if (LuaDLL.lua_gettop(L) >= index)
		{
			if (!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be float(JumpSpeedV)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpSpeedV = LuaDLL.lua_tofloat(L, index);
		}
		++index;
		float JumpUpG = 0f;
		if (LuaDLL.lua_gettop(L) >= index)
		{
			if (!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be float(JumpUpG)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpUpG = LuaDLL.lua_tofloat(L, index);
		}
		++index;
		float JumpDownG = 0f;
		if (LuaDLL.lua_gettop(L) >= index)
		{
			if (!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be float(JumpDownG)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpDownG = LuaDLL.lua_tofloat(L, index);
		}
		++index;
		float JumpMaxTime = 0f;
		if (LuaDLL.lua_gettop(L) >= index)
		{
			if (!LuaDLL.lua_isnumber(L, index))
			{
				LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be float(JumpMaxTime)", index));
				LuaDLL.lua_error(L);
				return 1;
			}
			JumpMaxTime = LuaDLL.lua_tofloat(L, index);
		}



		++index;
		// When all four jump floats are given, the callback is at index 12. If the stack ends
		// earlier, no callback is used.
		bool bUseCallback = (LuaDLL.lua_gettop(L) >= index);
		if (bUseCallback && !LuaDLL.lua_isfunction(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("AddHPAutoMoveBehavior: param {0} must be function", index));
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		OnBehaviorFinsh callback = null;
		if (bUseCallback)
		{
			callback = SetBehaviorOnFinishCallback(L, index);
		}

		// The component again takes the callback before the jump floats. No results are pushed, so
		// 0 is returned.
		ecColorChange.AddHPAutoMoveBehavior(bReUse, eSubType, freefallDur, nVertUpDown, v3Dest, speed, callback,JumpSpeedV,JumpUpG, JumpDownG, JumpMaxTime);
		return 0;
	}

	/// <summary>
	/// 改变一个吸附行为的目的地
	/// handle(GameObject)
	/// Vector3(目的地)
	/// 
	/// 返回值：int
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int ChangeChargeTargetPos(IntPtr L)
	{
		// Validates the object and the destination table before resolving the component.
		if (!LuaDLL.lua_isuserdata(L, 1))
		{
			LuaDLL.lua_pushstring(L, "ChangeChargeTargetPos: param 1 must be gameobject");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_istable(L, 2))
		{
			LuaDLL.lua_pushstring(L, "ChangeChargeTargetPos: param 2 must be vector3");
			LuaDLL.lua_error(L);
			return 1;
		}

		IntPtr userdata = LuaDLL.lua_touserdata(L, 1);

		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}

		// The component's integer result is pushed back to Lua, and returning 1 tells Lua that one
		// value was pushed.
		Vector3 v3Dest = LuaStatic.ReadVector3FromLua(L, 2);
        int iRet = ecColorChange.ChangeChargeTargetPos(v3Dest);

        LuaDLL.lua_pushinteger(L, iRet);
		return 1;
	}
	
	/// <summary>
	/// 添加原地转向行为
	/// handle(GameObject)ECObject
	/// Vector3(转向点的位置)
	/// float(速度)
	/// function(回调,转向完成)
	/// 
	/// 返回值：无
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int AddTurnBehavior(IntPtr L)
	{
		// Layout: 1 object, 2 target position table, 3 speed, 4 optional callback. All types are
		// checked before the object lookup.
		if (!LuaDLL.lua_isuserdata(L, 1))
		{
			LuaDLL.lua_pushstring(L, "AddTurnBehavior: param 1 must be gameobject");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_istable(L, 2))
		{
			LuaDLL.lua_pushstring(L, "AddTurnBehavior: param 2 must be vector3");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_isnumber(L, 3))
		{
			LuaDLL.lua_pushstring(L, "AddTurnBehavior: param 3 must be float");
			LuaDLL.lua_error(L);
			return 1;
		}
		// Any stack with more than three values counts as carrying a callback, so the fourth value
		// must be a function. A fifth or later value is not read.
		bool bUseCallback = LuaDLL.lua_gettop(L) > 3;
		if (bUseCallback && !LuaDLL.lua_isfunction(L, 4))
		{
			LuaDLL.lua_pushstring(L, "AddMoveBehavior: param 4 must be function");
			LuaDLL.lua_error(L);
			return 1;
		}

		IntPtr userdata = LuaDLL.lua_touserdata(L, 1);
		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}

		Vector3 v3Dest = LuaStatic.ReadVector3FromLua(L, 2);
		float nSpeed = LuaDLL.lua_tofloat(L, 3);

		OnBehaviorFinsh callback = null;
		if (bUseCallback)
		{
			callback = SetBehaviorOnFinishCallback(L, 4);
		}

		// Returns 0 because nothing is pushed. The callback, if any, is handed to the component
		// together with the turn target and speed.
		ecColorChange.AddTurnBehavior(v3Dest, nSpeed, callback);
		return 0;
	}
	
	/// <summary>
	/// 添加跳跃行为
	/// handle(GameObject)ECObject
	/// Vector3(跳跃目的地点)
	/// bool(是否需要对目的地Y坐标进行修正，如果为true，则引擎会把目的地进行修正，修正成体面数据的Y)
	/// up_height(上升高度)
	/// total_time(总时间)
	/// upward_time(上升时间)
	/// int(skillId，用于跳跃特效等游戏表现，0 = 无）
	/// function(callback)跳跃行为结束时的返回，回参为bool，true标识取得成功，false标识跳跃被打断而中止
	/// 
	/// 返回值：无
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int AddJumpBehavior(IntPtr L)
	{
		// Every fixed argument from 1 to 7 is checked before anything is read, so a type error at
		// any position stops the call before the component is touched.
		if (!LuaDLL.lua_isuserdata(L, 1))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 1 must be gameobject");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_istable(L, 2))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 2 must be vector3(vDest)");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_isboolean(L, 3))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 3 must be bool(bDestYNeedFix)");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_isnumber(L, 4))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 4 must be float(up_height)");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_isnumber(L, 5))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 5 must be float(total_time)");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_isnumber(L, 6))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 6 must be float(upward_time)");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_isnumber(L, 7))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 7 must be int(idSkill)");
			LuaDLL.lua_error(L);
			return 1;
		}
		// The callback is optional and is taken only from index 8. With exactly seven arguments,
		// no delegate is created.
		bool bUseCallback = LuaDLL.lua_gettop(L) >= 8;
		if (bUseCallback && !LuaDLL.lua_isfunction(L, 8))
		{
			LuaDLL.lua_pushstring(L, "AddJumpBehavior: param 8 must be function(callback)");
			LuaDLL.lua_error(L);
			return 1;
		}

		IntPtr userdata = LuaDLL.lua_touserdata(L, 1);
		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}

		Vector3 vDest = LuaStatic.ReadVector3FromLua(L, 2);
		bool bDestYNeedFix = LuaDLL.lua_toboolean(L, 3);
		float up_height = LuaDLL.lua_tofloat(L, 4);
		float total_time = LuaDLL.lua_tofloat(L, 5);
		float upward_time = LuaDLL.lua_tofloat(L, 6);
		// The skill id comes from index 7 but is passed as the first argument to the component,
		// ahead of the destination.
		int idSkill = LuaDLL.lua_tointeger(L, 7);
		OnBehaviorFinsh callback = null;
		if (bUseCallback)
		{
			callback = SetBehaviorOnFinishCallback(L, 8);
		}

		ecColorChange.AddJumpBehavior(idSkill, vDest, bDestYNeedFix, up_height, total_time, upward_time, callback);
		return 0;
	}
	
	/// <summary>
	/// 改变跳跃的目的点
	/// handle(GameObject)
	/// Vector3(目的地)
	/// 
	/// 返回值：int
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int ChangeJumpTargetPos(IntPtr L)
	{
		if (!LuaDLL.lua_isuserdata(L, 1))
		{
			LuaDLL.lua_pushstring(L, "ChangeJumpTargetPos: param 1 must be gameobject");
			LuaDLL.lua_error(L);
			return 1;
		}
		if (!LuaDLL.lua_istable(L, 2))
		{
			LuaDLL.lua_pushstring(L, "ChangeJumpTargetPos: param 2 must be vector3");
			LuaDLL.lua_error(L);
			return 1;
		}

		// Same object resolution as the other functions. The destination table is read only after
		// the component is found.
		IntPtr userdata = LuaDLL.lua_touserdata(L, 1);
		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}

		Vector3 v3Dest = LuaStatic.ReadVector3FromLua(L, 2);
        // The integer result is pushed for Lua, and the function returns 1 to report one result.
        int iRet = ecColorChange.ChangeJumpTargetPos(v3Dest);

        LuaDLL.lua_pushinteger(L, iRet);
		return 1;
	}

	[MonoPInvokeCallback(typeof(lua_CFunction))]
	static public int FindChargeBehavior(IntPtr L)
	{
        // index advances past the object right after its userdata is taken, so the skill id is
        // read from index 2.
        int index = 1;
		if(!LuaDLL.lua_isuserdata(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("FindChargeBehavior: param {0} must be gameobject",index));
			LuaDLL.lua_error(L);
			return 1;
		}
		IntPtr userdata = LuaDLL.lua_touserdata(L, index);
		index++;
		GameObject go = null;
		object obj = null;
		if (LuaStatic.GetObj(userdata, out obj))
		{
			go = (GameObject)obj;
		}
		else
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}
		ECObjectComponent ecColorChange = go.GetComponent<ECObjectComponent>();
		if (ecColorChange == null)
		{
			LuaStatic.traceback(L, "Lua traceback:");
			LuaDLL.lua_error(L);
			return 1;
		}

		if (!LuaDLL.lua_isnumber(L, index))
		{
			LuaDLL.lua_pushstring(L, string.Format("FindChargeBehavior: param {0} must be number(idSkill)", index));
			LuaDLL.lua_error(L);
			return 1;
		}
		int idSkill = LuaDLL.lua_tointeger(L, index);
		index++;
		// The boolean from the component is pushed as the single Lua result. No behaviour is added
		// or changed here.
		bool bExist = ecColorChange.FindChargeBehavior(idSkill);
		LuaDLL.lua_pushboolean(L, bExist);
        return 1;
	}

	}
