/*
 * Exposes TweenRotation to Lua through static lua_CFunction callbacks that take a TweenRotation
 * from stack slot 1, read or write one of its members, and push at most one result. Getters return
 * 1 and setters return 0, the count of values left for Lua. Any .NET exception thrown inside a
 * callback is caught and passed to wlua_error, whose return value becomes the callback's result.
 * Initialize runs the setup phases, and Register must come before SetMtLink: Register stores the
 * callback table as the class table, and SetMtLink fetches that table to wire metatables,
 * package.loaded and possibly a global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
public class LuaTweenRotation
{
	/// <summary>
	/// Refers to the same dictionary instance as LuaStatic.objs, so reads and writes through either
	/// name share one map.
	/// </summary>
	public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

	public LuaTweenRotation()
	{
	}

	/// <summary>
	/// Pushes cachedTransform, or passes null to AddGameObject2Lua when it is unset. Slot 1 must
	/// hold a TweenRotation: the as-cast gives null for a missing or different object, and the
	/// callback then raises a Lua error after a "nullobj call" traceback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_cachedTransform(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			if (o.cachedTransform == null)
			{
				LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
			}
			else
			{
				LuaInterface.LuaStatic.AddGameObject2Lua(L, o.cachedTransform);
			}
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// A nil or absent argument 2 clears the field. Any other value is cast to Transform, and an
	/// object of another type throws InvalidCastException, which the catch turns into a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_cachedTransform(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
			{
    						o.cachedTransform = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
			}
			else
			{
				o.cachedTransform = null;
			}
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Pushes the Quaternion through AddGameObject2Lua, the same helper used for objects, and not
	/// through the Vector3 writer that from and to use.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_rotation(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
    			LuaInterface.LuaStatic.AddGameObject2Lua(L, o.rotation);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// A nil or absent argument 2 stores default(Quaternion), whose four components are all zero,
	/// which is not the identity rotation. Otherwise the value must be a boxed Quaternion, or the
	/// cast throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_rotation(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
			{
    						o.rotation = (UnityEngine.Quaternion)LuaInterface.Funcs.GetObj(L, 2);
			}
			else
			{
				o.rotation = default(UnityEngine.Quaternion);
			}
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Pushes value by the same path as get_rotation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_value(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
    			LuaInterface.LuaStatic.AddGameObject2Lua(L, o.value);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Follows the same rules as set_rotation: nil stores the zero-filled default, and a value that
	/// is not a Quaternion makes the cast throw.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_value(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
			{
    						o.value = (UnityEngine.Quaternion)LuaInterface.Funcs.GetObj(L, 2);
			}
			else
			{
				o.value = default(UnityEngine.Quaternion);
			}
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// from travels as a Vector3 through the paired WriteVector3ToLua and ReadVector3FromLua
	/// helpers, not through GetObj.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_from(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			LuaInterface.LuaStatic.WriteVector3ToLua(L, o.from);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Slot 2 goes straight to ReadVector3FromLua with no nil branch, and the result is assigned to
	/// from.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_from(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			UnityEngine.Vector3 op0;
			op0 = default(UnityEngine.Vector3);
			op0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
			o.from = op0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_to(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			LuaInterface.LuaStatic.WriteVector3ToLua(L, o.to);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Mirrors set_from for the to field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_to(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			UnityEngine.Vector3 op0;
			op0 = default(UnityEngine.Vector3);
			op0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
			o.to = op0;
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int get_quaternionLerp(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			LuaInterface.LuaDLL.lua_pushboolean(L, o.quaternionLerp);
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// lua_toboolean follows Lua truthiness: only nil, false or an absent argument give false, so
	/// passing the number 0 sets the flag to true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int set_quaternionLerp(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			o.quaternionLerp = LuaInterface.LuaDLL.lua_toboolean(L, 2);
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// A static entry point that needs no instance in slot 1. Slot 1 is an optional GameObject,
	/// where nil gives null. Slot 2 is a number, and lua_tonumber yields 0 when it is missing or
	/// not numeric. Slot 3 is an optional Quaternion, where nil gives the zero default. For
	/// example, Begin(go, 0.5, q) calls TweenRotation.Begin(go, 0.5f, q), with the Lua double
	/// narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int Begin(System.IntPtr L)
	{
		try
		{
			UnityEngine.GameObject op0;
			op0 = null;
			if (LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
			{

				op0 = null;
			}
			else
			{
				op0 = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
			}
			float op1;
			op1 = 0f;
			op1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
			UnityEngine.Quaternion op2;
			op2 = default(UnityEngine.Quaternion);
			if (LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
			{
				op2 = default(UnityEngine.Quaternion);
			}
			else
			{
				op2 = (UnityEngine.Quaternion)LuaInterface.Funcs.GetObj(L, 3);
			}
			TweenRotation o;
		    			o = TweenRotation.Begin(op0, op1, op2);
			// Both branches pass the result to AddGameObject2Lua, so a null result reaches it the
			// same way as a tween.
			if (o == null)
			{
				LuaInterface.LuaStatic.AddGameObject2Lua(L,null);
			}
			else
			{
				LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
			}
			return 1;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Forwards to the instance method and leaves no values on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int SetStartToCurrentValue(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			o.SetStartToCurrentValue();
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Forwards to the instance method and leaves no values on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
	public static int SetEndToCurrentValue(System.IntPtr L)
	{
		try
		{
			TweenRotation o;
			o = LuaInterface.Funcs.GetObj(L, 1) as TweenRotation;

			if (o == null)
			{
				LuaInterface.LuaStatic.traceback(L, "nullobj call");
				LuaInterface.LuaDLL.lua_error(L);
				return 1;
			}
			o.SetEndToCurrentValue();
			return 0;
		}
		catch (System.Exception ex)
		{
			return LuaInterface.LuaDLL.wlua_error(L, ex, null);
		}
	}

	/// <summary>
	/// Runs one setup phase per call, and any other LuaInitializeType does nothing.
	/// LUA_ADD_TYPE_NAME records the type with LuaStringToTypeMapper, which SetMtLink later checks
	/// through IsValidTypeShortName before it creates a global.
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
				LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenRotation));
				break;
		}
	}

	public static void Register(System.IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("TweenRotation_");
		// Each callback goes into this fresh table. Every pushcfunction is followed by
		// wlua_setcfuncfield at index -2, which targets the table sitting just below the pushed
		// function. Each Lua key matches its C# method name.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_cachedTransform);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedTransform");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_cachedTransform);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_cachedTransform");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_rotation);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_rotation");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_rotation);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_rotation");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_value);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_value);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_from);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_from");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_from);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_from");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_to);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_to");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_to);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_to");
		LuaInterface.LuaDLL.lua_pushcfunction(L, get_quaternionLerp);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_quaternionLerp");
		LuaInterface.LuaDLL.lua_pushcfunction(L, set_quaternionLerp);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_quaternionLerp");
		LuaInterface.LuaDLL.lua_pushcfunction(L, Begin);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Begin");
		LuaInterface.LuaDLL.lua_pushcfunction(L, SetStartToCurrentValue);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetStartToCurrentValue");
		LuaInterface.LuaDLL.lua_pushcfunction(L, SetEndToCurrentValue);
  		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetEndToCurrentValue");
		// RegisterClassTable is called while the table is on top of the stack, and the single pop
		// then removes that table.
		LuaInterface.LuaStatic.RegisterClassTable(L,typeof(TweenRotation));
		LuaInterface.LuaDLL.lua_pop(L,1);
	}

	public static void SetMtLink(System.IntPtr L)
	{
		LuaInterface.LuaDLL.setCurrentMtName("TweenRotation_");
		// Fetches the class table stored by Register. When a class metatable exists it is pushed,
		// attached to the class table and popped by lua_setmetatable.
		LuaInterface.LuaStatic.GetClassTable(L, typeof(TweenRotation));
		if ( LuaInterface.LuaStatic.GetClassMetatable(L, typeof(TweenRotation)) )
		{
		    LuaInterface.LuaDLL.lua_setmetatable(L,-2);
		}
		// Builds a table, called t here, that holds the type name and a __gc entry pointing to
		// GameObjectGC.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_pushstring(L, "TweenRotation");
		LuaInterface.LuaDLL.lua_setfield(L,-2, "name");
		LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
		LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2,"__gc");
		// The stack is now classTable, t, a new table u, then createcstable. Each pushvalue -4
		// reaches one deeper as the stack grows, so the three pushes copy classTable, t and u in
		// that order, and pcall consumes the function and its three arguments with no results.
		LuaInterface.LuaDLL.lua_newtable(L);
		LuaInterface.LuaDLL.lua_getglobal(L,"createcstable");
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pushvalue(L, -4);
		LuaInterface.LuaDLL.lua_pcall(L,3,0,0);
		// u becomes the metatable of t and is popped, which leaves classTable and t.
		LuaInterface.LuaDLL.lua_setmetatable(L, -2);
		LuaInterface.LuaDLL.lua_getglobal(L,"package");
		// Storing t in package.loaded.TweenRotation makes require("TweenRotation") return it
		// directly.
		LuaInterface.LuaDLL.lua_getfield(L,-1,"loaded");
		LuaInterface.LuaDLL.lua_pushvalue(L, -3);
		LuaInterface.LuaDLL.lua_setfield(L, -2, "TweenRotation");
		if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenRotation"))
		{
			LuaInterface.LuaDLL.lua_pushvalue(L,-3);
			LuaInterface.LuaDLL.lua_setglobal(L,"TweenRotation");
		}		LuaInterface.LuaDLL.lua_pushvalue(L,-3);
		// The copy of t pushed just above is on top for RegisterUserdataMetatable. The final pop
		// of five removes classTable, t, package, package.loaded and that copy.
		LuaInterface.LuaStatic.RegisterUserdataMetatable(L,typeof(TweenRotation));
		LuaInterface.LuaDLL.lua_pop(L,5);
	}
}
}
