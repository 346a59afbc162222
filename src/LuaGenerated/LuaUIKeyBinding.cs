/*
 * Exposes UIKeyBinding to Lua through C-function wrappers. Instance wrappers read the receiver
 * from slot 1 and get or set captionText, keyCode, modifier and action. Static wrappers call
 * IsBound, IsModifierActive, GetString, GetKeyCode and GetActiveModifier with arguments that start
 * at slot 1. KeyCode, Modifier and Action values cross the boundary as plain integers. Initialize
 * runs one phase at a time: Register puts every wrapper into one table keyed by the UIKeyBinding
 * type, and SetMtLink builds the metatable and publishes it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaUIKeyBinding
	{
		/// <summary>
		/// This holds the same dictionary reference as LuaStatic.objs, assigned once, so entries
		/// are shared.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long,object> objs=LuaInterface.LuaStatic.objs;	
		
			private static lua_CFunction cachedFunction0;
		private static lua_CFunction cachedFunction1;
		private static lua_CFunction cachedFunction2;
		private static lua_CFunction cachedFunction3;
		private static lua_CFunction cachedFunction4;
		private static lua_CFunction cachedFunction5;
		private static lua_CFunction cachedFunction6;
		private static lua_CFunction cachedFunction7;
		private static lua_CFunction cachedFunction8;
		private static lua_CFunction cachedFunction9;
		private static lua_CFunction cachedFunction10;
		private static lua_CFunction cachedFunction11;
		private static lua_CFunction cachedFunction12;
		private static lua_CFunction cachedFunction13;
		
		//get_captionText
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_captionText(IntPtr L)
		{
			try
			{
				// The as cast turns an absent object or a non-UIKeyBinding into null. That case
				// produces a traceback and a Lua error instead of a NullReferenceException.
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				// captionText has a getter only. Register adds no set_captionText, so Lua cannot
				// assign it through this table.
				LuaDLL.lua_pushstring(L, self.captionText);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//get_keyCode
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_keyCode(IntPtr L)
		{
			try
			{
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				// The enum is pushed as its underlying integer. Lua compares and stores key codes
				// as numbers, not names.
				LuaDLL.lua_pushinteger(L,(int)self.keyCode);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//set_keyCode
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_keyCode(IntPtr L)
		{
			try
			{
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				
				// The integer in slot 2 is cast straight to KeyCode with no range check. Any
				// number Lua passes is stored as is.
				self.keyCode=(UnityEngine.KeyCode)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//get_modifier
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_modifier(IntPtr L)
		{
			try
			{
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				LuaDLL.lua_pushinteger(L,(int)self.modifier);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//set_modifier
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_modifier(IntPtr L)
		{
			try
			{
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				
				// This follows the same pattern as set_keyCode: slot 2 is cast to
				// UIKeyBinding.Modifier without validation.
				self.modifier=(UIKeyBinding.Modifier)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//get_action
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_action(IntPtr L)
		{
			try
			{
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				LuaDLL.lua_pushinteger(L,(int)self.action);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//set_action
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_action(IntPtr L)
		{
			try
			{
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				
				// The integer in slot 2 becomes UIKeyBinding.Action by a direct cast.
				self.action=(UIKeyBinding.Action)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//IsBound
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int IsBound(IntPtr L)
		{
			try
			{
				
				UnityEngine.KeyCode arg0;arg0=(UnityEngine.KeyCode)0;
				// This is a static call, so there is no receiver and the key code is the first
				// stack slot.
				arg0 = (UnityEngine.KeyCode)LuaDLL.lua_tointeger(L,1);
				
				bool ret =UIKeyBinding.IsBound(arg0);
				
				LuaDLL.lua_pushboolean(L,ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//IsModifierActive
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int IsModifierActive(IntPtr L)
		{
			try
			{
				
				UIKeyBinding.Modifier arg0;arg0=UIKeyBinding.Modifier.Any;
				arg0 = (UIKeyBinding.Modifier)LuaDLL.lua_tointeger(L,1);
				
				// The boolean result is pushed as a Lua boolean, not as a number.
				bool ret =UIKeyBinding.IsModifierActive(arg0);
				
				LuaDLL.lua_pushboolean(L,ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//ToString
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ToString(IntPtr L)
		{
			try
			{
				UIKeyBinding self = Funcs.GetObj(L,1) as UIKeyBinding;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				// This calls the instance's own ToString and returns the string to Lua as one
				// result.
				string ret =self.ToString();
				LuaDLL.lua_pushstring(L,ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//GetString
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetString(IntPtr L)
		{
			try
			{
				
				UnityEngine.KeyCode arg0;arg0=(UnityEngine.KeyCode)0;
				arg0 = (UnityEngine.KeyCode)LuaDLL.lua_tointeger(L,1);
				
				UIKeyBinding.Modifier arg1;arg1=UIKeyBinding.Modifier.Any;
				// The key code comes from slot 1 and the modifier from slot 2. Both are converted
				// by integer cast.
				arg1 = (UIKeyBinding.Modifier)LuaDLL.lua_tointeger(L,2);
				
				string ret =UIKeyBinding.GetString(arg0,arg1);
				
				LuaDLL.lua_pushstring(L,ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//GetKeyCode
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetKeyCode(IntPtr L)
		{
			try
			{
				
				string arg0;arg0=null;
				arg0 = LuaDLL.lua_tostring(L,1);
				
				UnityEngine.KeyCode arg1;arg1=(UnityEngine.KeyCode)0;
				UIKeyBinding.Modifier arg2;arg2=UIKeyBinding.Modifier.Any;
				
				// The string in slot 1 is the only input. The key code and modifier start at 0 and
				// Any, and they hold whatever GetKeyCode writes through its out parameters.
				bool ret =UIKeyBinding.GetKeyCode(arg0,out arg1,out arg2);
				
				// Three results are pushed in the order success flag, key code, modifier, which
				// matches the return 3. Lua therefore receives them as three values, like local
				// ok, key, mod = ...
				LuaDLL.lua_pushboolean(L,ret);
				LuaDLL.lua_pushinteger(L,(int)arg1);
				LuaDLL.lua_pushinteger(L,(int)arg2);
				return 3;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//GetActiveModifier
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int GetActiveModifier(IntPtr L)
		{
			try
			{
				
				// This reads no arguments from the stack. The modifier is pushed as an integer.
				UIKeyBinding.Modifier ret =UIKeyBinding.GetActiveModifier();
				
				LuaDLL.lua_pushinteger(L,(int)ret);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//会注册所有静态方法，静态属性，扩展方法，静态构造, 以及实例构造函数（需要时）
        public static void Initialize(IntPtr L,LuaInitializeType initializeType)
        {
			// Only the three listed phases do work. Any other LuaInitializeType value falls
			// through the switch and does nothing.
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					{                                   
						Register(L);
						break;
					}
				case LuaInitializeType.LUA_SET_MTLINK:
					{
						SetMtLink(L);
						break;
					}
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					{
						LuaStringToTypeMapper.Instance.AddClassType(typeof(UIKeyBinding));
						break;
					}
			}
        }
        public static void Register(IntPtr L)
        {                       
			// This sets the name that the following native registrations are grouped under.
			// SetMtLink sets the same name again before it builds the metatable.
			LuaDLL.setCurrentMtName("UIKeyBinding_");
			LuaDLL.lua_newtable(L);
			
			// Set Table  funcs
			LuaDLL.lua_pushcfunction(L, get_captionText);
			// Each wrapper is pushed and then stored as a field of the table at -2. After each
			// pair the table is back on top.
			LuaDLL.wlua_setcfuncfield(L,-2,"get_captionText");
			LuaDLL.lua_pushcfunction(L, get_keyCode);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_keyCode");
			LuaDLL.lua_pushcfunction(L, set_keyCode);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_keyCode");
			LuaDLL.lua_pushcfunction(L, get_modifier);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_modifier");
			LuaDLL.lua_pushcfunction(L, set_modifier);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_modifier");
			LuaDLL.lua_pushcfunction(L, get_action);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_action");
			LuaDLL.lua_pushcfunction(L, set_action);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_action");
			LuaDLL.lua_pushcfunction(L, IsBound);
			LuaDLL.wlua_setcfuncfield(L,-2,"IsBound");
			LuaDLL.lua_pushcfunction(L, IsModifierActive);
			LuaDLL.wlua_setcfuncfield(L,-2,"IsModifierActive");
			LuaDLL.lua_pushcfunction(L, ToString);
			LuaDLL.wlua_setcfuncfield(L,-2,"ToString");
			LuaDLL.lua_pushcfunction(L, GetString);
			LuaDLL.wlua_setcfuncfield(L,-2,"GetString");
			LuaDLL.lua_pushcfunction(L, GetKeyCode);
			LuaDLL.wlua_setcfuncfield(L,-2,"GetKeyCode");
			LuaDLL.lua_pushcfunction(L, GetActiveModifier);
			LuaDLL.wlua_setcfuncfield(L,-2,"GetActiveModifier");
			// Instance and static wrappers share this one table. The pop removes it after
			// RegisterClassTable has taken it from the top.
			LuaStatic.RegisterClassTable(L,typeof(UIKeyBinding)); 
			LuaDLL.lua_pop(L, 1);
		}
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIKeyBinding_");
			// This assumes GetClassTable pushes the table stored under the same type Register
			// used. When a class metatable is also pushed, lua_setmetatable attaches it to that
			// table and pops it, so only the class table stays.
			LuaStatic.GetClassTable(L, typeof(UIKeyBinding));
			if (LuaStatic.GetClassMetatable(L, typeof(UIKeyBinding)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L);     
            
			//_CreateUIKeyBindingMetatable
			LuaDLL.lua_pushstring(L, "UIKeyBinding");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2, "__gc");
			// The stack is now class table, new metatable (with name and __gc), empty table. The
			// empty table later becomes the new metatable's own metatable.
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// pcall takes the function and three arguments and keeps no results. The empty table
			// is then on top again, and lua_setmetatable pops it onto the new metatable.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			
			LuaDLL.lua_getglobal(L,"package");			
			LuaDLL.lua_getfield(L,-1,"loaded");
			
			LuaDLL.lua_pushvalue(L, -3);
			// The metatable copied from -3 is stored as package.loaded.UIKeyBinding. require can
			// then find it without loading a module.
			LuaDLL.lua_setfield(L,-2,"UIKeyBinding");
				
			// The global UIKeyBinding is assigned only when the mapper accepts the short name.
			// Otherwise the type is reachable only through package.loaded.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIKeyBinding"))
			{
				LuaDLL.lua_pushvalue(L,-3);
				LuaDLL.lua_setglobal(L,"UIKeyBinding");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIKeyBinding)); 
			// Five values are popped: the class table, the metatable, package, package.loaded and
			// the copy passed to RegisterUserdataMetatable. This count is correct only if that
			// call leaves the stack unchanged.
			LuaDLL.lua_pop(L, 5);
		}
	}
}
