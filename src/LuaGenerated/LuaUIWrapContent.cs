/*
 * Bridges UIWrapContent to Lua. Each static callback takes the target object from stack slot 1 and
 * any argument from slot 2, forwards to the matching UIWrapContent member, and returns how many
 * values it pushed. Register stores the five get_/set_ property pairs and the three methods in a
 * fresh table under those names and hands it to LuaStatic. SetMtLink later fetches that class
 * table, attaches metatables and publishes the Lua-facing table in package.loaded and optionally
 * as a global. Every callback raises a Lua error with a traceback for a missing object, and passes
 * any C# exception to wlua_error.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUIWrapContent
    {
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a C function under
        /// ahead-of-time compilation; Lua calls it with the object in slot 1 and reads the returned
        /// int as the number of results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_itemSize(IntPtr L)
        {
            try
            {
                // Funcs.GetObj resolves slot 1 to its C# object, and the as-cast also yields null
                // when that object is some other type, so both a missing object and a wrong
                // receiver take the nullobj path.
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer is pushed and the return value 1 tells Lua to take that single value
                // as the result.
                LuaDLL.lua_pushinteger(L, (System.Int32)self.itemSize);
                return 1;
            }
            catch(Exception e)
            {
                // Catching here keeps a C# exception from unwinding through the native Lua call;
                // wlua_error turns it into a Lua error and its result is returned unchanged.
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_itemSize(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The new value is in slot 2, after the object. By the Lua C API a nil or
                // non-numeric argument such as "abc" reads as 0, so set_itemSize(obj, "abc")
                // stores 0 instead of raising.
                self.itemSize = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                // Setters push nothing, so they report 0 results.
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cullContent(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushed as a real Lua boolean, so scripts see true or false rather than 1 or 0.
                LuaDLL.lua_pushboolean(L, (System.Boolean)self.cullContent);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cullContent(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // set_cullContent(obj, 0) stores true and set_cullContent(obj) stores false.
                self.cullContent = (System.Boolean)LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_minIndex(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // minIndex and maxIndex cross as Lua integers in both directions, the same way as
                // itemSize.
                LuaDLL.lua_pushinteger(L, (System.Int32)self.minIndex);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_minIndex(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As with itemSize, a missing or non-numeric second argument stores 0 here.
                self.minIndex = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maxIndex(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (System.Int32)self.maxIndex);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maxIndex(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // No check relates maxIndex to minIndex; whatever integer arrives is stored.
                self.maxIndex = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hideInactive(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, (System.Boolean)self.hideInactive);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_hideInactive(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same truthiness rule as cullContent: set_hideInactive(obj) with no value stores
                // false.
                self.hideInactive = (System.Boolean)LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        /// <summary>
        /// The three method wrappers read nothing past the object, push nothing and report 0
        /// results, so extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SortBasedOnScrollMovement(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.SortBasedOnScrollMovement();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SortAlphabetically(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.SortAlphabetically();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int WrapContent(IntPtr L)
        {
            try
            {
                UIWrapContent self = Funcs.GetObj(L, 1) as UIWrapContent;
                if(self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                self.WrapContent();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Called once per initialization phase; an unlisted phase value does nothing.
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIWrapContent));
                    break;
            }
        }
    
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIWrapContent_");
            LuaDLL.lua_newtable(L);
// Each pair pushes a callback and stores it in the table at index -2, the slot just under the
// function, leaving the table back on top. Property accessors get get_/set_ prefixed names while
// methods keep their C# names.
LuaDLL.lua_pushcfunction(L, get_itemSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_itemSize");
LuaDLL.lua_pushcfunction(L, set_itemSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_itemSize");
LuaDLL.lua_pushcfunction(L, get_cullContent);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cullContent");
LuaDLL.lua_pushcfunction(L, set_cullContent);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cullContent");
LuaDLL.lua_pushcfunction(L, get_minIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_minIndex");
LuaDLL.lua_pushcfunction(L, set_minIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_minIndex");
LuaDLL.lua_pushcfunction(L, get_maxIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxIndex");
LuaDLL.lua_pushcfunction(L, set_maxIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxIndex");
LuaDLL.lua_pushcfunction(L, get_hideInactive);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hideInactive");
LuaDLL.lua_pushcfunction(L, set_hideInactive);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_hideInactive");
LuaDLL.lua_pushcfunction(L, SortBasedOnScrollMovement);
            LuaDLL.wlua_setcfuncfield(L, -2, "SortBasedOnScrollMovement");
LuaDLL.lua_pushcfunction(L, SortAlphabetically);
            LuaDLL.wlua_setcfuncfield(L, -2, "SortAlphabetically");
LuaDLL.lua_pushcfunction(L, WrapContent);
            LuaDLL.wlua_setcfuncfield(L, -2, "WrapContent");

            // The finished table is handed to LuaStatic under the UIWrapContent type, and
            // SetMtLink asks for it again through GetClassTable; the pop then removes it so
            // Register ends at its starting stack height.
            LuaStatic.RegisterClassTable(L, typeof(UIWrapContent));
            LuaDLL.lua_pop(L, 1);
        }
    
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIWrapContent_");
            // The class table is now on top. If a metatable exists for the type, it is pushed and
            // lua_setmetatable pops it onto the class table; the offsets below assume only the
            // class table remains here.
            LuaStatic.GetClassTable(L, typeof(UIWrapContent));
            if(LuaStatic.GetClassMetatable(L, typeof(UIWrapContent)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

			// The second table gets the type name in its name field and LuaStatic.GameObjectGC as
			// __gc, which Lua calls when collecting a userdata whose metatable is this table.
			LuaDLL.lua_newtable(L);
			LuaDLL.lua_pushstring(L, "UIWrapContent");
			LuaDLL.lua_setfield(L, -2, "name");
			LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            
            // The stack becomes class table, name table, empty table, createcstable. Each
            // pushvalue(-4) copies the next of the three tables in order, so
            // createcstable(classTable, nameTable, emptyTable) runs in protected mode with no
            // results kept.
            LuaDLL.lua_newtable(L);    
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops the third table and makes it the metatable of the name table, leaving the class
            // table and the name table.
            LuaDLL.lua_setmetatable(L, -2);
			// Storing the name table in package.loaded under the type name makes
			// require("UIWrapContent") return it without searching for a file.
			LuaDLL.lua_getglobal(L, "package");
			LuaDLL.lua_getfield(L, -1, "loaded");
			LuaDLL.lua_pushvalue(L, -3);
			LuaDLL.lua_setfield(L, -2, "UIWrapContent");
			// The global is created only when the mapper accepts the short name; setglobal pops
			// its copy, so the stack depth is the same either way.
			if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIWrapContent"))
			{
		        LuaDLL.lua_pushvalue(L, -3);
		        LuaDLL.lua_setglobal(L, "UIWrapContent");
			}
			// This copy of the name table goes to RegisterUserdataMetatable. Pop 5 then clears
			// exactly the class table, name table, package, package.loaded and this copy, so
			// RegisterUserdataMetatable must leave the stack height unchanged.
			LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIWrapContent));
            LuaDLL.lua_pop(L, 5);
        }
    
        /// <summary>
        /// Holds the dictionary LuaStatic.objs referred to when this class was initialized, so it
        /// is the same shared instance, not a copy; readonly fixes the reference only, and the
        /// entries can still change.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
