/*
 * Exposes BMSymbol to Lua through static callbacks. Each callback takes the object from stack slot
 * 1, reads or writes one field or calls one method, and returns how many values it pushed.
 * Register puts these callbacks in a table, each stored under its own C# name, and hands that
 * table to LuaStatic. SetMtLink later fetches the table by type, attaches metatables, and
 * publishes a module table in package.loaded and, optionally, as a global. Initialize is the
 * single entry point and picks the step from the phase it is given.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaBMSymbol
    {
		/// <summary>
		/// Because Dictionary is a reference type, this field refers to the same dictionary
		/// instance as LuaStatic.objs.
		/// </summary>
		public static readonly Dictionary<Int64, object> objs = LuaStatic.objs;

            [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sequence(IntPtr L)
        {
            try
            {
                // Slot 1 is the receiver. The as cast turns both a missing object and an object of
                // another type into null, so both go to the nullobj branch instead of throwing.
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    // A missing or wrong-typed receiver is reported through LuaStatic.traceback
                    // and then raised with lua_error, rather than handed back to Lua as a nil
                    // result.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				// Every callback's return value is the number of results it left on the Lua stack:
				// getters push one value and return 1, and setters push nothing and return 0.
				LuaDLL.lua_pushstring(L, obj.sequence);
				return 1;
			}
			catch(Exception e)
			{
				// A managed exception raised inside the try is turned into a Lua error by
				// wlua_error, and its result is returned, so the exception does not propagate out
				// of the callback.
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sequence(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				// The new text is read from slot 2, so the object comes first and the value
				// second.
				obj.sequence  = LuaDLL.lua_tostring(L, 2);
                return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_spriteName(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				LuaDLL.lua_pushstring(L, obj.spriteName);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_spriteName(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				obj.spriteName  = LuaDLL.lua_tostring(L, 2);
                return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_length(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				// length, offsetX, offsetY, width, height and advance are registered with getters
				// only, so Lua can read them through this binding but not assign them.
				LuaDLL.lua_pushinteger(L, obj.length);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_offsetX(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				LuaDLL.lua_pushinteger(L, obj.offsetX);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_offsetY(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				LuaDLL.lua_pushinteger(L, obj.offsetY);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_width(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				LuaDLL.lua_pushinteger(L, obj.width);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_height(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				LuaDLL.lua_pushinteger(L, obj.height);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_advance(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				LuaDLL.lua_pushinteger(L, obj.advance);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_uvRect(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				// WriteRectToLua converts the Rect, and the value it pushes is the single result
				// this getter reports.
				LuaStatic.WriteRectToLua(L, obj.uvRect);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MarkAsChanged(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				obj.MarkAsChanged();
				return 0;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Validate(IntPtr L)
        {
            try
            {
                BMSymbol obj = Funcs.GetObj(L, 1) as BMSymbol;
                if(obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
				UIAtlas _atlas;
				// The atlas argument is optional: when slot 2 is absent or nil, Validate receives
				// null.
				if(!LuaDLL.lua_isnoneornil(L, 2))
				{
					// Unlike the receiver, the atlas uses a direct cast. An object of another type
					// throws InvalidCastException, which the catch turns into a Lua error, while a
					// null from GetObj passes through as null.
					_atlas = (UIAtlas)Funcs.GetObj(L, 2);
					
				}
				else
				{
					_atlas = null;
				}
				bool o = obj.Validate(_atlas);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			catch(Exception e)
			{
				return LuaDLL.wlua_error(L, e);
			}
        }


        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Only these three phases do anything, and any other LuaInitializeType value leaves
            // the switch without effect. SetMtLink looks the class table up by the BMSymbol type,
            // the same key Register hands it over with, so the REGISTER phase has to run first.
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;

                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
					
				case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(BMSymbol)); 
					break;
            }
        }
        public static void Register(IntPtr L)
        {
			
            LuaDLL.setCurrentMtName("BMSymbol_");
            
            // The new table sits at the top of the stack, so each function is pushed above it at
            // -1 with the table at -2 when wlua_setcfuncfield stores it. Lua code therefore uses
            // the C# names, such as get_sequence.
            LuaDLL.lua_newtable(L);
			
            LuaDLL.lua_pushcfunction(L, get_sequence);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sequence");
			
            LuaDLL.lua_pushcfunction(L, set_sequence);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sequence");
			
            LuaDLL.lua_pushcfunction(L, get_spriteName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_spriteName");
			
            LuaDLL.lua_pushcfunction(L, set_spriteName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_spriteName");
			
            LuaDLL.lua_pushcfunction(L, get_length);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_length");
			
            LuaDLL.lua_pushcfunction(L, get_offsetX);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_offsetX");
			
            LuaDLL.lua_pushcfunction(L, get_offsetY);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_offsetY");
			
            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");
			
            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
			
            LuaDLL.lua_pushcfunction(L, get_advance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_advance");
			
            LuaDLL.lua_pushcfunction(L, get_uvRect);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_uvRect");
			
            LuaDLL.lua_pushcfunction(L, MarkAsChanged);
            LuaDLL.wlua_setcfuncfield(L, -2, "MarkAsChanged");
			
            LuaDLL.lua_pushcfunction(L, Validate);
            LuaDLL.wlua_setcfuncfield(L, -2, "Validate");
			
			LuaStatic.RegisterClassTable(L, typeof(BMSymbol));
			
            // Removes the one table this method pushed.
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("BMSymbol_");
            
            // Fetches the class table that Register stored. When GetClassMetatable finds a
            // metatable for the type, it is attached to the class table at -2.
            LuaStatic.GetClassTable(L, typeof(BMSymbol));
            
            if(LuaStatic.GetClassMetatable(L, typeof(BMSymbol)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            // This table receives name = "BMSymbol" and GameObjectGC as its __gc handler.
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushstring(L, "BMSymbol");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

			// The stack is now class table, named table, empty table, createcstable. Each
			// pushvalue(L, -4) reaches past the function and the copies already pushed, so
			// createcstable is called with the class table, the named table and the empty table,
			// in that order. pcall with 3 arguments and 0 results consumes the function and its
			// arguments.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_getglobal(L, "createcstable");
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pushvalue(L,  -4);
			LuaDLL.lua_pcall(L, 3,0,0);
			
			// The empty table, now back on top, becomes the metatable of the named table below it
			// and is popped, leaving the class table and the named table.
			LuaDLL.lua_setmetatable(L, -2);
			
			// pushvalue(L, -3) skips package and loaded to reach the named table, so
			// package.loaded.BMSymbol is that table and require("BMSymbol") returns it.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "BMSymbol");
			
			// The global is set only when the mapper accepts the short name; otherwise scripts
			// reach the table through require.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("BMSymbol"))
			{
				LuaDLL.lua_pushvalue(L, -3);
				LuaDLL.lua_setglobal(L, "BMSymbol");
			}
            // Another copy of the named table is left on top for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);

			LuaStatic.RegisterUserdataMetatable(L, typeof(BMSymbol));
			
            // Five values remain: the class table, the named table, package, package.loaded and
            // that copy, so popping five returns the stack to its starting depth.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
