/*
 * Exposes a TweenWidth component to Lua through static callbacks. The callbacks read and write its
 * width, value, from, to and updateTable members, return cachedWidget, and forward Begin,
 * SetStartToCurrentValue and SetEndToCurrentValue. Each callback reads its arguments from the Lua
 * stack of L, with the target object at index 1 for instance members, pushes any result and
 * returns how many values it left. Initialize runs in phases. Register builds a table of the
 * callbacks and hands it to RegisterClassTable. SetMtLink fetches that class table, wires the
 * metatables and publishes a table named TweenWidth. The type-name phase records the type with
 * LuaStringToTypeMapper.
 */
namespace LuaGenerated {
    public class LuaTweenWidth {
        public LuaTweenWidth() {
        }

        /// <summary>
        /// The attribute gives the method the lua_CFunction shape that Register passes to
        /// lua_pushcfunction, and every wrapper below carries it for the same reason.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_cachedWidget(System.IntPtr L) {
            try {
                // Index 1 holds the receiver, as in a colon call from Lua. The as cast yields null
                // both for nil and for an object of another type, so the check below turns either
                // case into a Lua error instead of an exception.
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    // The return 1 after lua_error takes effect only if that call comes back to
                    // C#. The same null guard repeats in every instance wrapper.
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // Both branches push through AddGameObject2Lua, so a missing widget still gives
                // Lua exactly one result.
                if(self.cachedWidget==null)LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else LuaInterface.LuaStatic.AddGameObject2Lua(L,self.cachedWidget);
                return 1;
            }
            catch(System.Exception e) {
                // Any managed exception from the lookup, the conversion or the member itself goes
                // to wlua_error, and its return value becomes the result count. No C# exception
                // leaves the callback.
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_width(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // Getters push one value and return 1, the number of results Lua collects.
                LuaInterface.LuaDLL.lua_pushinteger(L, self.width);
                return 1;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_width(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // Setters read the new value from index 2, after the receiver at index 1, and
                // return 0 because they push nothing.
                self.width = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_value(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.value);
                return 1;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_value(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.value = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_from(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.from);
                return 1;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_from(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.from = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_to(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.to);
                return 1;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_to(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.to = LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_updateTable(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, self.updateTable);
                return 1;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_updateTable(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // lua_toboolean follows Lua truthiness, so any value other than nil and false,
                // including 0, sets updateTable to true.
                self.updateTable = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Begin(System.IntPtr L) {
            try {
                // Begin is static on TweenWidth, so no receiver is read and its three arguments
                // start at index 1.
                TweenWidth o;
                UIWidget arg0=null;
                
                // A missing or nil first argument is passed on as a null widget rather than looked
                // up.
                if(LuaInterface.LuaDLL.lua_isnoneornil(L,1)) {
                    arg0=null;
                }
                else {
                    // This is a hard cast, unlike the as casts in the instance wrappers. An object
                    // of another type throws InvalidCastException, which the catch below hands to
                    // wlua_error.
                    arg0=(UIWidget)LuaInterface.Funcs.GetObj(L, 1);
                }
                
                // The Lua number is narrowed to float, so 0.1 becomes about 0.100000001. Argument
                // 3 is read as an integer.
                float arg1=(float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                int arg2=(int)LuaInterface.LuaDLL.lua_tointeger(L, 3);
                o=TweenWidth.Begin(arg0,arg1,arg2);
                if(o==null)LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else LuaInterface.LuaStatic.AddGameObject2Lua(L,o);
                return 1;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetStartToCurrentValue(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // Only the receiver is read, and nothing is pushed, so the result count is 0.
                self.SetStartToCurrentValue();
                return 0;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetEndToCurrentValue(System.IntPtr L) {
            try {
                TweenWidth self=LuaInterface.Funcs.GetObj(L, 1) as TweenWidth;

                if (self == null) {                    
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");                                        
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.SetEndToCurrentValue();
                return 0;
            }
            catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L,e);
            }
        }

        /// <summary>
        /// Receives the same L once per phase. Any initializeType other than the three listed does
        /// nothing. SetMtLink looks up the class table that Register stores by type, so
        /// LUA_REGISTER is expected to run before LUA_SET_MTLINK.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // SetMtLink later asks the same mapper whether "TweenWidth" is a valid short
                    // name before it sets the global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TweenWidth));       
                    break;
            }
            
        }

        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("TweenWidth_");
            // The new table stays just below each callback that is pushed, so index -2 names the
            // table. wlua_setcfuncfield stores each callback under a key equal to its method name,
            // which is the name Lua code calls.
            LuaInterface.LuaDLL.lua_newtable(L);        
                
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_cachedWidget);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedWidget");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_width);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_width");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_width);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_width");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_value");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_value");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_from);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_from");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_from);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_from");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_to);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_to");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_to);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_to");

            LuaInterface.LuaDLL.lua_pushcfunction(L, get_updateTable);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_updateTable");

            LuaInterface.LuaDLL.lua_pushcfunction(L, set_updateTable);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_updateTable");

            LuaInterface.LuaDLL.lua_pushcfunction(L, Begin);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Begin");

            LuaInterface.LuaDLL.lua_pushcfunction(L, SetStartToCurrentValue);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetStartToCurrentValue");

            LuaInterface.LuaDLL.lua_pushcfunction(L, SetEndToCurrentValue);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetEndToCurrentValue");

            LuaInterface.LuaStatic.RegisterClassTable(L,typeof(TweenWidth));  
            // Drops the callback table pushed above, which restores the stack only if
            // RegisterClassTable leaves its height unchanged.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// The comments below trace the stack, with C for the class table and A and B for the two
        /// new tables.
        /// </summary>
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("TweenWidth_");
            LuaInterface.LuaStatic.GetClassTable(L,typeof(TweenWidth));  
            // C is now on the stack. If GetClassMetatable reports a metatable,
            // lua_setmetatable(L,-2) pops it into C.
            if (LuaInterface.LuaStatic.GetClassMetatable(L,typeof(TweenWidth))) LuaInterface.LuaDLL.lua_setmetatable(L,-2);
            // The stack is C, A. A gets a name field of "TweenWidth" and GameObjectGC as its __gc
            // entry.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "TweenWidth");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L,LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes B and then the global createcstable function, giving C, A, B, createcstable.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // The stack grows by one with each pushvalue(-4), so the three copies are C, A and B
            // in that order. pcall then runs createcstable(C, A, B) with no results, leaving C, A,
            // B.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes B the metatable of A, leaving C, A.
            LuaInterface.LuaDLL.lua_setmetatable(L,-2);
            LuaInterface.LuaDLL.lua_getglobal(L,"package");
            LuaInterface.LuaDLL.lua_getfield(L,-1, "loaded");
            // The stack is C, A, package, package.loaded, so index -3 is A. Storing it as
            // package.loaded.TweenWidth lets require("TweenWidth") return A.
            LuaInterface.LuaDLL.lua_pushvalue(L,-3);
            LuaInterface.LuaDLL.lua_setfield(L,-2,"TweenWidth");
            // The global TweenWidth is set to A only when the mapper accepts the short name.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("TweenWidth")) {
                LuaInterface.LuaDLL.lua_pushvalue(L,-3);
                LuaInterface.LuaDLL.lua_setglobal(L,"TweenWidth");
            }
            // A copy of A goes to RegisterUserdataMetatable for this type. The pop of 5 then
            // removes C, A, package, loaded and that copy, which balances if the helper leaves the
            // stack height unchanged.
            LuaInterface.LuaDLL.lua_pushvalue(L,-3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L,typeof(TweenWidth));
            LuaInterface.LuaDLL.lua_pop(L,5);
        }

        /// <summary>
        /// Holds the same dictionary reference as LuaStatic.objs, not a copy, so entries keyed by
        /// long are seen through both names. readonly fixes the reference, but the contents can
        /// still change.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long,object> objs = LuaInterface.LuaStatic.objs;
    }
}
