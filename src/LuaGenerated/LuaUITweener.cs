/*
 * Exposes a UITweener's fields and methods to Lua as static C-callable functions, each taking the
 * Lua state as its only parameter. Each callback expects the tween in stack slot 1 and raises a
 * Lua error with a "nullobj call" traceback when that slot does not hold a UITweener. Otherwise it
 * converts the later slots to C# values and returns how many results it left on the stack. Every
 * function that Register installs catches managed exceptions and hands them to LuaDLL.wlua_error.
 * Initialize runs three setup phases: Register collects the callbacks into one named table, and
 * SetMtLink builds a metatable that goes through the Lua global createcstable and is published in
 * package.loaded.
 */
namespace LuaGenerated
{
	using System;
	using LuaInterface;
	using UnityEngine;
	
	public class LuaUITweener
	{
		/// <summary>
		/// Copies the reference held by LuaStatic.objs, so both names refer to one dictionary
		/// instance and a change made through either is seen through the other.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long,object> objs = LuaStatic.objs;

		public LuaUITweener()
		{}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_method(IntPtr L)
		{
			try
			{
				
				// Slot 1 is the Lua-side self. The as-cast yields null both when GetObj returns
				// null and when it returns an object of another type, so both cases reach the
				// check below.
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					// Failure path shared by every accessor here: the text "nullobj call" goes to
					// LuaStatic.traceback, and lua_error then raises a Lua error.
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Enum values cross into Lua as plain integers. The returned 1 tells Lua that one
				// value was pushed.
				LuaDLL.lua_pushinteger(L,(int)self.method);
				
				return 1;
			}
			catch(Exception e)
			{
				// Exceptions are caught here rather than left to propagate out of a native
				// callback. Whatever wlua_error returns becomes this function's result count.
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_method(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// The integer from slot 2 is cast to the enum with no range check, which C#
				// permits: 7 is stored as (UITweener.Method)7 even if no member has that value. A
				// non-number in slot 2 reads as 0. Setters return 0 because they push nothing.
				self.method = (UITweener.Method)LuaDLL.lua_tointeger(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_style(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Uses the same integer mapping as get_method, so Lua code compares style against
				// the enum's numeric values.
				LuaDLL.lua_pushinteger(L,(int)self.style);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_style(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Mirrors set_method: any integer, including one outside the enum's members, is
				// stored as a Style.
				self.style = (UITweener.Style)LuaDLL.lua_tointeger(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_animationCurve(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Both branches push through AddGameObject2Lua and the method returns 1 either
				// way. A null curve therefore still counts as one result, whatever the helper
				// pushes for null.
				if(self.animationCurve==null)
				{
					LuaStatic.AddGameObject2Lua(L,null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,self.animationCurve);
				}
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_animationCurve(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// An explicit nil or an absent argument clears the curve instead of passing nil to
				// GetObj.
				if(LuaDLL.lua_isnoneornil(L,2))
				{
					self.animationCurve=null;
				}
				else
				{
					// This is a direct cast, not as. If GetObj returns an object of another type,
					// an InvalidCastException is thrown, and the catch below turns it into a Lua
					// error.
					self.animationCurve = (AnimationCurve)LuaInterface.Funcs.GetObj(L,2);
				}
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_ignoreTimeScale(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Pushed as a Lua boolean, so Lua sees true or false rather than 1 or 0.
				LuaDLL.lua_pushboolean(L,self.ignoreTimeScale);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_ignoreTimeScale(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Lua truthiness applies here: only nil and false give false, so passing the
				// number 0 sets ignoreTimeScale to true.
				self.ignoreTimeScale = LuaDLL.lua_toboolean(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_delay(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// The float widens to a Lua number; set_delay narrows it again when it is written
				// back.
				LuaDLL.lua_pushnumber(L,self.delay);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_delay(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// lua_tonumber yields a double that is narrowed to float, so 0.1 from Lua is
				// stored as the nearest float, about 0.100000001. A value that cannot be converted
				// to a number gives 0.
				self.delay = (float)LuaDLL.lua_tonumber(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_duration(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushnumber(L,self.duration);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_duration(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Uses the same conversion as set_delay, so a non-numeric argument sets duration
				// to 0.
				self.duration = (float)LuaDLL.lua_tonumber(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_steeperCurves(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushboolean(L,self.steeperCurves);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_steeperCurves(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Follows the same truthiness rule as set_ignoreTimeScale: any value other than
				// nil or false turns steeperCurves on.
				self.steeperCurves = LuaDLL.lua_toboolean(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_tweenGroup(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// tweenGroup is pushed without the cast to int that the enum getters need.
				LuaDLL.lua_pushinteger(L,self.tweenGroup);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_tweenGroup(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// A missing or non-numeric slot 2 reads as 0, which sets tweenGroup to 0.
				self.tweenGroup = (int)LuaDLL.lua_tointeger(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_amountPerDelta(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				LuaDLL.lua_pushnumber(L,self.amountPerDelta);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_amountPerDelta(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Writes amountPerDelta with the float-narrowed value. This wrapper makes no check
				// on sign or zero.
				self.amountPerDelta = (float)LuaDLL.lua_tonumber(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_tweenFactor(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Pushes whatever the tweenFactor member returns at the moment of the call.
				LuaDLL.lua_pushnumber(L,self.tweenFactor);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int set_tweenFactor(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// Uses the same double-to-float conversion as the other float setters. This
				// wrapper does no clamping.
				self.tweenFactor = (float)LuaDLL.lua_tonumber(L,2);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		

		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int get_direction(IntPtr L)
		{
			try
			{
				
				UITweener self = LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				// direction has a getter only. Register installs no set_direction, so Lua can read
				// the direction through this table but cannot assign it.
				LuaDLL.lua_pushinteger(L,(int)self.direction);
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int Sample(IntPtr L)
		{
			try
			{
				UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				
				float arg0=0;
				// Slot 2 is the factor and slot 3 the flag passed to UITweener.Sample. With both
				// omitted the call becomes Sample(0, false), because lua_tonumber and
				// lua_toboolean give 0 and false for missing slots.
				arg0 = (float)LuaDLL.lua_tonumber(L,2);
				
				bool arg1=false;
				arg1 = LuaDLL.lua_toboolean(L,3);
				self.Sample(arg0,arg1);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int PlayEx(IntPtr L)
		{
			try
			{
				UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				
				bool arg0=false;
				arg0 = LuaDLL.lua_toboolean(L,2);
				// A Lua table field holds one function per key, so this bool overload of Play is
				// published under the separate key PlayEx. A missing slot 2 passes false.
				self.Play(arg0);
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int Play(IntPtr L)
		{
			try
			{
				UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				
				// The parameterless overload, published under the key Play.
				self.Play();
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int PlayForward(IntPtr L)
		{
			try
			{
				UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				
				self.PlayForward();
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int PlayReverse(IntPtr L)
		{
			try
			{
				UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				
				self.PlayReverse();
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int ResetToBeginning(IntPtr L)
		{
			try
			{
				UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				
				
				self.ResetToBeginning();
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int Toggle(IntPtr L)
		{
			try
			{
				UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
				
				if( self == null )
				{
					LuaStatic.traceback(L,"nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
								
				// Like PlayForward, PlayReverse and ResetToBeginning, this wrapper ignores every
				// slot after self and pushes nothing.
				self.Toggle();
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int AddLuaCallBack(IntPtr L)
		{
			// Unlike the other callbacks, this one has no try block. Register installs
			// extra_AddLuaCallBack in its place, which wraps this call.
			UITweener self=LuaInterface.Funcs.GetObj(L,1) as UITweener;
			
			if( self == null )
			{
				LuaStatic.traceback(L,"nullobj call");
				LuaDLL.lua_error(L);
				return 1;
			}
			
			// luaL_ref pops the value on top of the stack, so slot 2 is copied up first and the
			// argument itself stays where it was.
			LuaDLL.lua_pushvalue(L, 2);
			// The returned id keeps the function alive in the registry until it is released with
			// luaL_unref. If argument 2 is nil or missing, luaL_ref returns LUA_REFNIL instead of a
			// new reference.
			int refid = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
			// The tween receives only the integer reference, not the function value.
			self.AddLuaCallBack(refid);
			
			return 0;
		}

		//--------------------------------------------------------------------------
		[MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
		public static int extra_AddLuaCallBack(IntPtr L)
		{
			try
			{
				// Calls the unguarded method so that any exception it throws is caught here and
				// converted through wlua_error.
				return AddLuaCallBack(L);
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}

		
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			// Each phase is requested by a separate call, and a value matching none of these cases
			// does nothing. SetMtLink looks up the class table that Register passes to
			// RegisterClassTable, so the register phase is expected to run first.
			switch (initializeType)
			{
			case LuaInitializeType.LUA_REGISTER:
				Register(L);
				break;
			case LuaInitializeType.LUA_SET_MTLINK:
				SetMtLink(L);
				break;
			case LuaInitializeType.LUA_ADD_TYPE_NAME:
				// This phase touches no Lua state. It records the type with the same mapper
				// instance that SetMtLink later asks whether "UITweener" is a valid short name.
				LuaStringToTypeMapper.Instance.AddClassType(typeof(UITweener));
				break;
			}
		}
		
		public static void Register(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UITweener_");
			
			// This new table is the class table. Every field set below targets it at index -2,
			// because the function just pushed sits on top at -1.
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_pushcfunction(L, get_method);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_method");
			
			LuaDLL.lua_pushcfunction(L, set_method);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_method");
			
			LuaDLL.lua_pushcfunction(L, get_style);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_style");
			
			LuaDLL.lua_pushcfunction(L, set_style);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_style");
			
			LuaDLL.lua_pushcfunction(L, get_animationCurve);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_animationCurve");
			
			LuaDLL.lua_pushcfunction(L, set_animationCurve);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_animationCurve");
			
			LuaDLL.lua_pushcfunction(L, get_ignoreTimeScale);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_ignoreTimeScale");
			
			LuaDLL.lua_pushcfunction(L, set_ignoreTimeScale);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_ignoreTimeScale");
			
			LuaDLL.lua_pushcfunction(L, get_delay);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_delay");
			
			LuaDLL.lua_pushcfunction(L, set_delay);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_delay");
			
			LuaDLL.lua_pushcfunction(L, get_duration);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_duration");
			
			LuaDLL.lua_pushcfunction(L, set_duration);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_duration");
			
			LuaDLL.lua_pushcfunction(L, get_steeperCurves);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_steeperCurves");
			
			LuaDLL.lua_pushcfunction(L, set_steeperCurves);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_steeperCurves");
			
			LuaDLL.lua_pushcfunction(L, get_tweenGroup);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_tweenGroup");
			
			LuaDLL.lua_pushcfunction(L, set_tweenGroup);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_tweenGroup");
			
			LuaDLL.lua_pushcfunction(L, get_amountPerDelta);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_amountPerDelta");
			
			LuaDLL.lua_pushcfunction(L, set_amountPerDelta);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_amountPerDelta");
			
			LuaDLL.lua_pushcfunction(L, get_tweenFactor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_tweenFactor");
			
			LuaDLL.lua_pushcfunction(L, set_tweenFactor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_tweenFactor");
			
			LuaDLL.lua_pushcfunction(L, get_direction);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_direction");


			
			LuaDLL.lua_pushcfunction(L, Sample);
			LuaDLL.wlua_setcfuncfield(L, -2, "Sample");
			
			// The Lua key matches the wrapper's name, and that wrapper calls the bool overload of
			// Play.
			LuaDLL.lua_pushcfunction(L, PlayEx);
			LuaDLL.wlua_setcfuncfield(L, -2, "PlayEx");
			
			LuaDLL.lua_pushcfunction(L, Play);
			LuaDLL.wlua_setcfuncfield(L, -2, "Play");
			
			LuaDLL.lua_pushcfunction(L, PlayForward);
			LuaDLL.wlua_setcfuncfield(L, -2, "PlayForward");
			
			LuaDLL.lua_pushcfunction(L, PlayReverse);
			LuaDLL.wlua_setcfuncfield(L, -2, "PlayReverse");
			
			LuaDLL.lua_pushcfunction(L, ResetToBeginning);
			LuaDLL.wlua_setcfuncfield(L, -2, "ResetToBeginning");
			
			LuaDLL.lua_pushcfunction(L, Toggle);
			LuaDLL.wlua_setcfuncfield(L, -2, "Toggle");
			
			// Registered under the Lua key AddLuaCallBack, so Lua calls reach the
			// exception-guarded wrapper rather than the bare method.
			LuaDLL.lua_pushcfunction(L, extra_AddLuaCallBack);
			LuaDLL.wlua_setcfuncfield(L, -2, "AddLuaCallBack");
			// The finished table is on top of the stack when RegisterClassTable receives it. The
			// pop that follows removes it, returning the stack to its height before lua_newtable.
			LuaStatic.RegisterClassTable(L, typeof(UITweener));
			LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(IntPtr L)
		{
			// Sets the same name as Register does before this phase builds its tables.
			LuaDLL.setCurrentMtName("UITweener_");
			
			// Pushes the class table. Later calls address it by relative index, so it must sit
			// directly under whatever is pushed next.
			LuaStatic.GetClassTable(L, typeof(UITweener));
			// When GetClassMetatable returns true, the value it leaves on top is popped by
			// lua_setmetatable and attached to the class table at -2.
			if (LuaStatic.GetClassMetatable(L, typeof(UITweener)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L); // create a new mt
			// The stack now holds the class table and mt. The name and __gc fields are set on mt
			// through index -2 while each value sits on top.
			LuaDLL.lua_pushstring(L, "UITweener");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// After this push the stack is class table, mt, empty table.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue -4 reaches the next slot up because the stack grows by one after
			// every copy. The three copies are the class table, mt and the empty table, in that
			// order, and they become createcstable's three arguments.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// Calls createcstable(classTable, mt, emptyTable) in protected mode with zero results
			// requested. The function and its three arguments are removed, leaving class table,
			// mt, table.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Pops the table that was passed to createcstable and makes it the metatable of mt.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L, "package");
			// The stack is now class table, mt, package, package.loaded, so the -3 below refers to
			// mt.
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			// Stores mt as package.loaded.UITweener, so require("UITweener") in Lua returns this
			// table without searching for a module file.
			LuaDLL.lua_setfield(L, -2, "UITweener");
				// The global is bound only when the mapper accepts "UITweener" as a short type
				// name; otherwise Lua code reaches the table through require alone. Inside the
				// branch, -3 is again mt, and lua_setglobal pops the copy.
				if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UITweener"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UITweener");
			}
			
			// A fresh copy of mt goes on top for RegisterUserdataMetatable. It is again at -3
			// because the branch above leaves the stack height unchanged.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UITweener));
			// Removes the five values this method keeps above the caller's stack: class table, mt,
			// package, package.loaded and the mt copy, provided RegisterUserdataMetatable leaves
			// the stack as it found it.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
