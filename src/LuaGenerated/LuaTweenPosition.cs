/*
 * Exposes the TweenPosition type to Lua as a set of static C callbacks. Initialize is called once
 * per setup phase and dispatches to one of three steps. Register builds the method table and hands
 * it to LuaStatic.RegisterClassTable. SetMtLink fetches that class table back, attaches
 * metatables, and publishes a companion table in package.loaded and optionally as a global. The
 * third step records the type name. The instance callbacks take the TweenPosition from stack slot
 * 1, while the static Begin pair take plain arguments. Each callback converts the remaining slots,
 * touches one member, and returns how many values it pushed. Failures, whether a missing instance
 * or a .NET exception, are turned into Lua errors.
 */
namespace LuaGenerated
{
    using System;
    using System.Collections.Generic;
	using LuaInterface;
	
    public class LuaTweenPosition
    {
        #region register
        /// <summary>
        /// Other LuaInitializeType values fall through the switch and do nothing. SetMtLink looks
        /// up the class table by the same type that Register passed to RegisterClassTable, so the
        /// register phase has to run for this type first.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch ( initializeType )
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenPosition));
                    break;
            }
        }


        public static void Register(IntPtr L)
        {
            // SetMtLink sets the same current metatable name, so renaming it means changing both
            // places.
            LuaDLL.setCurrentMtName("TweenPosition_");
			LuaDLL.lua_newtable(L);
			
            // Each function is pushed on top of the new table, which is why the table is addressed
            // as -2 when the field is stored. The string keys are the names Lua code calls, so
            // changing a key breaks its callers.
            LuaDLL.lua_pushcfunction(L, get_cachedTransform);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedTransform");
            LuaDLL.lua_pushcfunction(L, set_cachedTransform);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cachedTransform");
            LuaDLL.lua_pushcfunction(L, get_position);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_position");
            LuaDLL.lua_pushcfunction(L, set_position);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_position");
            LuaDLL.lua_pushcfunction(L, get_value);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
            LuaDLL.lua_pushcfunction(L, set_value);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
            LuaDLL.lua_pushcfunction(L, get_from);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_from");
            LuaDLL.lua_pushcfunction(L, set_from);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_from");
            LuaDLL.lua_pushcfunction(L, get_to);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_to");
            LuaDLL.lua_pushcfunction(L, set_to);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_to");
            LuaDLL.lua_pushcfunction(L, get_worldSpace);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_worldSpace");
            LuaDLL.lua_pushcfunction(L, set_worldSpace);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_worldSpace");
            LuaDLL.lua_pushcfunction(L, Begin);
            LuaDLL.wlua_setcfuncfield(L, -2, "Begin");
            // The four-argument overload of TweenPosition.Begin gets its own key, since one table
            // key holds one function.
            LuaDLL.lua_pushcfunction(L, Begin_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Begin_2");
            LuaDLL.lua_pushcfunction(L, SetStartToCurrentValue);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetStartToCurrentValue");
            LuaDLL.lua_pushcfunction(L, SetEndToCurrentValue);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetEndToCurrentValue");
			// The method table is still on the stack while it is registered. The pop afterwards
			// removes it and restores the entry depth, provided RegisterClassTable leaves the
			// stack as it found it.
			LuaStatic.RegisterClassTable(L,typeof(TweenPosition));
            LuaDLL.lua_pop(L,1);
        }
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TweenPosition_");
					// The class table fetched here is the base of this function's stack work, and
					// every later negative index is counted from it. If a class metatable is
					// found, lua_setmetatable at -2 pops it and attaches it to the class table.
					LuaStatic.GetClassTable(L, typeof(TweenPosition));
			// set metatable
			if (LuaStatic.GetClassMetatable(L, typeof(TweenPosition)))
			{
				LuaDLL.lua_setmetatable(L, -2);
			}

			// newTable fixMetatable
			LuaDLL.lua_newtable(L);

			// The stack is now the class table and the companion table, so name and __gc are
			// stored in the companion at -2.
			LuaDLL.lua_pushstring(L, "TweenPosition");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
			LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
			// A third table and createcstable are pushed. Each pushvalue -4 then copies the next
			// of the three tables, so the call receives the class table, the companion and the
			// third table in that order.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L,"createcstable");
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			LuaDLL.lua_pushvalue(L,-4);
			// The call removes the function and its three arguments and asks for no results,
			// leaving the three tables in place.
			LuaDLL.lua_pcall(L,3,0,0);
			// The third table becomes the companion's metatable and is popped, leaving the class
			// table and the companion.
			LuaDLL.lua_setmetatable(L, -2);
			

			//fix package.loaded
			LuaDLL.lua_getglobal(L,"package");
			// The stack is now the class table, the companion, package and package.loaded. The
			// pushvalue -3 copies the companion, so a plain Lua require of TweenPosition returns
			// the companion rather than the class table.
			LuaDLL.lua_getfield(L,-1,"loaded");
			LuaDLL.lua_pushvalue(L,-3);
			LuaDLL.lua_setfield(L,-2,"TweenPosition");

			// The global is set only when the mapper accepts the short name; otherwise Lua reaches
			// the companion only through package.loaded. setglobal pops the copy, so the stack
			// depth stays the same.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenPosition"))
			{
				LuaDLL.lua_pushvalue(L,-3);
				LuaDLL.lua_setglobal(L,"TweenPosition");
			}

			// Another copy of the companion is pushed for RegisterUserdataMetatable. The pop of 5
			// assumes that copy is still there, with the class table, the companion, package and
			// package.loaded beneath it.
			LuaDLL.lua_pushvalue(L, -3);
			LuaStatic.RegisterUserdataMetatable(L,typeof(TweenPosition));
            LuaDLL.lua_pop(L,5);
        }

		public static readonly Dictionary<long, object> objs=LuaStatic.objs;

        #endregion

        #region property
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cachedTransform(IntPtr L)
        {
            try
            {

                // The as cast yields null both when slot 1 holds nothing usable and when it holds
                // another type, so either case ends in the nullobj error.
                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }

				// Unity's null comparison is also true for a destroyed Transform, so Lua gets the
				// same result for a destroyed transform as for an unset one.
				if(o.cachedTransform==null)
				{
					LuaStatic.AddGameObject2Lua(L,null);
				}
				else
				{
					LuaStatic.AddGameObject2Lua(L,o.cachedTransform);
				}
				// The return count tells Lua how many pushed values are results: getters push one
				// and setters none.
				return 1;
            }
            catch (Exception e)
            {
                // Any .NET exception is passed to wlua_error and its return value is handed back,
                // so the exception does not propagate into the native Lua caller.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cachedTransform(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }

				// A missing or nil second argument clears the field. Any other value goes through
				// an explicit cast, so an object that is not a Transform throws
				// InvalidCastException, which is reported through the catch.
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
				o.cachedTransform=(UnityEngine.Transform)Funcs.GetObj(L, 2);
				}
				else
				{
					o.cachedTransform=null;
				}
			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_position(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
                // Vector3 is a struct, so Lua receives the current values. Changing them on the
                // Lua side does not affect the tween until set_position is called.
                LuaStatic.WriteVector3ToLua(L, o.position);
			
		        return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_position(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
UnityEngine.Vector3 v;
// The whole vector is replaced and no per-component setter is registered. To change only x, Lua
// code must read the vector, edit it and write all three components back.
v=LuaStatic.ReadVector3FromLua(L,2);

				o.position=v;
			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_value(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
                LuaStatic.WriteVector3ToLua(L, o.value);
			
		        return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_value(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
UnityEngine.Vector3 v;
v=LuaStatic.ReadVector3FromLua(L,2);

				o.value=v;
			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_from(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
                // The same copy rule as in get_position applies, so editing the returned start
                // vector in Lua needs set_from to take effect.
                LuaStatic.WriteVector3ToLua(L, o.from);
			
		        return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_from(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
UnityEngine.Vector3 v;
v=LuaStatic.ReadVector3FromLua(L,2);

				o.from=v;
			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_to(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
                // The end vector is copied out as well, and set_to is the only way to write it
                // back.
                LuaStatic.WriteVector3ToLua(L, o.to);
			
		        return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_to(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
UnityEngine.Vector3 v;
v=LuaStatic.ReadVector3FromLua(L,2);

				o.to=v;
			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_worldSpace(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
				// The bool maps directly to a Lua boolean, so a comparison in Lua needs no
				// conversion.
				LuaDLL.lua_pushboolean(L,o.worldSpace);
			
		        return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_worldSpace(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
				// lua_toboolean follows Lua truth. nil, false or a missing argument give false,
				// and every other value, including 0, gives true, so set_worldSpace(t, 0) turns
				// world space on.
				o.worldSpace=LuaDLL.lua_toboolean(L,2);
			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        #endregion

        #region static class method
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Begin(IntPtr L)
        {
            try
            {
UnityEngine.GameObject a1;
            // Slot 1 is optional: none or nil passes a null GameObject to TweenPosition.Begin, and
            // that method decides how null is handled.
            if(LuaDLL.lua_isnoneornil(L,1))
			{
				a1=null;
			}
			else
			{
				
				a1=(UnityEngine.GameObject)Funcs.GetObj(L,1);
			}

float a2;
            // lua_tonumber converts numeric strings, so "0.5" becomes 0.5, and gives 0 for
            // anything else, including a missing duration. The double is then narrowed to float.
            a2=(float)LuaDLL.lua_tonumber(L,2);
UnityEngine.Vector3 a3;
UnityEngine.Vector3 revfloat_n3;
revfloat_n3=LuaStatic.ReadVector3FromLua(L,3);

a3=revfloat_n3;

// The result goes through AddGameObject2Lua in both branches, with null passed explicitly when
// Begin returned nothing.
TweenPosition o=TweenPosition.Begin(a1,a2,a3);
		if(o==null)
		{
			LuaStatic.AddGameObject2Lua(L,null);
		}
		else
		{
			LuaStatic.AddGameObject2Lua(L,o);
		}
		return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Begin_2(IntPtr L)
        {
            try
            {
UnityEngine.GameObject a1;
            if(LuaDLL.lua_isnoneornil(L,1))
			{
				a1=null;
			}
			else
			{
				
				a1=(UnityEngine.GameObject)Funcs.GetObj(L,1);
			}

float a2;
            a2=(float)LuaDLL.lua_tonumber(L,2);
UnityEngine.Vector3 a3;
UnityEngine.Vector3 revfloat_n3;
revfloat_n3=LuaStatic.ReadVector3FromLua(L,3);

a3=revfloat_n3;

bool a4;
	// A missing fourth argument reads as false, the same as an explicit false.
	a4=LuaDLL.lua_toboolean(L,4);

TweenPosition o=TweenPosition.Begin(a1,a2,a3,a4);
		if(o==null)
		{
			LuaStatic.AddGameObject2Lua(L,null);
		}
		else
		{
			LuaStatic.AddGameObject2Lua(L,o);
		}
		return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        #endregion

        #region method
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetStartToCurrentValue(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
			
                // The call pushes nothing, so Lua sees no return value.
                o.SetStartToCurrentValue();			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetEndToCurrentValue(IntPtr L)
        {
            try
            {

                TweenPosition o = Funcs.GetObj(L, 1) as TweenPosition;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
					LuaDLL.lua_error(L);
					return 1;
                }
			
                // This works the same as SetStartToCurrentValue but targets the end value, and it
                // also returns no values to Lua.
                o.SetEndToCurrentValue();			
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
		#endregion
    }
}
