/*
 * Lets Lua scripts read and write a TweenAlpha's alpha, value, from and to numbers, and call its
 * static Begin and its SetStartToCurrentValue and SetEndToCurrentValue methods. Each is wrapped as
 * a C function that reads its arguments from the Lua stack and pushes any result back. Instance
 * wrappers take the tween from stack slot 1 and convert between Lua doubles and the tween's
 * floats. Initialize drives setup in passes chosen by LuaInitializeType: Register builds the
 * function table and hands it to LuaStatic, SetMtLink fetches that class table and links
 * metatables, package.loaded and an optional global, and the type-name pass records the type with
 * LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;
namespace LuaGenerated
{
    public class LuaTweenAlpha
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs; readonly only stops this field
        /// from being reassigned, not the dictionary's contents from changing.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        
        /// <summary>
        /// The attribute marks the wrapper for use as a native lua_CFunction callback; the int it
        /// returns is the number of values left on the Lua stack as results, here the single alpha
        /// number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_alpha(IntPtr L)
        {
            try{
                
                // Slot 1 is the receiver, as in a Lua colon call; nil, a missing argument or any
                // object that is not a TweenAlpha makes the as-cast yield null, which is reported
                // as a "nullobj call" Lua error with a traceback.
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // Widening float to double is exact, so an alpha of 0.5f reaches Lua as 0.5.
                LuaDLL.lua_pushnumber(L, (System.Double)self.alpha);
                return 1;
            }
            catch(Exception e)
            {
                // A managed exception thrown inside the wrapper is handed to wlua_error, and its
                // result becomes the return value, so C# failures surface on the Lua side.
                return LuaDLL.wlua_error(L,e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_alpha(IntPtr L)
        {
            
            try{
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // lua_tonumber converts numeric strings and gives 0 for anything else, so
                // set_alpha(t, "x") stores 0; the double is then narrowed, so 0.1 becomes the
                // nearest float, about 0.100000001.
                self.alpha = (System.Single)LuaDLL.lua_tonumber(L, 2);
                // Setters push nothing, so they report zero results.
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // Same double conversion as get_alpha, applied to the value member.
                LuaDLL.lua_pushnumber(L, (System.Double)self.value);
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // A missing second argument also reads as 0, so t:set_value() sets value to 0.
                self.value = (System.Single)LuaDLL.lua_tonumber(L, 2);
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // from and to use the same number conversions as alpha and value.
                LuaDLL.lua_pushnumber(L, (System.Double)self.from);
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                self.from = (System.Single)LuaDLL.lua_tonumber(L, 2);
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                LuaDLL.lua_pushnumber(L, (System.Double)self.to);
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                self.to = (System.Single)LuaDLL.lua_tonumber(L, 2);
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
                // Begin is static, so slot 1 is the target GameObject rather than a receiver; nil
                // or no argument passes a null GameObject on to TweenAlpha.Begin.
                if (LuaDLL.lua_isnoneornil(L, 1))
                {
                arg1 = null;
                }
                else
                {
                    // A non-nil value that is not a GameObject makes this cast throw
                    // InvalidCastException, which the catch turns into a Lua error.
                    arg1 = (UnityEngine.GameObject )(Funcs.GetObj(L, 1));
                }
                
                float arg2;
                // Both numeric arguments follow the same lua_tonumber rules as the setters, so an
                // omitted one arrives as 0f.
                arg2 = (System.Single)LuaDLL.lua_tonumber(L, 2);
                
                float arg3;
                arg3 = (System.Single)LuaDLL.lua_tonumber(L, 3);
                
                // Both branches hand the result to AddGameObject2Lua, with null when Begin returns
                // no tween, and the wrapper reports one result either way.
                TweenAlpha o = TweenAlpha.Begin(arg1,arg2,arg3);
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
                if (self == null)
                {
                LuaStatic.traceback(L,"nullobj call");
                LuaDLL.lua_error(L);
                    return 1;
                }         
                // Runs the tween's own method on the receiver; nothing is returned to Lua.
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
                
                TweenAlpha self = Funcs.GetObj(L, 1) as TweenAlpha;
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
            // Each pass is a separate call with its own LuaInitializeType, and other values do
            // nothing. SetMtLink fetches the class table with GetClassTable for the same type
            // Register passes to RegisterClassTable, so run LUA_REGISTER before LUA_SET_MTLINK.
            switch(initializeType)
            {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // SetMtLink later asks this same mapper whether the short name is valid before
                    // creating a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenAlpha));
                break;
            }
        }
        public static void Register(IntPtr L)
        {
                        LuaDLL.setCurrentMtName("TweenAlpha_");
                        // The new table stays on top of the stack; each pair below pushes a
                        // wrapper and stores it into the table at index -2 under its Lua-visible
                        // name.
                        LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushcfunction(L, get_alpha);
            LuaDLL.wlua_setcfuncfield(L,-2,"get_alpha");
            
            LuaDLL.lua_pushcfunction(L, set_alpha);
            LuaDLL.wlua_setcfuncfield(L,-2,"set_alpha");
            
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
            
            // RegisterClassTable receives the filled table while it is still on the stack; the pop
            // then removes the table pushed by lua_newtable.
            LuaStatic.RegisterClassTable(L,typeof(TweenAlpha));
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
                        LuaDLL.setCurrentMtName("TweenAlpha_");
            
            // push class table
            LuaStatic.GetClassTable(L,typeof(TweenAlpha));
            // When GetClassMetatable reports true, lua_setmetatable pops the top value and makes
            // it the metatable of the class table just below.
            if (LuaStatic.GetClassMetatable(L, typeof(TweenAlpha)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
                    // From here the class table is at -2 and this new table at -1; it receives a
                    // name field of "TweenAlpha" and LuaStatic.GameObjectGC as its __gc field.
                    LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "TweenAlpha");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // push __cs_static_method_table
            LuaDLL.lua_newtable(L);
            // createcstable gets three arguments, in order the class table, the named table and
            // the newest table; each lua_pushvalue(L, -4) reaches the next one because every push
            // moves earlier values down a slot.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);// push __cs_static_method_table
            LuaDLL.lua_pushvalue(L, -4);// push __cs_static_property_table
            // With zero results requested, a successful call leaves the three tables in place.
            LuaDLL.lua_pcall(L, 3, 0, 0);    
            // Pops the newest table and makes it the metatable of the named table.
            LuaDLL.lua_setmetatable(L, -2);
            
            //register global 
            LuaDLL.lua_getglobal(L,"package");
            // With package and package.loaded pushed, index -3 is the named table, so
            // package.loaded.TweenAlpha refers to it and require("TweenAlpha") returns it.
            LuaDLL.lua_getfield(L,-1,"loaded");   
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "TweenAlpha");
                    // The global is set only when the mapper accepts the short name; otherwise
                    // scripts reach the table through package.loaded.
                    if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenAlpha"))
                    {
                        LuaDLL.lua_pushvalue(L, -3);
                        LuaDLL.lua_setglobal(L, "TweenAlpha");
                }

                // register user data metatable
            LuaDLL.lua_pushvalue(L, -3);
            // The named table is pushed once more for RegisterUserdataMetatable.
            LuaStatic.RegisterUserdataMetatable(L,typeof(TweenAlpha));
            // The count of five covers the class table, the named table, package, package.loaded
            // and the copy pushed just above.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
