/*
 * Exposes two static ECInputCtrl setters to Lua as C functions and installs the ECInputCtrl class
 * into a Lua state. Initialize runs once per phase: LUA_REGISTER builds the function table,
 * LUA_SET_MTLINK builds the metatable and publishes it, and LUA_ADD_TYPE_NAME records the type
 * with LuaStringToTypeMapper. Each wrapper reads a boolean from stack slot 1 and returns no
 * values.
 */
#pragma warning disable 414

namespace LuaGenerated
{
    			
	public class LuaECInputCtrl
	{
		/// <summary>
		/// MonoPInvokeCallback lets this static method be handed to native Lua as a lua_CFunction,
		/// which ahead-of-time compiled runtimes need for calls coming back from native code.
		/// </summary>
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int set_ForceEndState(System.IntPtr L)
		{
			try
			{
				System.Boolean arg0 = false;
				
				// lua_toboolean is false only for nil or false, so a missing argument passes false
				// while any other value, including 0, passes true.
				arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 1);
				ECInputCtrl.set_ForceEndState(arg0);
				
				return 0;
			}
			catch(System.Exception e)
			{
				// Exceptions must not unwind into native Lua, so they are turned into a Lua error
				// here instead.
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
		public static int enable_curFilter(System.IntPtr L)
		{
			try
			{
				System.Boolean arg0 = false;
				
				arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 1);
				ECInputCtrl.enable_curFilter(arg0);
				
				return 0;
			}
			catch(System.Exception e)
			{
				return LuaInterface.LuaDLL.wlua_error(L, e, null);
			}
		}
		
		
		public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:		Register(L);	break;
				case LuaInitializeType.LUA_SET_MTLINK:		SetMtLink(L);	break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:	LuaStringToTypeMapper.Instance.AddClassType(typeof(ECInputCtrl));	break;
			}
		}
		
		public static void Register(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("ECInputCtrl_");
			
			LuaInterface.LuaDLL.lua_newtable(L);
			
			LuaInterface.LuaDLL.lua_pushcfunction(L, set_ForceEndState);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_ForceEndState");
			LuaInterface.LuaDLL.lua_pushcfunction(L, enable_curFilter);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "enable_curFilter");
			
			// RegisterClassTable receives the function table while it is on top of the stack, and
			// the pop after it removes that table.
			LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECInputCtrl));
			LuaInterface.LuaDLL.lua_pop(L, 1);
		}
		
		public static void SetMtLink(System.IntPtr L)
		{
			LuaInterface.LuaDLL.setCurrentMtName("ECInputCtrl_");
			
			LuaInterface.LuaStatic.GetClassTable(L, typeof(ECInputCtrl));
			if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECInputCtrl))) { LuaInterface.LuaDLL.lua_setmetatable(L, -2); }
			
			// This new table becomes the type's metatable, holding "name" and a __gc handler.
			LuaInterface.LuaDLL.lua_newtable(L);

			LuaInterface.LuaDLL.lua_pushstring(L, "ECInputCtrl");
			LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
			LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
			LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			LuaInterface.LuaDLL.lua_newtable(L); //cstable
			LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue(L, -4) reaches one slot deeper as the stack grows, so createcstable
			// receives the class table, the new metatable and the cstable in that order.
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);
			LuaInterface.LuaDLL.lua_pushvalue(L, -4);			
			LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
			
			LuaInterface.LuaDLL.lua_setmetatable(L, -2);
			LuaInterface.LuaDLL.lua_getglobal(L, "package");
			LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaDLL.lua_setfield(L, -2, "ECInputCtrl");
			
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECInputCtrl"))
			{
				LuaInterface.LuaDLL.lua_pushvalue(L, -3);
				LuaInterface.LuaDLL.lua_setglobal(L, "ECInputCtrl");
			}
			
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
			LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(ECInputCtrl));
			// The five popped slots are the class table, the metatable, package, package.loaded
			// and the copy pushed for RegisterUserdataMetatable, so that call must leave the stack
			// as it found it.
			LuaInterface.LuaDLL.lua_pop(L, 5);
		}
		public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
	}
}
