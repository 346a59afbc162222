/*
 * Gives Lua access to the tweenTarget, hover, pressed and duration members of a UIButtonRotation
 * component through static getter and setter callbacks. Each callback reads the component at stack
 * index 1, and each setter reads its value at index 2. Initialize runs one of three passes:
 * registering the callback table, linking it to a module table published through package.loaded
 * and possibly a global, or recording the type name with LuaStringToTypeMapper. Every callback
 * converts a thrown exception into a Lua error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUIButtonRotation
    {
        /// <summary>
        /// Shares the single dictionary instance held by LuaStatic.objs, because Dictionary is a
        /// reference type.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        private static lua_CFunction tweenTargetGetter;
        private static lua_CFunction tweenTargetSetter;
        private static lua_CFunction hoverGetter;
        private static lua_CFunction hoverSetter;
        private static lua_CFunction pressedGetter;
        private static lua_CFunction pressedSetter;
        private static lua_CFunction durationGetter;
        private static lua_CFunction durationSetter;
        private static lua_CFunction gcFunction;
        
        public LuaUIButtonRotation()
		{
			
		}

        /// <summary>
        /// Getter for tweenTarget; it returns 1, the count of values handed back to Lua. The
        /// attribute lets native Lua call this static method on ahead-of-time compiled Mono
        /// targets.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_tweenTarget(System.IntPtr L)
        {
            try{
                // Anything at index 1 that is not a UIButtonRotation becomes null here, and the
                // call then raises a Lua error with a "nullobj call" traceback.
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// A null target is still passed to AddGameObject2Lua as an explicit null, so the
				// method keeps reporting exactly one result.
				if(v.tweenTarget == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
				else
				{
            	    LuaStatic.AddGameObject2Lua(L, v.tweenTarget);
				}
            	return 1;
			}
            catch(Exception e)
            {
                // The exception is turned into a Lua error by wlua_error and its value returned,
                // keeping managed exceptions out of the native call.
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        /// <summary>
        /// Setter for tweenTarget; it returns 0 since no value is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_tweenTarget(System.IntPtr L)
        {
            try{
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                if(!LuaDLL.lua_isnoneornil(L, 2)) // element #1 is not null
                {
    				// An object that is not a Transform makes this cast throw
    				// InvalidCastException, which ends up as a Lua error through the catch; a nil
    				// or omitted value takes the null branch instead.
    				v.tweenTarget = (UnityEngine.Transform)Funcs.GetObj(L,2);
    			}
                else
                {
                   v.tweenTarget = null;
                }            
				return 0;
			}
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hover(System.IntPtr L)
        {
            try{
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// The vector is written as the one result that the return of 1 reports.
				LuaStatic.WriteVector3ToLua(L,v.hover);
            	return 1;
			}
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_hover(System.IntPtr L)
        {
            try{
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                // The default is overwritten by ReadVector3FromLua, so that helper alone decides
                // how argument 2 is turned into a Vector3.
                UnityEngine.Vector3 p0=default(UnityEngine.Vector3);
                p0=LuaStatic.ReadVector3FromLua(L,2);
				v.hover = p0;
				return 0;
			}
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pressed(System.IntPtr L)
        {
            try{
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				LuaStatic.WriteVector3ToLua(L,v.pressed);
            	return 1;
			}
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_pressed(System.IntPtr L)
        {
            try{
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                UnityEngine.Vector3 p0=default(UnityEngine.Vector3);
                p0=LuaStatic.ReadVector3FromLua(L,2);
				v.pressed = p0;
				return 0;
			}
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_duration(System.IntPtr L)
        {
            try{
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
				// Pushes the float as a Lua number; a duration of 0.5f is read in Lua as 0.5.
				LuaDLL.lua_pushnumber(L, v.duration);
				return 1;
			}
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_duration(System.IntPtr L)
        {
            try{
                UIButtonRotation v = Funcs.GetObj(L, 1) as UIButtonRotation;
                if (v == null)
                {
					LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
				}
                // The double from lua_tonumber is narrowed to float: 0.5 survives exactly, while
                // 0.1 becomes the nearest float. Under standard Lua rules, a value that is not a
                // number reads as 0.
                float p0=(float)LuaDLL.lua_tonumber(L, 2);
				v.duration = p0;
				return 0;
			}
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
		
        /// <summary>
        /// The LUA_REGISTER pass must come before LUA_SET_MTLINK, because SetMtLink fetches the
        /// class table that Register stored. Pass values not listed fall through the switch without
        /// effect.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
			switch (initializeType)
			{
				case LuaInitializeType.LUA_REGISTER:
					// Register all function wrappers of this class to L here
					Register(L);
					break;
				case LuaInitializeType.LUA_SET_MTLINK:
					// Link "MetaTable" of specific class
					SetMtLink(L);
					break;
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIButtonRotation));
					break;
			}
        }

		public static void Register(System.IntPtr L)
		{
			// Set wrapper class namespace (Important!!)
			LuaDLL.setCurrentMtName("UIButtonRotation_");
			// Create new table
			LuaDLL.lua_newtable(L);
			// Register functions
			LuaDLL.lua_pushcfunction(L, get_tweenTarget);
			// The target is -2 because the function just pushed is at -1, directly above the new
			// table.
			LuaDLL.wlua_setcfuncfield(L, -2, "get_tweenTarget");
			LuaDLL.lua_pushcfunction(L, set_tweenTarget);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_tweenTarget");
			LuaDLL.lua_pushcfunction(L, get_hover);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_hover");
			LuaDLL.lua_pushcfunction(L, set_hover);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_hover");
			LuaDLL.lua_pushcfunction(L, get_pressed);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_pressed");
			LuaDLL.lua_pushcfunction(L, set_pressed);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_pressed");
			LuaDLL.lua_pushcfunction(L, get_duration);
			LuaDLL.wlua_setcfuncfield(L, -2, "get_duration");
			LuaDLL.lua_pushcfunction(L, set_duration);
			LuaDLL.wlua_setcfuncfield(L, -2, "set_duration");
			// RegisterClassTable receives the table while it is on top. The following pop drops
			// that table, which restores the stack provided each field setter has consumed its
			// function.
			LuaStatic.RegisterClassTable(L, typeof(UIButtonRotation));
			// Pop pushed functions
            LuaDLL.lua_pop(L, 1);
		}

		public static void SetMtLink(System.IntPtr L)
		{
			// Set wrapper class namespace (Important!!)
			LuaDLL.setCurrentMtName("UIButtonRotation_");
			// Get metatable for class
			LuaStatic.GetClassTable(L, typeof(UIButtonRotation));
			// If a class metatable exists, it is pushed and then popped onto the class table at
			// -2; otherwise the class table is left unchanged.
			if (LuaStatic.GetClassMetatable(L, typeof(UIButtonRotation)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}
			// Set global variable and clean stack
			LuaDLL.lua_newtable(L);  
			// The stack now holds the class table and a new module table T, which gets the type
			// name and, through GameObjectGC, a __gc entry.
			LuaDLL.lua_pushstring(L, "UIButtonRotation");
			LuaDLL.lua_setfield(L, -2, "name");  
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			LuaDLL.lua_newtable(L);
			// createcstable must be defined as a Lua global beforehand. After each push the value
			// four below the top is the next of the class table, T and the new table M, so the
			// call becomes createcstable(classTable, T, M) with results discarded.
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pushvalue(L, -4);
			LuaDLL.lua_pcall(L, 3, 0, 0);
			// Pops M and sets it as T's metatable, so the class table and T remain.
			LuaDLL.lua_setmetatable(L, -2);			
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
			// With the class table, T, package and package.loaded on the stack, -3 is T,
			// registered as package.loaded.UIButtonRotation.
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIButtonRotation");
            // The global name is bound only when the mapper reports it as a valid short name;
            // otherwise T is reached through package.loaded alone.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIButtonRotation")) {
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "UIButtonRotation");
			}
            // Pushes another copy of T for RegisterUserdataMetatable. The pop of 5 afterwards
            // covers the class table, T, package, package.loaded and this copy.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIButtonRotation));
            // Pop package.loaded
            LuaDLL.lua_pop(L, 5);
		}
	}
}
