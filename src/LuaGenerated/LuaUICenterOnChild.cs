/*
 * Exposes the UICenterOnChild component to Lua. It does this with static C callbacks that read and
 * write two float fields, read the centered object, and call Recenter and CenterOn, each taking
 * the component as stack slot 1. Initialize runs three phases. Register stores a table of those
 * callbacks with LuaStatic under the type, and SetMtLink later fetches that class table by type
 * and builds the table Lua code sees, holding a name and a __gc entry. SetMtLink then publishes
 * that table in package.loaded and, when the short name is accepted, as a global. Managed
 * exceptions inside a callback become Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
    public class LuaUICenterOnChild
    {
		/// <summary>
		/// Refers to the same dictionary instance as LuaStatic.objs, so every wrapper exposing this
		/// field shares one map.
		/// </summary>
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_centeredObject(IntPtr L){

			try{
				// The as-cast yields null both when slot 1 holds nothing and when it holds another
				// type, and either case raises a Lua error with a traceback before the component
				// is touched.
				UICenterOnChild self=Funcs.GetObj(L,1) as UICenterOnChild;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
                // Both branches push exactly one value, which is why the getter reports 1 result.
                if (self.centeredObject == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, self.centeredObject);
                }
				return 1;
			}
            catch (Exception e)
            {
                // Any managed exception, including a failed cast, is turned into a Lua error here
                // so it does not cross back into the native runtime.
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_springStrength(IntPtr L){

			try{
				UICenterOnChild self=Funcs.GetObj(L,1) as UICenterOnChild;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				LuaDLL.lua_pushnumber(L,self.springStrength);
				return 1;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_springStrength(IntPtr L){

			try{
				UICenterOnChild self=Funcs.GetObj(L,1) as UICenterOnChild;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				// lua_tonumber yields 0 for a value it cannot convert, so passing a table sets the
				// strength to 0; the double is narrowed to float. Setters push nothing and return
				// 0.
				self.springStrength=(float) LuaDLL.lua_tonumber(L,2);
				return 0;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_nextPageThreshold(IntPtr L){

			try{
				UICenterOnChild self=Funcs.GetObj(L,1) as UICenterOnChild;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				LuaDLL.lua_pushnumber(L,self.nextPageThreshold);
				return 1;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_nextPageThreshold(IntPtr L){

			try{
				UICenterOnChild self=Funcs.GetObj(L,1) as UICenterOnChild;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				self.nextPageThreshold=(float) LuaDLL.lua_tonumber(L,2);
				return 0;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int Recenter(IntPtr L){

			try{
				UICenterOnChild self=Funcs.GetObj(L,1) as UICenterOnChild;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				self.Recenter();
				return 0;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int CenterOn(IntPtr L){

			try{
				UICenterOnChild self=Funcs.GetObj(L,1) as UICenterOnChild;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				Transform arg0=null;
				// A nil or absent second argument is passed on as a null target; any other value
				// must resolve to a Transform, or the cast throws and the catch reports it.
				if (LuaDLL.lua_isnoneornil(L,2))
				{
					arg0=null;
				}
				else
				{
					arg0=(Transform)Funcs.GetObj(L,2);
				}
				
				self.CenterOn(arg0);
				return 0;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
		/// <summary>
		/// SetMtLink reads back the class table that Register stored for this type, so LUA_REGISTER
		/// must precede LUA_SET_MTLINK on the same state; LUA_ADD_TYPE_NAME only records the type
		/// with the name mapper.
		/// </summary>
		public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UICenterOnChild));
					break;
			}
		}
		
		public static void Register(IntPtr L) {
			LuaDLL.setCurrentMtName("UICenterOnChild_");
			// Every wlua_setcfuncfield below targets index -2 because the function just pushed
			// sits above this table.
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushcfunction(L, get_centeredObject);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_centeredObject");
		
			LuaDLL.lua_pushcfunction(L, get_springStrength);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_springStrength");
		
			LuaDLL.lua_pushcfunction(L, set_springStrength);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_springStrength");
		
			LuaDLL.lua_pushcfunction(L, get_nextPageThreshold);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_nextPageThreshold");
		
			LuaDLL.lua_pushcfunction(L, set_nextPageThreshold);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_nextPageThreshold");
		
			LuaDLL.lua_pushcfunction(L, Recenter);
			LuaDLL.wlua_setcfuncfield(L, -2, "Recenter");
		
			LuaDLL.lua_pushcfunction(L, CenterOn);
			LuaDLL.wlua_setcfuncfield(L, -2, "CenterOn");
		
			// Hands the filled table to LuaStatic under this type; the pop then removes it from
			// the stack.
			LuaStatic.RegisterClassTable(L, typeof(UICenterOnChild));
			LuaDLL.lua_pop(L, 1);
		}
		
		
		public static void SetMtLink(IntPtr L) {
			LuaDLL.setCurrentMtName("UICenterOnChild_");
			LuaStatic.GetClassTable(L, typeof(UICenterOnChild));
			// When a class metatable exists it is pushed and attached to the class table;
			// otherwise the class table keeps none.
			if (LuaStatic.GetClassMetatable(L, typeof(UICenterOnChild))) {
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UICenterOnChild");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			LuaDLL.lua_newtable(L);
			// The three -4 copies pass the class table, the name/__gc table and the new empty
			// table to createcstable, since each push moves the same offset one slot deeper; the
			// call consumes the function and copies, and the empty table becomes the metatable of
			// the name/__gc table.
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			
			// Set in package.loaded under the type name in every case, so require finds it even
			// when no global is created below.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UICenterOnChild");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UICenterOnChild"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UICenterOnChild");
			}
			
			// A fresh copy of the exposed table is passed to RegisterUserdataMetatable; the pop of
			// 5 matches the values this method has on the stack here: class table, exposed table,
			// package, loaded and the copy.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UICenterOnChild));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
