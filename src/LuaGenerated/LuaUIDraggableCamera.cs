/*
 * Exposes a UIDraggableCamera component's fields and methods to Lua through static native
 * callbacks that each take the Lua state pointer. Every callback reads the target component from
 * stack slot 1 and its argument from slot 2, then pushes any result and returns how many values it
 * pushed. Initialize runs one setup phase per call. Register builds the table of callbacks and
 * registers it as the class table. SetMtLink later fetches that table by the same type, builds a
 * metatable with a name and __gc, and publishes it under package.loaded and possibly as a global.
 */
using System;
using LuaInterface;
using Object=UnityEngine.Object;
using UnityEngine;
using System.Collections.Generic;

namespace LuaGenerated
{
	public class LuaUIDraggableCamera
	{
		/// <summary>
		/// Holds the same dictionary instance as LuaStatic.objs, so entries added through either
		/// name are visible through both.
		/// </summary>
		public static readonly Dictionary<long, System.Object> objs=LuaStatic.objs;

		static lua_CFunction cachedGetCurrentMomentum;
		static lua_CFunction cachedSetCurrentMomentum;
		static lua_CFunction cachedGetRootForBounds;
		static lua_CFunction cachedSetRootForBounds;
		static lua_CFunction cachedGetScale;
		static lua_CFunction cachedSetScale;
		static lua_CFunction cachedGetScrollWheelFactor;
		static lua_CFunction cachedSetScrollWheelFactor;
		static lua_CFunction cachedGetDragEffect;
		static lua_CFunction cachedSetDragEffect;
		static lua_CFunction cachedGetSmoothDragStart;
		static lua_CFunction cachedSetSmoothDragStart;
		static lua_CFunction cachedGetMomentumAmount;
		static lua_CFunction cachedSetMomentumAmount;
		static lua_CFunction cachedConstrainToBounds;
		static lua_CFunction cachedPress;
		static lua_CFunction cachedDrag;
		static lua_CFunction cachedScroll;
		static lua_CFunction cachedGameObjectGC;


		/// <summary>
		/// The attribute marks the method as a native callback, which AOT builds need before Lua
		/// can call it. Getters push one value and return 1; setters push nothing and return 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_currentMomentum(IntPtr L)
		{
			try
			{
				// The `as` cast yields null when slot 1 is absent or holds something other than a
				// UIDraggableCamera, so both cases reach the null branch below.
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					// The null branch attaches a traceback labelled "nullobj call" and raises a
					// Lua error instead of dereferencing self.
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				LuaStatic.WriteVector2ToLua(L, self.currentMomentum);
				return 1;
			}
			catch(Exception e)
			{
				// Any managed exception is turned into a Lua error here, so it does not propagate
				// through the native call boundary.
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_currentMomentum(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				Vector2 v;v=default(Vector2);
				// The Vector2 is read from slot 2, after the component in slot 1.
				v=(Vector2)LuaStatic.ReadVector2FromLua(L, 2);
				self.currentMomentum=v;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_rootForBounds(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// Unity's overloaded == also treats a destroyed Transform as null, so a destroyed
				// root takes this branch and is passed on as null.
				if (self.rootForBounds == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L, self.rootForBounds);
				}
				
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_rootForBounds(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// Both nil and a missing second argument clear rootForBounds.
				if (!LuaDLL.lua_isnoneornil(L, 2))
				{
					// This direct cast throws if slot 2 holds an object that is not a Transform;
					// the catch below reports that as a Lua error.
					self.rootForBounds=(UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
				}
				else
				{
					self.rootForBounds=null;
				}
				
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_scale(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				LuaStatic.WriteVector2ToLua(L, self.scale);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_scale(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				Vector2 v;v=default(Vector2);
				v=(Vector2)LuaStatic.ReadVector2FromLua(L, 2);
				self.scale=v;
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_scrollWheelFactor(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// The float field is widened to a Lua number; the setter narrows it back to float.
				LuaDLL.lua_pushnumber(L, self.scrollWheelFactor);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_scrollWheelFactor(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// In the standard Lua API, lua_tonumber returns 0 for a value it cannot convert,
				// so passing a table sets the factor to 0. A numeric string such as "2.5" gives
				// 2.5.
				self.scrollWheelFactor=(float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_dragEffect(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// The enum travels to Lua as its underlying integer value.
				LuaDLL.lua_pushinteger(L, (int)self.dragEffect);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_dragEffect(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// C# enum casts do not check range, so an integer that matches no DragEffect
				// member is stored unchanged.
				self.dragEffect=(UIDragObject.DragEffect)LuaDLL.lua_tointeger(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_smoothDragStart(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				LuaDLL.lua_pushboolean(L, self.smoothDragStart);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_smoothDragStart(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// Lua truthiness applies here: only nil and false give false, so passing 0 sets
				// smoothDragStart to true.
				self.smoothDragStart=LuaDLL.lua_toboolean(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_momentumAmount(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				LuaDLL.lua_pushnumber(L, self.momentumAmount);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_momentumAmount(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				self.momentumAmount=(float)LuaDLL.lua_tonumber(L, 2);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int ConstrainToBounds(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				// A missing second argument reads as false, so ConstrainToBounds() from Lua
				// behaves like ConstrainToBounds(false).
				System.Boolean immediate;immediate=false;
				immediate=LuaDLL.lua_toboolean(L,2);
				System.Boolean var;
				var=self.ConstrainToBounds(immediate);
				// The boolean returned by the component is pushed as the single result.
				LuaDLL.lua_pushboolean(L, var);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Press(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				System.Boolean pressed;pressed=false;
				// Lua truthiness applies here as well: any value other than nil or false counts as
				// pressed.
				pressed=LuaDLL.lua_toboolean(L,2);
				self.Press(pressed);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Drag(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				UnityEngine.Vector2 delta;delta=default(UnityEngine.Vector2);
				UnityEngine.Vector2 s_delta;s_delta=default(UnityEngine.Vector2);
				// The Vector2 delta is read from slot 2 and passed to the component.
				s_delta=(Vector2)LuaStatic.ReadVector2FromLua(L, 2);delta=s_delta;
				self.Drag(delta);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Scroll(IntPtr L)
		{
			try
			{
				UIDraggableCamera self=LuaInterface.Funcs.GetObj(L, 1) as UIDraggableCamera;
				if(self==null)
				{
					LuaStatic.traceback(L,"nullobj call");LuaDLL.lua_error(L);return 1;
				}
				
				System.Single delta;delta=0;
				// A non-numeric argument becomes a scroll delta of 0.
				delta=(float)LuaDLL.lua_tonumber(L,2);
				self.Scroll(delta);
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
		}

		/// <summary>
		/// Runs one setup phase per call, selected by initializeType. Unlisted phases do nothing.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType)
		{
			switch(initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L); 
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L); 
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					// Records UIDraggableCamera in the shared type mapper. SetMtLink later checks
					// that mapper with IsValidTypeShortName before exposing a global.
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDraggableCamera));
					break;
				default: 
					break;
			}
			
		}
		
		
		
		public static void Register(IntPtr L)
		{
			// Sets the metatable name that the following native registrations run under.
			LuaDLL.setCurrentMtName("UIDraggableCamera_");
			LuaDLL.lua_newtable(L);
			// Each pair pushes a callback and then stores it into the new table. After the push,
			// that table sits at index -2.
			LuaDLL.lua_pushcfunction(L, get_currentMomentum);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_currentMomentum");
			LuaDLL.lua_pushcfunction(L, set_currentMomentum);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_currentMomentum");
			LuaDLL.lua_pushcfunction(L, get_rootForBounds);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_rootForBounds");
			LuaDLL.lua_pushcfunction(L, set_rootForBounds);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_rootForBounds");
			LuaDLL.lua_pushcfunction(L, get_scale);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_scale");
			LuaDLL.lua_pushcfunction(L, set_scale);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_scale");
			LuaDLL.lua_pushcfunction(L, get_scrollWheelFactor);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_scrollWheelFactor");
			LuaDLL.lua_pushcfunction(L, set_scrollWheelFactor);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_scrollWheelFactor");
			LuaDLL.lua_pushcfunction(L, get_dragEffect);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_dragEffect");
			LuaDLL.lua_pushcfunction(L, set_dragEffect);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_dragEffect");
			LuaDLL.lua_pushcfunction(L, get_smoothDragStart);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_smoothDragStart");
			LuaDLL.lua_pushcfunction(L, set_smoothDragStart);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_smoothDragStart");
			LuaDLL.lua_pushcfunction(L, get_momentumAmount);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_momentumAmount");
			LuaDLL.lua_pushcfunction(L, set_momentumAmount);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_momentumAmount");
			LuaDLL.lua_pushcfunction(L, ConstrainToBounds);
			LuaDLL.wlua_setcfuncfield(L, -2, "ConstrainToBounds");
			LuaDLL.lua_pushcfunction(L, Press);
			LuaDLL.wlua_setcfuncfield(L, -2, "Press");
			LuaDLL.lua_pushcfunction(L, Drag);
			LuaDLL.wlua_setcfuncfield(L, -2, "Drag");
			LuaDLL.lua_pushcfunction(L, Scroll);
			LuaDLL.wlua_setcfuncfield(L, -2, "Scroll");
			// The finished table is handed over keyed by the UIDraggableCamera type, which is the
			// same key SetMtLink uses with GetClassTable.
			LuaStatic.RegisterClassTable(L, typeof(UIDraggableCamera));
			// Pops the table pushed by lua_newtable, leaving the stack as it was on entry.
			LuaDLL.lua_pop(L, 1);
			
		}

		
		/// <summary>
		/// Stack trace of this method: the class table is pushed, then the new metatable M, then
		/// the helper table T, then package and package.loaded.
		/// </summary>
		public static void SetMtLink(IntPtr L)
		{
			LuaDLL.setCurrentMtName("UIDraggableCamera_");
			LuaStatic.GetClassTable( L, typeof(UIDraggableCamera));
			// When a class metatable exists, it is pushed and then attached to the class table at
			// -2, which pops it again.
			if(LuaStatic.GetClassMetatable(L, typeof(UIDraggableCamera)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			
			// M carries a readable name and a __gc hook that routes collection of the Lua value to
			// LuaStatic.GameObjectGC.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIDraggableCamera");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			// Each pushvalue of -4 copies the next of the class table, M and T, because every push
			// shifts the indices by one. The stack becomes class, M, T, createcstable, class, M,
			// T.
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			// The call pops the function and its three arguments and keeps no results, leaving the
			// class table, M and T.
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Sets T as the metatable of M and pops T.
			LuaDLL.lua_setmetatable(L, -2);
			LuaDLL.lua_getglobal(L,"package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			// Index -3 is M here (the stack is class, M, package, loaded), so
			// package.loaded["UIDraggableCamera"] becomes M, not the class table.
			LuaDLL.lua_pushvalue(L, -3); 
			LuaDLL.lua_setfield(L, -2, "UIDraggableCamera");
			// The global UIDraggableCamera is set to M only when the mapper accepts the short
			// name.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDraggableCamera"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L,"UIDraggableCamera");
			}
			// Pushes another copy of M for RegisterUserdataMetatable, keyed by the component type.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIDraggableCamera));
			// Pops the five values left at this point: the class table, M, package, package.loaded
			// and the copy of M.
			LuaDLL.lua_pop(L, 5);
			
		}
		

	}

}
