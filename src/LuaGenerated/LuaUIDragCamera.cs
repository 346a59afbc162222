/*
 * Exposes the draggableCamera field of UIDragCamera to Lua through a getter and a setter that take
 * the component as slot 1 and raise a Lua error when that slot is not a UIDragCamera. The setter
 * reads the new value from slot 2, mapping nil to null. Initialize drives three setup phases.
 * Register stores a table of the two callbacks for the type, SetMtLink later builds and publishes
 * the Lua-facing table from it, and the name phase records the type with the string-to-type
 * mapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUIDragCamera
    {
		public static readonly Dictionary<long, object> objs = LuaStatic.objs;
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int get_draggableCamera(IntPtr L){

			try{
				UIDragCamera self=Funcs.GetObj(L,1) as UIDragCamera;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
                // A null field and a set field both go through AddGameObject2Lua, so exactly one
                // value is pushed either way and the getter returns 1.
                if (self.draggableCamera == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, self.draggableCamera);
                }
				return 1;
			}
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
		}
        
		[MonoPInvokeCallback(typeof(lua_CFunction))]
		public static int set_draggableCamera(IntPtr L){

			try{
				UIDragCamera self=Funcs.GetObj(L,1) as UIDragCamera;
				if (self == null)
				{
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L); return 1;
				}
				
				// Nil or a missing argument clears the reference; any other value must resolve to
				// a UIDraggableCamera, or the cast throws and the catch reports it as a Lua error.
				if(LuaDLL.lua_isnoneornil(L,2))
				{
					self.draggableCamera=null;
				}
				else
				{
					self.draggableCamera=(UIDraggableCamera)Funcs.GetObj(L,2);
				}
				// A setter leaves no results on the stack, hence 0.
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
					LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDragCamera));
					break;
			}
		}
		
		public static void Register(IntPtr L) {
			LuaDLL.setCurrentMtName("UIDragCamera_");
			LuaDLL.lua_newtable(L);
		
			LuaDLL.lua_pushcfunction(L, get_draggableCamera);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_draggableCamera");
		
			LuaDLL.lua_pushcfunction(L, set_draggableCamera);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_draggableCamera");
		
			LuaStatic.RegisterClassTable(L, typeof(UIDragCamera));
			LuaDLL.lua_pop(L, 1);
		}
		
		
		public static void SetMtLink(IntPtr L) {
			LuaDLL.setCurrentMtName("UIDragCamera_");
			// Follows the same stack sequence as the other wrappers: it attaches the class
			// metatable if one exists, builds the named table with __gc, links it through
			// createcstable, then publishes it and pops the five values.
			LuaStatic.GetClassTable(L, typeof(UIDragCamera));
			if (LuaStatic.GetClassMetatable(L, typeof(UIDragCamera))) {
				LuaDLL.lua_setmetatable(L, -2);
			}
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIDragCamera");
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
			LuaDLL.lua_setfield(L, -2, "UIDragCamera");
			if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDragCamera"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIDragCamera");
			}
			
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L, typeof(UIDragCamera));
			LuaDLL.lua_pop(L, 5);
		}
	}
}
