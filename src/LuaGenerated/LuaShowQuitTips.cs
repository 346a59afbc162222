/*
 * Exposes the instance method ShowQuitHint to Lua as one native callback that checks its receiver
 * before calling. Initialize routes each setup phase to Register, which stores that callback in
 * the type's class table. Other phases go to SetMtLink, which publishes the Lua-visible table, or
 * to the string-to-type mapper.
 */
namespace LuaGenerated
{
    using System;
    using LuaInterface;
    
    
    public class LuaShowQuitTips
    {
        private static lua_CFunction gcFunction;
        
        private static lua_CFunction showQuitHintFunction;
        
        public LuaShowQuitTips()
        {
        }
        
        /// <summary>
        /// Slot 1 is the receiver, as in a colon call. The as-cast gives null both for nil and for
        /// an object of another type. Either case raises a Lua error built from a traceback tagged
        /// nullobj call, instead of calling the method.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ShowQuitHint(System.IntPtr L)
        {
            try
            {
                ShowQuitTips obj = (LuaInterface.Funcs.GetObj(L, 1) as ShowQuitTips);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // ShowQuitHint returns nothing, so no value is pushed and the result count is 0.
                obj.ShowQuitHint();
                return 0;
            }
            catch (System.Exception e)
            {
                // An exception thrown while reading the receiver or inside ShowQuitHint becomes a
                // Lua error through wlua_error.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaShowQuitTips.Register(L);
                    break;
                    
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaShowQuitTips.SetMtLink(L);
                    break;
                    
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(ShowQuitTips));
                    break;
                    
            }
        }
        
        public static void Register(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("ShowQuitTips_");
            LuaDLL.lua_newtable(L);
            // ShowQuitHint is the only entry placed in the class table.
            LuaDLL.lua_pushcfunction(L, ShowQuitHint);
            LuaDLL.wlua_setcfuncfield(L, -2, "ShowQuitHint");
            LuaStatic.RegisterClassTable(L, typeof(ShowQuitTips));
            LuaDLL.lua_pop(L, 1);
        }
        
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("ShowQuitTips_");
            LuaStatic.GetClassTable(L, typeof(ShowQuitTips));
            if (LuaStatic.GetClassMetatable(L, typeof(ShowQuitTips)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack layout from here is class table, then a new table tagged name = ShowQuitTips
            // with GameObjectGC as __gc. createcstable is then called on copies of both plus a
            // fresh table, which becomes the named table's metatable.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "ShowQuitTips");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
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
            // Storing the named table in package.loaded under ShowQuitTips means require with that
            // name returns it.
            LuaDLL.lua_setfield(L, -2, "ShowQuitTips");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ShowQuitTips"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "ShowQuitTips");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(ShowQuitTips));
            // Five values remain: class table, named table, package, package.loaded and the copy
            // pushed for RegisterUserdataMetatable. This pop clears them only if that call leaves
            // its argument in place.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Same dictionary instance as LuaStatic.objs at class initialization.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
