/*
 * Exposes the UIJoystick component's JoyStickValue to Lua as a get_/set_ pair of C functions that
 * move a Vector3 between the Lua stack and the component. Initialize picks a setup step by phase.
 * Register fills a table with the two functions and stores it under the UIJoystick type. SetMtLink
 * builds the named metatable with a __gc handler, puts it in package.loaded and possibly in a
 * global, and passes it to RegisterUserdataMetatable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
	public class LuaUIJoystick
	{
		/// <summary>
		/// The readonly field holds the same dictionary reference as LuaStatic.objs, so both names
		/// see the same entries.
		/// </summary>
		public static readonly System.Collections.Generic.Dictionary<long,object> objs=LuaInterface.LuaStatic.objs;	
		
			private static lua_CFunction cachedFunction0;
		private static lua_CFunction cachedFunction1;
		private static lua_CFunction cachedFunction2;
		
		//get_JoyStickValue
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_JoyStickValue(IntPtr L)
		{
			try
			{
				// Slot 1 holds the receiver. The as cast gives null for a missing object or an
				// object of another type, and that case is raised as a Lua error with a traceback.
				UIJoystick self = Funcs.GetObj(L,1) as UIJoystick;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				LuaStatic.WriteVector3ToLua(L, self.JoyStickValue);
				return 1;
			}
			catch(Exception e)
			{
				// A managed exception goes to wlua_error, and its return value becomes this
				// callback's result count.
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//set_JoyStickValue
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_JoyStickValue(IntPtr L)
		{
			try
			{
				UIJoystick self = Funcs.GetObj(L,1) as UIJoystick;
				if (self==null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); 
					return 1;
				}
				Vector3 v;v=default(Vector3);
				// Slot 2 holds the new vector. The default assigned above is overwritten here, and
				// the setter pushes nothing, so it returns 0.
				v = LuaStatic.ReadVector3FromLua(L, 2);
				
				self.JoyStickValue=v;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L,e);
			}
		}
		
		//会注册所有静态方法，静态属性，扩展方法，静态构造, 以及实例构造函数（需要时）
        public static void Initialize(IntPtr L,LuaInitializeType initializeType)
        {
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
						LuaStringToTypeMapper.Instance.AddClassType(typeof(UIJoystick));
						break;
					}
			}
        }
        public static void Register(IntPtr L)
        {                       
			LuaDLL.setCurrentMtName("UIJoystick_");
			LuaDLL.lua_newtable(L);
			
			// Set Table  funcs
			LuaDLL.lua_pushcfunction(L, get_JoyStickValue);
			LuaDLL.wlua_setcfuncfield(L,-2,"get_JoyStickValue");
			LuaDLL.lua_pushcfunction(L, set_JoyStickValue);
			LuaDLL.wlua_setcfuncfield(L,-2,"set_JoyStickValue");
			// RegisterClassTable gets the filled function table from the top of the stack. The pop
			// afterwards removes it and restores the stack to its depth on entry.
			LuaStatic.RegisterClassTable(L,typeof(UIJoystick)); 
			LuaDLL.lua_pop(L, 1);
		}
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIJoystick_");
			LuaStatic.GetClassTable(L, typeof(UIJoystick));
			if (LuaStatic.GetClassMetatable(L, typeof(UIJoystick)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L);     
            
			//_CreateUIJoystickMetatable
			LuaDLL.lua_pushstring(L, "UIJoystick");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L,-2, "__gc");
			LuaDLL.lua_newtable(L);
			
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each push shifts the indices by one, so three pushes of -4 pass the class table, the
			// new metatable and the empty table to createcstable, in that order.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			
			LuaDLL.lua_getglobal(L,"package");			
			LuaDLL.lua_getfield(L,-1,"loaded");
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L,-2,"UIJoystick");
				
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIJoystick"))
			{
				LuaDLL.lua_pushvalue(L,-3);
				LuaDLL.lua_setglobal(L,"UIJoystick");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIJoystick)); 
			LuaDLL.lua_pop(L, 5);
		}
	}
}
