/*
 * Exposes a UISpriteAnimation component to Lua as a set of static C callbacks that read and write
 * its frames, framesPerSecond, namePrefix, loop and isPlaying members and call its
 * RebuildSpriteList and ResetToBeginning methods. Each callback finds the target object in Lua
 * stack slot 1, takes any new value from slot 2, and returns the number of values it pushed.
 * Initialize runs one setup phase per call: Register stores a table of these callbacks through
 * RegisterClassTable, and SetMtLink later fetches the class table for the same type, builds the
 * metatables and publishes the result to Lua.
 */
namespace LuaGenerated {
    public class LuaUISpriteAnimation {

        /// <summary>
        /// The attribute marks the method as a native callback so it can be passed to
        /// lua_pushcfunction. Returning 1 tells Lua that one value, the frame count, was left on
        /// the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_frames(System.IntPtr L) {
            try {
                // The `as` cast gives null both when slot 1 holds no object and when it holds an
                // object of another type, so both cases take the error branch below.
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    // The traceback message is produced before lua_error raises the error. In the
                    // standard Lua API lua_error does not return, so the return that follows only
                    // satisfies the compiler.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushinteger(L, o.frames);
                return 1;
            } catch(System.Exception e) {
                // A C# exception must not cross the native Lua boundary, so every exception is
                // caught here and turned into a Lua error. The value from wlua_error is passed
                // back as the result count.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_framesPerSecond(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushed as a Lua integer, the same as frames.
                LuaInterface.LuaDLL.lua_pushinteger(L, o.framesPerSecond);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_framesPerSecond(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // In standard Lua a non-number in slot 2 reads as 0, so a call such as
                // set_framesPerSecond(obj, "x") stores 0. If lua_tointeger returns a type wider
                // than Int32, an out-of-range value such as 3000000000 makes Convert.ToInt32 throw
                // OverflowException. The catch block turns that into a Lua error.
                o.framesPerSecond = System.Convert.ToInt32(LuaInterface.LuaDLL.lua_tointeger(L, 2));
                // A setter leaves nothing on the stack, so it reports zero results.
                return 0;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_namePrefix(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // namePrefix is pushed as a Lua string.
                LuaInterface.LuaDLL.lua_pushstring(L, o.namePrefix);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_namePrefix(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The value in slot 2 is read with lua_tostring. A number passed from Lua reaches
                // namePrefix in its string form.
                o.namePrefix = LuaInterface.LuaDLL.lua_tostring(L, 2);
                return 0;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_loop(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                LuaInterface.LuaDLL.lua_pushboolean(L, o.loop);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int set_loop(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Lua truthiness applies: only nil and false give false. The number 0 and an empty
                // string both set loop to true.
                o.loop = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int get_isPlaying(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // isPlaying has a getter and no setter, and Register adds no set_isPlaying, so Lua
                // can only read it.
                LuaInterface.LuaDLL.lua_pushboolean(L, o.isPlaying);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int RebuildSpriteList(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Lua passes no arguments beyond the object, and the call pushes no results.
                o.RebuildSpriteList();
                return 0;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
        public static int ResetToBeginning(System.IntPtr L) {
            try {
                UISpriteAnimation o = LuaInterface.Funcs.GetObj(L, (int)1) as UISpriteAnimation;
                if (null == o) {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                o.ResetToBeginning();
                return 0;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Each case performs one setup phase for this type, chosen by initializeType. SetMtLink
        /// reads the class table that Register stored, so it expects the LUA_REGISTER phase to have
        /// run first for this state.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    LuaUISpriteAnimation.Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaUISpriteAnimation.SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adding the type to the shared mapper makes it known by name. SetMtLink
                    // checks that name with IsValidTypeShortName before it sets the global.
                    LuaStringToTypeMapper typeMapper = LuaStringToTypeMapper.Instance;
                    
                    typeMapper.AddClassType(typeof(UISpriteAnimation));
                    break;
            }
        }
        
        public static void Register(System.IntPtr L) {
            // The same name string is set again at the start of SetMtLink before any metatable
            // work.
            LuaInterface.LuaDLL.setCurrentMtName("UISpriteAnimation_");
            // After each lua_pushcfunction the function is at -1 and this new table is at -2. Each
            // wlua_setcfuncfield therefore writes under the new table, with the Lua name matching
            // the C# method name.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_frames);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_frames");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_framesPerSecond);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_framesPerSecond");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_framesPerSecond);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_framesPerSecond");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_namePrefix);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_namePrefix");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_namePrefix);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_namePrefix");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_loop);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_loop");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_loop);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_loop");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_isPlaying);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isPlaying");
            LuaInterface.LuaDLL.lua_pushcfunction(L, RebuildSpriteList);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RebuildSpriteList");
            LuaInterface.LuaDLL.lua_pushcfunction(L, ResetToBeginning);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "ResetToBeginning");
            // The filled table is handed to RegisterClassTable under the UISpriteAnimation type,
            // and the pop then removes the table pushed by lua_newtable.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UISpriteAnimation));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        
        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("UISpriteAnimation_");
            // From here on, the class table is called C. When GetClassMetatable reports success,
            // its metatable is attached to C and popped, leaving only C on the stack.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UISpriteAnimation));
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UISpriteAnimation))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // This new table is called T. It gets a name field and a __gc field that routes
            // collection to GameObjectGC.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "UISpriteAnimation");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // This empty table is called N. The stack now holds C, T, N.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) reaches back past the values just pushed, so the three pushes
            // copy C, T and N in that order. createcstable receives them as three arguments, and
            // lua_pcall with zero results leaves C, T, N.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // N becomes T's metatable and is popped, leaving C, T.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // With package and package.loaded pushed, -3 is T. The setfield stores T as
            // loaded.UISpriteAnimation, so require of that name yields T.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UISpriteAnimation");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UISpriteAnimation")) {
                // -3 is still T here, so the global UISpriteAnimation is bound to T only when the
                // mapper accepts the short name.
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UISpriteAnimation");
            }
            // Another copy of T is passed to RegisterUserdataMetatable, which makes T the
            // metatable for UISpriteAnimation userdata. Given the stack effects traced above, the
            // final pop removes C, T, package, loaded and this copy of T.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UISpriteAnimation));
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
        
        /// <summary>
        /// Initialized from LuaStatic.objs, this field refers to the same dictionary instance, so
        /// entries added through either name are seen through both. readonly fixes only the
        /// reference, not the contents.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<System.Int64, System.Object> objs = LuaInterface.LuaStatic.objs;
    }
}
