/*
 * Binds TestNamespace.TestClass and its nested TestNestedClass to Lua. Each static method here is
 * a lua_CFunction: it reads its arguments from the Lua stack, calls the matching member of the
 * bound type, pushes any result and returns how many values it pushed. Instance members expect the
 * bound object at stack index 1 and their arguments from index 2, while static members read their
 * arguments from index 1. Initialize runs one phase per call. Register builds a table of these
 * functions and records it through LuaStatic.RegisterClassTable, and SetMtLink later fetches that
 * table and publishes a named table for the type in package.loaded and, when allowed, as a global.
 */
namespace LuaGenerated.LuaTestNamespace
{
    using System;
    using LuaInterface;
    
    
    /// <summary>
    /// Holds no instance state; every binding is static and works only on the lua_State pointer L
    /// passed in.
    /// </summary>
    public class LuaTestClass
    {
        
        /// <summary>
        /// Aliases the LuaStatic.objs dictionary rather than creating one, so this class and the
        /// nested wrapper refer to the same instance.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        
        public LuaTestClass()
        {
            return;
        }
        
        /// <summary>
        /// The attribute lets native Lua code call this method directly in ahead-of-time compiled
        /// Mono builds. Returning 1 tells Lua that one value, the static string, was pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_StaticText(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushstring(L, TestNamespace.TestClass.StaticText);
                return 1;
            }
            catch (Exception e)
            {
                // Hands the managed exception to wlua_error, whose return value becomes the
                // callback's result.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_StaticText(IntPtr L)
        {
            try
            {
                // A static property has no self argument, so the assigned value is at index 1.
                // Nothing is pushed back, hence the 0.
                TestNamespace.TestClass.StaticText = LuaDLL.lua_tostring(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_Text(IntPtr L)
        {
            try
            {
                // The as-cast yields null both when GetObj finds nothing and when it finds an
                // object of another type, and both cases take the null branch.
                TestNamespace.TestClass o = Funcs.GetObj(L, 1) as TestNamespace.TestClass;
                if ((o == null))
                {
                    // Records a traceback labelled "nullobj call" and then raises a Lua error, so
                    // calling the accessor on nil or on a wrong object fails on the Lua side
                    // instead of reaching o.Text.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushstring(L, o.Text);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_Text(IntPtr L)
        {
            try
            {
                TestNamespace.TestClass o = Funcs.GetObj(L, 1) as TestNamespace.TestClass;
                if ((o == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The assigned value is at index 2, after self at index 1.
                o.Text = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int StaticGetText(IntPtr L)
        {
            try
            {
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Static method: its only argument comes from index 1, and its string result is
                // pushed as the one return value.
                string o = TestNamespace.TestClass.StaticGetText(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AppendText(IntPtr L)
        {
            try
            {
                // Uses the same self check as the property accessors. The text to append comes
                // from index 2, and the string the method returns is pushed back.
                TestNamespace.TestClass o = Funcs.GetObj(L, 1) as TestNamespace.TestClass;
                if ((o == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                string arg0 = null;
                arg0 = LuaDLL.lua_tostring(L, 2);
                string o_1 = o.AppendText(arg0);
                LuaDLL.lua_pushstring(L, o_1);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TestIntArray(IntPtr L)
        {
            try
            {
                int[] arg0 = null;
                // Copies the array part of the table at index 1 into a List, using lua_objlen as
                // the count, so only keys 1..n are read. For {4, 9}, counttable0 is 2 and the loop
                // reads t[1] and then t[2].
                System.Collections.Generic.List<int> listarg0 = new System.Collections.Generic.List<int>();
                int counttable0 = LuaDLL.lua_objlen(L, 1);
                for (int i = 0; (i < counttable0); i = (i + 1))
                {
                    int key = 0;
                    // lua_gettable pops the pushed key and pushes t[i+1]. The value is read at -1
                    // and then popped, so the stack height is the same on every pass.
                    LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaDLL.lua_gettable(L, 1);
                    key = LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    listarg0.Add(key);
                }
                arg0 = listarg0.ToArray();
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                int[] o = TestNamespace.TestClass.TestIntArray(arg0, arg1);
                int index = 0;
                // The result table is built on top of the stack and is the single value returned.
                LuaDLL.lua_newtable(L);
                foreach (int val in o)
                {
                    // For each element the value is pushed, then its 1-based index. lua_insert
                    // moves the index below the value, giving table, index, value, so
                    // lua_settable(-3) stores table[index] = value and pops both. An int[] {5, 7}
                    // becomes {[1]=5, [2]=7}, and an empty array returns an empty table.
                    LuaDLL.lua_pushinteger(L, val);
                    index = (index + 1);
                    LuaDLL.lua_pushnumber(L, index);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TestArrayList(IntPtr L)
        {
            try
            {
                System.Collections.ArrayList arg0 = null;
                System.Collections.ArrayList listarg0 = new System.Collections.ArrayList();
                int counttable0 = LuaDLL.lua_objlen(L, 1);
                for (int i = 0; (i < counttable0); i = (i + 1))
                {
                    // Uses the same indexed read as TestIntArray, but each element is converted
                    // with Funcs.GetObj at -1 instead of as an integer, so the list holds whatever
                    // objects GetObj produces.
                    LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaDLL.lua_gettable(L, 1);
                    listarg0.Add(Funcs.GetObj(L, -1));
                    LuaDLL.lua_pop(L, 1);
                }
                arg0 = listarg0;
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                System.Collections.ArrayList o = TestNamespace.TestClass.TestArrayList(arg0, arg1);
                int index = 0;
                LuaDLL.lua_newtable(L);
                // Each element, null included, is pushed through AddGameObject2Lua and then stored
                // at the next 1-based index with the same insert and settable sequence as
                // TestIntArray.
                foreach (object val in o)
                {
                    if ((val == null))
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, val);
                    }
                    index = (index + 1);
                    LuaDLL.lua_pushnumber(L, index);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TestHashtable(IntPtr L)
        {
            try
            {
                System.Collections.Hashtable arg0 = null;
                System.Collections.Hashtable _checktype0 = null;
                // The table at index 1 is converted as a whole by ReadHashtableFromLua. The
                // returned Hashtable is written back by WriteHashtableToLua, which supplies the
                // one value returned.
                _checktype0 = LuaStatic.ReadHashtableFromLua(L, 1);
                arg0 = _checktype0;
                string arg1 = null;
                arg1 = LuaDLL.lua_tostring(L, 2);
                System.Collections.Hashtable o = TestNamespace.TestClass.TestHashtable(arg0, arg1);
                LuaStatic.WriteHashtableToLua(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TestFuncRef(IntPtr L)
        {
            try
            {
                LuaRegistryRef arg0 = null;
                // Only a function argument is kept: it is copied to the top of the stack and
                // turned into a registry reference by CreateRef, so the managed side can hold the
                // function after this call returns. Any other value, nil included, reaches
                // TestClass.TestFuncRef as null.
                if (LuaDLL.lua_isfunction(L, 1))
                {
                    LuaDLL.lua_pushvalue(L, 1);
                    arg0 = LuaRegistryRef.CreateRef(L);
                }
                TestNamespace.TestClass.TestFuncRef(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Constructor binding: creates a TestClass with its parameterless constructor and pushes
        /// it through AddGameObject2Lua as the single result. Any Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int TestClass(IntPtr L)
        {
            TestNamespace.TestClass v = new TestNamespace.TestClass();
            LuaStatic.AddGameObject2Lua(L, v);
            return 1;
        }
        
        /// <summary>
        /// Register has to run before SetMtLink, because SetMtLink retrieves the table that
        /// Register recorded for this type.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adds the type to the LuaStringToTypeMapper singleton; SetMtLink queries the
                    // same singleton before it creates the global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(TestNamespace.TestClass));
                    break;
            }
        }
        
        /// <summary>
        /// Each lua_pushcfunction puts a callback on top, so the new table sits at -2 when
        /// wlua_setcfuncfield stores the callback under its Lua name. These names are the keys Lua
        /// code looks up, so renaming one changes the Lua-side API.
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TestClass_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, LuaTestClass.get_StaticText);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_StaticText");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.set_StaticText);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_StaticText");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.get_Text);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Text");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.set_Text);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_Text");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.StaticGetText);
            LuaDLL.wlua_setcfuncfield(L, -2, "StaticGetText");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.AppendText);
            LuaDLL.wlua_setcfuncfield(L, -2, "AppendText");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.TestIntArray);
            LuaDLL.wlua_setcfuncfield(L, -2, "TestIntArray");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.TestArrayList);
            LuaDLL.wlua_setcfuncfield(L, -2, "TestArrayList");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.TestHashtable);
            LuaDLL.wlua_setcfuncfield(L, -2, "TestHashtable");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.TestFuncRef);
            LuaDLL.wlua_setcfuncfield(L, -2, "TestFuncRef");
            LuaDLL.lua_pushcfunction(L, LuaTestClass.TestClass);
            LuaDLL.wlua_setcfuncfield(L, -2, "TestClass");
            // RegisterClassTable receives the finished table while it is still on the stack; the
            // pop then balances the lua_newtable above.
            LuaStatic.RegisterClassTable(L, typeof(TestNamespace.TestClass));
            LuaDLL.lua_pop(L, 1);
        }
        
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("TestClass_");
            LuaStatic.GetClassTable(L, typeof(TestNamespace.TestClass));
            // When GetClassMetatable finds a metatable for the type, lua_setmetatable attaches it
            // to the class table from GetClassTable and pops it, leaving the class table on top.
            if (LuaStatic.GetClassMetatable(L, typeof(TestNamespace.TestClass)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // This second table holds the type name and GameObjectGC as __gc, and it is the table
            // published to Lua below.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "TestClass");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaStatic.GameObjectGC));
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // The stack is now class table, named table, new empty table, createcstable. Each
            // pushvalue(-4) copies one of the three tables in that order, because each push moves
            // the earlier entries down by one. createcstable is then called on them, with no
            // results kept.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes the table passed third to createcstable the metatable of the named table,
            // leaving the class table and the named table on the stack.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            // After package and package.loaded are pushed, -3 is the named table. It is stored in
            // package.loaded under the full type name, so require of that name returns it.
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "TestNamespace.TestClass");
            // The global TestClass is set only when the mapper accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TestClass"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "TestClass");
            }
            LuaDLL.lua_pushvalue(L, -3);
            // The copy of the named table on top is passed to RegisterUserdataMetatable. The final
            // pop of 5 removes the class table, the named table, package, package.loaded and that
            // copy.
            LuaStatic.RegisterUserdataMetatable(L, typeof(TestNamespace.TestClass));
            LuaDLL.lua_pop(L, 5);
        }
        
        /// <summary>
        /// Applies the same binding pattern to TestClass.TestNestedClass, covering its text
        /// members, StaticGetText, AppendText and its constructor.
        /// </summary>
        public class LuaTestNestedClass
        {
            
            public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
            
            public LuaTestNestedClass()
            {
                return;
            }
            
            [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
            public static int get_StaticText(IntPtr L)
            {
                try
                {
                    // Reads the nested type's own StaticText, which is separate from the outer
                    // class's member of the same name.
                    LuaDLL.lua_pushstring(L, TestNamespace.TestClass.TestNestedClass.StaticText);
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.wlua_error(L, e, null);
                }
            }
            
            [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
            public static int set_StaticText(IntPtr L)
            {
                try
                {
                    TestNamespace.TestClass.TestNestedClass.StaticText = LuaDLL.lua_tostring(L, 1);
                    return 0;
                }
                catch (Exception e)
                {
                    return LuaDLL.wlua_error(L, e, null);
                }
            }
            
            [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
            public static int get_Text(IntPtr L)
            {
                try
                {
                    // Uses the same self check as the outer get_Text: a missing or wrongly typed
                    // object at index 1 raises a Lua error labelled "nullobj call".
                    TestNamespace.TestClass.TestNestedClass o = Funcs.GetObj(L, 1) as TestNamespace.TestClass.TestNestedClass;
                    if ((o == null))
                    {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    LuaDLL.lua_pushstring(L, o.Text);
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.wlua_error(L, e, null);
                }
            }
            
            [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
            public static int set_Text(IntPtr L)
            {
                try
                {
                    TestNamespace.TestClass.TestNestedClass o = Funcs.GetObj(L, 1) as TestNamespace.TestClass.TestNestedClass;
                    if ((o == null))
                    {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // The new value is read from index 2, after the self object.
                    o.Text = LuaDLL.lua_tostring(L, 2);
                    return 0;
                }
                catch (Exception e)
                {
                    return LuaDLL.wlua_error(L, e, null);
                }
            }
            
            [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
            public static int StaticGetText(IntPtr L)
            {
                try
                {
                    string arg0 = null;
                    arg0 = LuaDLL.lua_tostring(L, 1);
                    // Static call, so the argument comes from index 1 and no self object is
                    // checked.
                    string o = TestNamespace.TestClass.TestNestedClass.StaticGetText(arg0);
                    LuaDLL.lua_pushstring(L, o);
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.wlua_error(L, e, null);
                }
            }
            
            [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
            public static int AppendText(IntPtr L)
            {
                try
                {
                    // The object at index 1 must be a TestNestedClass; the text to append comes
                    // from index 2.
                    TestNamespace.TestClass.TestNestedClass o = Funcs.GetObj(L, 1) as TestNamespace.TestClass.TestNestedClass;
                    if ((o == null))
                    {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    string arg0 = null;
                    arg0 = LuaDLL.lua_tostring(L, 2);
                    string o_1 = o.AppendText(arg0);
                    LuaDLL.lua_pushstring(L, o_1);
                    return 1;
                }
                catch (Exception e)
                {
                    return LuaDLL.wlua_error(L, e, null);
                }
            }
            
            [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
            public static int TestNestedClass(IntPtr L)
            {
                // Creates a TestNestedClass and pushes it as the one result; any Lua arguments are
                // ignored.
                TestNamespace.TestClass.TestNestedClass v = new TestNamespace.TestClass.TestNestedClass();
                LuaStatic.AddGameObject2Lua(L, v);
                return 1;
            }
            
            /// <summary>
            /// Runs the same three phases as the outer Initialize, but for the nested type, so both
            /// classes must be initialized for both to be usable from Lua.
            /// </summary>
            public static void Initialize(IntPtr L, LuaInitializeType initializeType)
            {
                switch (initializeType)
                {
                    case LuaInitializeType.LUA_REGISTER:
                        Register(L);
                        break;
                    case LuaInitializeType.LUA_SET_MTLINK:
                        SetMtLink(L);
                        break;
                    case LuaInitializeType.LUA_ADD_TYPE_NAME:
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(TestNamespace.TestClass.TestNestedClass));
                        break;
                }
            }
            
            public static void Register(IntPtr L)
            {
                // Builds a separate function table, recorded under the nested type rather than the
                // outer TestClass.
                LuaDLL.setCurrentMtName("TestNestedClass_");
                LuaDLL.lua_newtable(L);
                LuaDLL.lua_pushcfunction(L, LuaTestClass.LuaTestNestedClass.get_StaticText);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_StaticText");
                LuaDLL.lua_pushcfunction(L, LuaTestClass.LuaTestNestedClass.set_StaticText);
                LuaDLL.wlua_setcfuncfield(L, -2, "set_StaticText");
                LuaDLL.lua_pushcfunction(L, LuaTestClass.LuaTestNestedClass.get_Text);
                LuaDLL.wlua_setcfuncfield(L, -2, "get_Text");
                LuaDLL.lua_pushcfunction(L, LuaTestClass.LuaTestNestedClass.set_Text);
                LuaDLL.wlua_setcfuncfield(L, -2, "set_Text");
                LuaDLL.lua_pushcfunction(L, LuaTestClass.LuaTestNestedClass.StaticGetText);
                LuaDLL.wlua_setcfuncfield(L, -2, "StaticGetText");
                LuaDLL.lua_pushcfunction(L, LuaTestClass.LuaTestNestedClass.AppendText);
                LuaDLL.wlua_setcfuncfield(L, -2, "AppendText");
                LuaDLL.lua_pushcfunction(L, LuaTestClass.LuaTestNestedClass.TestNestedClass);
                LuaDLL.wlua_setcfuncfield(L, -2, "TestNestedClass");
                LuaStatic.RegisterClassTable(L, typeof(TestNamespace.TestClass.TestNestedClass));
                LuaDLL.lua_pop(L, 1);
            }
            
            public static void SetMtLink(IntPtr L)
            {
                LuaDLL.setCurrentMtName("TestNestedClass_");
                LuaStatic.GetClassTable(L, typeof(TestNamespace.TestClass.TestNestedClass));
                if (LuaStatic.GetClassMetatable(L, typeof(TestNamespace.TestClass.TestNestedClass)))
                {
                    LuaDLL.lua_setmetatable(L, -2);
                }
                // Builds the named table for the nested type with the same name, __gc and
                // createcstable steps as the outer SetMtLink.
                LuaDLL.lua_newtable(L);
                LuaDLL.lua_pushstring(L, "TestNestedClass");
                LuaDLL.lua_setfield(L, -2, "name");
                LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaStatic.GameObjectGC));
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
                // The package.loaded key is the full dotted path, while the global uses only the
                // short name TestNestedClass and is set only when the mapper accepts it.
                LuaDLL.lua_setfield(L, -2, "TestNamespace.TestClass.TestNestedClass");
                if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("TestNestedClass"))
                {
                    LuaDLL.lua_pushvalue(L, -3);
                    LuaDLL.lua_setglobal(L, "TestNestedClass");
                }
                LuaDLL.lua_pushvalue(L, -3);
                LuaStatic.RegisterUserdataMetatable(L, typeof(TestNamespace.TestClass.TestNestedClass));
                // Removes the same five entries as the outer SetMtLink: the class table, the named
                // table, package, package.loaded and the copy passed to RegisterUserdataMetatable.
                LuaDLL.lua_pop(L, 5);
            }
        }
    }
}
