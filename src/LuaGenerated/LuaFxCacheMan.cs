/*
 * Exposes FxCacheMan to Lua as a set of callbacks. Each callback reads its arguments from fixed
 * Lua stack slots, forwards them to an FxCacheMan instance or static member, pushes at most one
 * result and returns the number of values pushed. Instance members expect the FxCacheMan object at
 * index 1 and their arguments from index 2. Static members read their arguments from index 1.
 * Initialize drives setup in phases: Register builds and registers the function table, SetMtLink
 * later wires metatables and publishes the module under the name FxCacheMan, and a third phase
 * records the type for name lookup.
 */
namespace LuaGenerated {
  public class LuaFxCacheMan {
    
    /// <summary>
    /// Both branches make one AddGameObject2Lua call, so Lua always receives exactly one return
    /// value, matching the returned 1, whether or not the singleton exists.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_Instance(System.IntPtr L)
    {
        try {
            if ((FxCacheMan.Instance == null)) {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
            }
            else {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, FxCacheMan.Instance);
            }
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_RenderHide(System.IntPtr L)
    {
        try {
            // The receiver sits at index 1, so Lua must call these with colon syntax; the `as`
            // cast yields null for a missing receiver or one of another type, which routes both
            // cases into the check below.
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                // A traceback is pushed with the message before lua_error, so the Lua-side error
                // carries call context. The return is needed because C# does not treat lua_error
                // as ending the method, and it keeps execution from reaching a null obj.
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            LuaInterface.LuaDLL.lua_pushboolean(L, obj.RenderHide);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_RenderHide(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            // lua_toboolean follows Lua truthiness: only nil and false give false, so passing 0 or
            // an empty string sets RenderHide to true.
            obj.RenderHide = LuaInterface.LuaDLL.lua_toboolean(L, 2);
            // Setters push nothing, so they return 0 and the Lua call yields no values.
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_maxFxCount(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            LuaInterface.LuaDLL.lua_pushinteger(L, obj.maxFxCount);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_maxFxCount(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            // lua_tointeger reads a value Lua cannot convert to a number, including a missing
            // argument, as 0. So `set_maxFxCount(obj)` with no value sets the limit to 0 rather
            // than failing.
            obj.maxFxCount = LuaInterface.LuaDLL.lua_tointeger(L, 2);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_maxUnusedFxCount(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            LuaInterface.LuaDLL.lua_pushinteger(L, obj.maxUnusedFxCount);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_maxUnusedFxCount(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            obj.maxUnusedFxCount = LuaInterface.LuaDLL.lua_tointeger(L, 2);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_lodLevel(System.IntPtr L)
    {
        try {
            // Static property: there is no receiver, so nothing is read from the stack before the
            // push.
            LuaInterface.LuaDLL.lua_pushinteger(L, FxCacheMan.lodLevel);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_lodLevel(System.IntPtr L)
    {
        try {
            // The value is read from index 1 because static setters have no receiver. Calling it
            // with colon syntax, e.g. `FxCacheMan:set_lodLevel(2)`, puts the table at index 1,
            // which reads as 0, and the 2 is ignored.
            FxCacheMan.lodLevel = LuaInterface.LuaDLL.lua_tointeger(L, 1);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_HighLodLevel(System.IntPtr L)
    {
        try {
            LuaInterface.LuaDLL.lua_pushinteger(L, FxCacheMan.HighLodLevel);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_HighLodLevel(System.IntPtr L)
    {
        try {
            FxCacheMan.HighLodLevel = LuaInterface.LuaDLL.lua_tointeger(L, 1);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_MidLodLevel(System.IntPtr L)
    {
        try {
            LuaInterface.LuaDLL.lua_pushinteger(L, FxCacheMan.MidLodLevel);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int set_MidLodLevel(System.IntPtr L)
    {
        try {
            FxCacheMan.MidLodLevel = LuaInterface.LuaDLL.lua_tointeger(L, 1);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int get_LodIndex(System.IntPtr L)
    {
        try {
            // Only a getter is registered for LodIndex, so Lua can read it but has no matching
            // setter.
            LuaInterface.LuaDLL.lua_pushinteger(L, FxCacheMan.LodIndex);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int GetMaxLodCostLevelCount(System.IntPtr L)
    {
        try {
            int a;
            // Both arguments come from indices 1 and 2 with no receiver. For a call
            // `GetMaxLodCostLevelCount(2, 3)`, a is 2 and b is 3, and the single int result is
            // pushed back.
            a = LuaInterface.LuaDLL.lua_tointeger(L, 1);
            int b;
            b = LuaInterface.LuaDLL.lua_tointeger(L, 2);
            int o;
            o = FxCacheMan.GetMaxLodCostLevelCount(a, b);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SetMaxLodCostLevelCount(System.IntPtr L)
    {
        try {
            int a;
            // All three ints are required by position. A call with only two arguments leaves index
            // 3 empty, so c reads as 0 and is still forwarded to SetMaxLodCostLevelCount.
            a = LuaInterface.LuaDLL.lua_tointeger(L, 1);
            int b;
            b = LuaInterface.LuaDLL.lua_tointeger(L, 2);
            int c;
            c = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            FxCacheMan.SetMaxLodCostLevelCount(a, b, c);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int GetCurLodCostLevelCount(System.IntPtr L)
    {
        try {
            int a;
            // Same argument layout as GetMaxLodCostLevelCount: two ints from indices 1 and 2, one
            // int pushed as the result.
            a = LuaInterface.LuaDLL.lua_tointeger(L, 1);
            int b;
            b = LuaInterface.LuaDLL.lua_tointeger(L, 2);
            int o;
            o = FxCacheMan.GetCurLodCostLevelCount(a, b);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int SetCurLodCostLevelCount(System.IntPtr L)
    {
        try {
            int a;
            // Same layout as SetMaxLodCostLevelCount: three ints from indices 1 to 3, and nothing
            // is pushed.
            a = LuaInterface.LuaDLL.lua_tointeger(L, 1);
            int b;
            b = LuaInterface.LuaDLL.lua_tointeger(L, 2);
            int c;
            c = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            FxCacheMan.SetCurLodCostLevelCount(a, b, c);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int RequestFx(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            string path;
            // The path is taken from index 2, right after the receiver, and the integer from index
            // 3.
            path = LuaInterface.LuaDLL.lua_tostring(L, 2);
            int a;
            a = LuaInterface.LuaDLL.lua_tointeger(L, 3);
            FxOne o;
            o = obj.RequestFx(path, a);
            // A null FxOne still produces one pushed value, so the Lua caller always gets one
            // return and can test it, keeping the stack count equal to the returned 1.
            if ((o == null)) {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
            }
            else {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
            }
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int GiveBack(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            FxOne fx = null;
            // An absent or nil second argument is passed on as null. Otherwise the value is cast
            // directly rather than with `as`, so an object of another type throws
            // InvalidCastException, which the catch below turns into a Lua error.
            if ((LuaInterface.LuaDLL.lua_isnoneornil(L, 2) != true)) {
                fx = ((FxOne)(LuaInterface.Funcs.GetObj(L, 2)));
            }
            else {
                fx = null;
            }
            obj.GiveBack(fx);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
    public static int RemoveFx(System.IntPtr L)
    {
        try {
            FxCacheMan obj = LuaInterface.Funcs.GetObj(L, 1) as FxCacheMan;
            if ((obj == null)) {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            FxOne fx = null;
            // Same argument handling as GiveBack: nil or absent becomes null, and a non-FxOne
            // object throws and is reported through wlua_error.
            if ((LuaInterface.LuaDLL.lua_isnoneornil(L, 2) != true)) {
                fx = ((FxOne)(LuaInterface.Funcs.GetObj(L, 2)));
            }
            else {
                fx = null;
            }
            obj.RemoveFx(fx);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.wlua_error(L, e, null);
        }
    }
    
    /// <summary>
    /// Runs one setup phase per call. An initializeType value not listed below does nothing.
    /// SetMtLink works with the class table that Register stored through RegisterClassTable.
    /// </summary>
    public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
    {
        switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                // Records FxCacheMan with the string-to-type mapper; SetMtLink later consults the
                // same mapper to decide whether to set a global.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(FxCacheMan));
                break;
        }
    }
    
    public static void Register(System.IntPtr L)
    {
        // The same table name is set here and in SetMtLink, so both phases work under one name.
        LuaInterface.LuaDLL.setCurrentMtName("FxCacheMan_");
        // After this the new table is on top. Each pushcfunction below puts a function above it,
        // and setting the field at -2 pops the function, so the table is back at -2 for the next
        // pair.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_Instance);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_Instance");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_RenderHide);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_RenderHide");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_RenderHide);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_RenderHide");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_maxFxCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maxFxCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_maxFxCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_maxFxCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_maxUnusedFxCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_maxUnusedFxCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_maxUnusedFxCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_maxUnusedFxCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_lodLevel);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_lodLevel");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_lodLevel);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_lodLevel");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_HighLodLevel);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_HighLodLevel");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_HighLodLevel);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_HighLodLevel");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_MidLodLevel);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_MidLodLevel");
        LuaInterface.LuaDLL.lua_pushcfunction(L, set_MidLodLevel);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_MidLodLevel");
        LuaInterface.LuaDLL.lua_pushcfunction(L, get_LodIndex);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_LodIndex");
        LuaInterface.LuaDLL.lua_pushcfunction(L, GetMaxLodCostLevelCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetMaxLodCostLevelCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, SetMaxLodCostLevelCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetMaxLodCostLevelCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, GetCurLodCostLevelCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetCurLodCostLevelCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, SetCurLodCostLevelCount);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetCurLodCostLevelCount");
        LuaInterface.LuaDLL.lua_pushcfunction(L, RequestFx);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RequestFx");
        LuaInterface.LuaDLL.lua_pushcfunction(L, GiveBack);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GiveBack");
        LuaInterface.LuaDLL.lua_pushcfunction(L, RemoveFx);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "RemoveFx");
        // The finished table is still on top when it is registered. The pop then removes it,
        // leaving the stack as it was before Register.
        LuaInterface.LuaStatic.RegisterClassTable(L, typeof(FxCacheMan));
        LuaInterface.LuaDLL.lua_pop(L, 1);
    }
    
    public static void SetMtLink(System.IntPtr L)
    {
        LuaInterface.LuaDLL.setCurrentMtName("FxCacheMan_");
        // Pushes the class table. If GetClassMetatable reports true, the metatable it pushed is
        // above the class table and lua_setmetatable at -2 attaches it and pops it, leaving only
        // the class table.
        LuaInterface.LuaStatic.GetClassTable(L, typeof(FxCacheMan));
        if ((LuaInterface.LuaStatic.GetClassMetatable(L, typeof(FxCacheMan)) != false)) {
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
        }
        // Builds the module table with a name field and a __gc handler. The stack is now: class
        // table, module table.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_pushstring(L, "FxCacheMan");
        LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
        LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
        LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        // Stack: class table, module table, empty table, createcstable. Each pushvalue(-4) below
        // reaches one slot further because the previous push shifted the stack, so the three
        // copies are the class table, module table and empty table, in that order.
        LuaInterface.LuaDLL.lua_newtable(L);
        LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        LuaInterface.LuaDLL.lua_pushvalue(L, -4);
        // Calls createcstable with those three tables and keeps no results. On return the stack is
        // again: class table, module table, empty table.
        LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
        // Makes the empty table, now filled by createcstable, the metatable of the module table
        // and pops it, leaving the class table and module table.
        LuaInterface.LuaDLL.lua_setmetatable(L, -2);
        LuaInterface.LuaDLL.lua_getglobal(L, "package");
        LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
        // With package and package.loaded pushed, index -3 is the module table. Storing it in
        // package.loaded.FxCacheMan means `require("FxCacheMan")` returns this table without
        // loading anything.
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        LuaInterface.LuaDLL.lua_setfield(L, -2, "FxCacheMan");
        // The global is set only when the mapper accepts the short name. The module is still
        // reachable through require either way.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("FxCacheMan")) {
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setglobal(L, "FxCacheMan");
        }
        // A copy of the module table is pushed for RegisterUserdataMetatable. The pop of 5 matches
        // the class table, module table, package, package.loaded and this copy, so adding or
        // removing a push above requires changing that count.
        LuaInterface.LuaDLL.lua_pushvalue(L, -3);
        LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(FxCacheMan));
        LuaInterface.LuaDLL.lua_pop(L, 5);
    }
    
    /// <summary>
    /// Holds a reference to the same dictionary object as LuaStatic.objs, not a copy. Readonly
    /// fixes only the reference, so entries added or removed through either name are seen through
    /// both.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
  }
}
