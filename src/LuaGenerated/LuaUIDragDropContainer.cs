/*
 * Exposes the reparentTarget Transform of UIDragDropContainer to Lua as a getter and a setter,
 * each resolving the component from slot 1 and raising a Lua error with a traceback when it is
 * missing or of another type. Register collects both callbacks in a table stored under the type.
 * SetMtLink, which relies on that stored table, builds the Lua-facing table and places it in
 * package.loaded and, when the mapper accepts the short name, in a global. Exceptions in either
 * callback are reported through wlua_error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
    public class LuaUIDragDropContainer
    {
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_reparentTarget(IntPtr L){

			try{
				UIDragDropContainer self=Funcs.GetObj(L,1) as UIDragDropContainer;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
                // Each branch pushes one value through AddGameObject2Lua, so the getter always
                // reports a single result.
                if (self.reparentTarget == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, self.reparentTarget);
                }
				return 1;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_reparentTarget(IntPtr L){

			try{
				UIDragDropContainer self=Funcs.GetObj(L,1) as UIDragDropContainer;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				// Passing nil or omitting the argument detaches the target; any other value must
				// resolve to a Transform, otherwise the cast fails and the catch converts the
				// exception into a Lua error.
				if(LuaDLL.lua_isnoneornil(L,2))
				{
					self.reparentTarget=null;
				}
				else
				{
					self.reparentTarget=(Transform)Funcs.GetObj(L,2);
				}
				return 0;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDragDropContainer));
					break;
			}
		}
		
		/// <summary>
		/// The pop at the end removes the callback table once LuaStatic has it, so this method
		/// leaves the stack as it found it.
		/// </summary>
		public static void Register(IntPtr L) {
			LuaDLL.setCurrentMtName("UIDragDropContainer_");
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushcfunction(L, get_reparentTarget);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_reparentTarget");
		
			LuaDLL.lua_pushcfunction(L, set_reparentTarget);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_reparentTarget");
		
			LuaStatic.RegisterClassTable(L, typeof(UIDragDropContainer));
			LuaDLL.lua_pop(L, 1);
		}
		
		
		public static void SetMtLink(IntPtr L) {
			LuaDLL.setCurrentMtName("UIDragDropContainer_");
			LuaStatic.GetClassTable(L, typeof(UIDragDropContainer));
			if (LuaStatic.GetClassMetatable(L, typeof(UIDragDropContainer))) {
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIDragDropContainer");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			LuaDLL.lua_setmetatable(L, -2);
			
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIDragDropContainer");
			// Only when the short name is accepted is a global created; the package.loaded entry
			// set just above exists regardless.
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDragDropContainer"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIDragDropContainer");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIDragDropContainer));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
