/*
 * Exposes the UIFollowTarget fields target, gameCamera, uiCamera and disableIfInvisible to Lua as
 * get_ and set_ C functions. Each callback takes the component from Lua stack slot 1 and raises a
 * Lua error with a traceback when that slot does not hold a live UIFollowTarget. Managed
 * exceptions are turned into Lua errors through wlua_error. Initialize runs one phase per call:
 * Register builds the function table, SetMtLink wires metatables and publishes the class to Lua,
 * and the type-name phase records the type in the name mapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;


namespace LuaGenerated
{
    public class LuaUIFollowTarget
    {
 		/// <summary>
 		/// Assigning a Dictionary copies the reference, so this field and LuaStatic.objs are the
 		/// same instance.
 		/// </summary>
 		public static readonly Dictionary<long,object> objs = LuaStatic.objs;
		
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_target(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				// The cast to UnityEngine.Object makes the comparison use Unity's overloaded ==,
				// so a destroyed component counts as null as well. A non-UIFollowTarget in slot 1
				// also lands here, because `as` yields null.
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Both branches push exactly one value, which matches the return count of 1.
				if(o.target==null){
					LuaStatic.AddGameObject2Lua(L,null);
				}else
                {
				    LuaStatic.AddGameObject2Lua(L, o.target);
                }
				
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_target(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                // An absent or nil second argument clears the field. Any other value goes through
                // a direct cast, so a non-Transform throws InvalidCastException, which the catch
                // below turns into a Lua error.
                if (!LuaDLL.lua_isnoneornil(L,2))
				{
                    o.target=(UnityEngine.Transform)Funcs.GetObj(L,2 );
				}else
				{
					o.target=null;
				}
				// Setters return no values to Lua.
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_gameCamera(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(o.gameCamera==null){
					LuaStatic.AddGameObject2Lua(L,null);
				}else
                {
				    LuaStatic.AddGameObject2Lua(L, o.gameCamera);
                }
				
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_gameCamera(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                // The same rule as set_target applies: nil clears the field, and a value that is
                // not a Camera throws and becomes a Lua error.
                if (!LuaDLL.lua_isnoneornil(L,2))
				{
                    o.gameCamera=(UnityEngine.Camera)Funcs.GetObj(L,2 );
				}else
				{
					o.gameCamera=null;
				}
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_uiCamera(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				if(o.uiCamera==null){
					LuaStatic.AddGameObject2Lua(L,null);
				}else
                {
				    LuaStatic.AddGameObject2Lua(L, o.uiCamera);
                }
				
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_uiCamera(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                if (!LuaDLL.lua_isnoneornil(L,2))
				{
                    o.uiCamera=(UnityEngine.Camera)Funcs.GetObj(L,2 );
				}else
				{
					o.uiCamera=null;
				}
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_disableIfInvisible(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The C# bool is pushed as a Lua boolean.
				LuaDLL.lua_pushboolean(L,o.disableIfInvisible);
				return 1;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_disableIfInvisible(System.IntPtr L)
		{
			try
			{
				UIFollowTarget o =Funcs.GetObj(L,1) as UIFollowTarget;
				if ((Object)o == null) 
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                // lua_toboolean follows Lua truthiness: nil, a missing argument and false give
                // false, while every other value, including 0, gives true.
                o.disableIfInvisible=LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.wlua_error(L,e,null);
			}
		}

		/// <summary>
		/// An initializeType outside the three listed cases does nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
					LuaStringToTypeMapper.Instance.AddClassType (typeof(UIFollowTarget));
					break;
			}
		}

		public static void Register(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIFollowTarget_");
			// Each pushcfunction below leaves the function at -1, so index -2 is this new table
			// and wlua_setcfuncfield stores the function under its name there.
			LuaDLL.lua_newtable(L);

			LuaDLL.lua_pushcfunction(L, get_target);
  			LuaDLL.wlua_setcfuncfield(L, -2, "get_target");

			LuaDLL.lua_pushcfunction(L, set_target);
  			LuaDLL.wlua_setcfuncfield(L, -2, "set_target");

			LuaDLL.lua_pushcfunction(L, get_gameCamera);
  			LuaDLL.wlua_setcfuncfield(L, -2, "get_gameCamera");

			LuaDLL.lua_pushcfunction(L, set_gameCamera);
  			LuaDLL.wlua_setcfuncfield(L, -2, "set_gameCamera");

			LuaDLL.lua_pushcfunction(L, get_uiCamera);
  			LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");

			LuaDLL.lua_pushcfunction(L, set_uiCamera);
  			LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");

			LuaDLL.lua_pushcfunction(L, get_disableIfInvisible);
  			LuaDLL.wlua_setcfuncfield(L, -2, "get_disableIfInvisible");

			LuaDLL.lua_pushcfunction(L, set_disableIfInvisible);
  			LuaDLL.wlua_setcfuncfield(L, -2, "set_disableIfInvisible");
			LuaStatic.RegisterClassTable(L, typeof(UIFollowTarget));
			// Pops the function table that lua_newtable pushed.
			LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIFollowTarget_");
			LuaStatic.GetClassTable (L, typeof(UIFollowTarget));
			if (LuaStatic.GetClassMetatable(L, typeof(UIFollowTarget)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// This new table gets the name "UIFollowTarget" and a __gc handler,
			// LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIFollowTarget");
			LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			LuaDLL.lua_newtable(L);

			LuaDLL.lua_getglobal(L, "createcstable");
			// The stack is now class table, name table, empty table, createcstable. Each
			// pushvalue(-4) therefore copies the next of those three tables in turn, and
			// createcstable receives them in that order.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);

			LuaDLL.lua_pcall(L,3,0,0);
			// pcall removes the function and its three arguments. This call then makes the empty
			// table the metatable of the name table and pops it, leaving class table and name
			// table.
			LuaDLL.lua_setmetatable(L,-2);

			LuaDLL.lua_getglobal(L,"package");
			LuaDLL.lua_getfield(L,-1,"loaded");
			// Index -3 is the name table, beneath package and loaded, so require("UIFollowTarget")
			// will find it in package.loaded.
			LuaDLL.lua_pushvalue(L,-3);

			LuaDLL.lua_setfield(L, -2, "UIFollowTarget");

			// The global is set only when the mapper accepts the short name.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIFollowTarget")){
				LuaDLL.lua_pushvalue(L,-3);
		  		LuaDLL.lua_setglobal(L, "UIFollowTarget");
	  		}

			LuaDLL.lua_pushvalue(L,-3);
			LuaStatic.RegisterUserdataMetatable(L,typeof(UIFollowTarget));
			// The five values here are the class table, the name table, package, package.loaded
			// and the copy pushed for RegisterUserdataMetatable.
			LuaDLL.lua_pop(L, 5);
		}
    }
}
