/*
 * Bridges TweenColor to Lua with wrapped C functions that read a receiver or arguments from the
 * Lua stack, call the tween and push any result. The color, value, from and to members are
 * UnityEngine.Color structs, so getters box them for AddGameObject2Lua and setters unbox whatever
 * Funcs.GetObj returns for slot 2, with nil or a missing argument mapped to the all-zero default
 * Color. Static Begin takes a GameObject, a number and a Color. Initialize runs the register,
 * metatable-link and type-name passes: Register fills the function table for RegisterClassTable,
 * and SetMtLink wires up metatables, package.loaded and an optional global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;
namespace LuaGenerated
{
    public class LuaTweenColor
    {
        /// <summary>
        /// Points at the same dictionary object as LuaStatic.objs rather than a separate one.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        
        /// <summary>
        /// Native Lua calls this as a lua_CFunction; the returned 1 tells Lua that one pushed value
        /// is the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_color(IntPtr L)
        {
            try{
                
                // Anything in slot 1 other than a TweenColor, nil included, leaves self null and
                // is raised as a "nullobj call" error with a traceback.
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // Casting the Color to object boxes a copy, so the value handed to Lua is a
                // snapshot; changing it does not alter the tween until it is written back with
                // set_color.
                LuaStatic.AddGameObject2Lua(L,(System.Object)self.color);
                return 1;
            }
            catch(Exception e)
            {
                // Managed exceptions, such as a failed unbox in a setter, go through wlua_error
                // and come out as Lua errors.
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_color(IntPtr L)
        {
            
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // nil or an absent second argument is treated as an explicit reset rather than an
                // error.
                if (LuaDLL.lua_isnoneornil(L, 2))
                {
                // default(Color) has every component zero, so t:set_color(nil) leaves r, g, b and
                // a all at 0, fully transparent black.
                self.color = default(UnityEngine.Color);
                }
                else
                {
                    // This is an unbox: it throws InvalidCastException when GetObj returns
                    // something other than a boxed Color, and NullReferenceException when it
                    // returns null for a non-nil value; both end in the catch below.
                    self.color = (UnityEngine.Color )(Funcs.GetObj(L, 2));
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_value(IntPtr L)
        {
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // Like get_color, value is boxed on each call, so repeated reads give separate
                // copies.
                LuaStatic.AddGameObject2Lua(L,(System.Object)self.value);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_value(IntPtr L)
        {
            
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // value follows the same nil-to-default and unbox rules as color.
                if (LuaDLL.lua_isnoneornil(L, 2))
                {
                self.value = default(UnityEngine.Color);
                }
                else
                {
                    self.value = (UnityEngine.Color )(Funcs.GetObj(L, 2));
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_from(IntPtr L)
        {
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // from is pushed as a boxed copy, the same as the other Color getters.
                LuaStatic.AddGameObject2Lua(L,(System.Object)self.from);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_from(IntPtr L)
        {
            
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // Passing nil for from resets it to the zero Color rather than leaving it
                // unchanged.
                if (LuaDLL.lua_isnoneornil(L, 2))
                {
                self.from = default(UnityEngine.Color);
                }
                else
                {
                    self.from = (UnityEngine.Color )(Funcs.GetObj(L, 2));
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_to(IntPtr L)
        {
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // to is pushed as a boxed copy, the same as the other Color getters.
                LuaStatic.AddGameObject2Lua(L,(System.Object)self.to);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_to(IntPtr L)
        {
            
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                if (LuaDLL.lua_isnoneornil(L, 2))
                {
                self.to = default(UnityEngine.Color);
                }
                else
                {
                    // A non-Color value here fails the unbox and the setter raises a Lua error,
                    // leaving to as it was.
                    self.to = (UnityEngine.Color )(Funcs.GetObj(L, 2));
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Begin(IntPtr L)
        {
            try{
                
                UnityEngine.GameObject arg1;
                // Slot 1 is a GameObject argument, not a receiver, since Begin is static; nil or
                // none passes null on to TweenColor.Begin.
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                arg1 = null;
                }
                else
                {
                    // A non-nil value that is not a GameObject throws InvalidCastException here,
                    // caught below.
                    arg1 = (UnityEngine.GameObject )(Funcs.GetObj(L, 1));
                }
                
                float arg2;
                // lua_tonumber yields 0 for a missing or non-numeric argument, so Begin(go, nil,
                // c) passes 0f.
                arg2 = (System.Single)LuaDLL.lua_tonumber(L, 2);
                
                UnityEngine.Color arg3;
                // The third argument gets the same nil-to-zero-Color and unbox handling as the
                // setters, so Begin(go, 1, nil) passes transparent black.
                if (LuaDLL.lua_isnoneornil(L, 3))
                {
                arg3 = default(UnityEngine.Color);
                }
                else
                {
                    arg3 = (UnityEngine.Color )(Funcs.GetObj(L, 3));
                }
                
                // Whatever Begin returns, including null, goes to AddGameObject2Lua, and exactly
                // one result is reported.
                TweenColor o = TweenColor.Begin(arg1,arg2,arg3);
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
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetStartToCurrentValue(IntPtr L)
        {
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // Calls the tween's method on the receiver and returns no Lua values.
                self.SetStartToCurrentValue();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetEndToCurrentValue(IntPtr L)
        {
            try{
                
                TweenColor self = Funcs.GetObj(L, 1) as TweenColor;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                self.SetEndToCurrentValue();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        public static void Initialize(IntPtr L,LuaInitializeType initializeType)
        {
            // Values other than the three listed fall through without effect; SetMtLink fetches
            // the class table by the type that Register stores, so the LUA_REGISTER pass comes
            // first.
            switch(initializeType)
            {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // The mapper entry added here is what IsValidTypeShortName consults in
                    // SetMtLink before the global is set.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenColor));
                break;
            }
        }
        public static void Register(IntPtr L)
        {
                        LuaDLL.setCurrentMtName("TweenColor_");
                        // The function table is built at the top of the stack; each
                        // wlua_setcfuncfield below stores the just-pushed wrapper into it at index
                        // -2.
                        LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushcfunction(L, get_color);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_color");
            
            LuaDLL.lua_pushcfunction(L, set_color);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_color");
            
            LuaDLL.lua_pushcfunction(L, get_value);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_value");
            
            LuaDLL.lua_pushcfunction(L, set_value);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_value");
            
            LuaDLL.lua_pushcfunction(L, get_from);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_from");
            
            LuaDLL.lua_pushcfunction(L, set_from);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_from");
            
            LuaDLL.lua_pushcfunction(L, get_to);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_to");
            
            LuaDLL.lua_pushcfunction(L, set_to);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_to");
            
            LuaDLL.lua_pushcfunction(L, Begin);
            LuaDLL.wlua_setcfuncfield(L,-2,"Begin");
            
            LuaDLL.lua_pushcfunction(L, SetStartToCurrentValue);
            LuaDLL.wlua_setcfuncfield(L,-2,"SetStartToCurrentValue");
            
            LuaDLL.lua_pushcfunction(L, SetEndToCurrentValue);
            LuaDLL.wlua_setcfuncfield(L,-2,"SetEndToCurrentValue");
            
            // The table is still on the stack when RegisterClassTable sees it; the pop removes the
            // one pushed by lua_newtable.
            LuaStatic.RegisterClassTable(L,typeof(TweenColor));
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
                        LuaDLL.setCurrentMtName("TweenColor_");
            
            // push class table
            LuaStatic.GetClassTable(L,typeof(TweenColor));
            // Only when GetClassMetatable reports true is the top value popped and set as the
            // class table's metatable.
            if (LuaStatic.GetClassMetatable(L, typeof(TweenColor)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
                    // This new table, named "TweenColor" and given LuaStatic.GameObjectGC as __gc,
                    // sits at -1 above the class table.
                    LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "TweenColor");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // push __cs_static_method_table
            LuaDLL.lua_newtable(L);
            // Each lua_pushvalue(L, -4) copies the next of the three tables, since every push
            // shifts the earlier ones down, so createcstable receives the class table, the named
            // table and the newest table in that order.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);// push __cs_static_method_table
            LuaDLL.lua_pushvalue(L, -4);// push __cs_static_property_table
            // Zero results are requested, so a successful call leaves the three tables on the
            // stack.
            LuaDLL.lua_pcall(L, 3, 0, 0);    
            // The newest table is popped and becomes the named table's metatable.
            LuaDLL.lua_setmetatable(L, -2);
            
            //register global 
            LuaDLL.lua_getglobal(L,"package");
            // After package and package.loaded are pushed, -3 is the named table, stored as
            // package.loaded.TweenColor so require("TweenColor") finds it.
            LuaDLL.lua_getfield(L,-1,"loaded");   
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "TweenColor");
                    // A global TweenColor is created only if the mapper accepts the short name.
                    if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenColor"))
                    {
                        LuaDLL.lua_pushvalue(L, -3);
                        LuaDLL.lua_setglobal(L, "TweenColor");
                }

                // register user data metatable
            LuaDLL.lua_pushvalue(L, -3);
            // A further copy of the named table is pushed for RegisterUserdataMetatable.
            LuaStatic.RegisterUserdataMetatable(L,typeof(TweenColor));
            // Five slots are popped: the class table, the named table, package, package.loaded and
            // the copy pushed above.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
