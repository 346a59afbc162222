/*
 * Binds the RadialBlur type into a Lua state without exposing any callable members. Initialize is
 * handed a setup phase and routes it to Register, to SetMtLink, or to the string-to-type mapper.
 * SetMtLink looks up the table that Register stored and publishes a Lua-visible table in
 * package.loaded and, when the short name is valid, as a global.
 */
namespace LuaGenerated
{
    using System;
    using LuaInterface;
    
    
    public class LuaRadialBlur
    {
        private static lua_CFunction gcFunction;
        
        public LuaRadialBlur()
        {
        }
        
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaRadialBlur.Register(L);
                    break;
                    
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaRadialBlur.SetMtLink(L);
                    break;
                    
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(RadialBlur));
                    break;
                    
            }
        }
        
        public static void Register(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("RadialBlur_");
            // No members are bound, so the table passed to RegisterClassTable stays empty, and the
            // pop of one value removes it again.
            LuaDLL.lua_newtable(L);
            LuaStatic.RegisterClassTable(L, typeof(RadialBlur));
            LuaDLL.lua_pop(L, 1);
        }
        
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("RadialBlur_");
            LuaStatic.GetClassTable(L, typeof(RadialBlur));
            if (LuaStatic.GetClassMetatable(L, typeof(RadialBlur)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "RadialBlur");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // The stack holds the class table and a table tagged name = RadialBlur with
            // GameObjectGC as __gc. createcstable gets copies of these and a fresh table, its
            // results are discarded, and the fresh table then becomes the named table's metatable.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "RadialBlur");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("RadialBlur"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "RadialBlur");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(RadialBlur));
            // The count of five covers the class table, the named table, package, package.loaded
            // and the copy pushed just above. It holds only if RegisterUserdataMetatable leaves
            // that copy on the stack.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Refers to the same dictionary instance that LuaStatic.objs held when this class was
        /// initialized, so both names see the same entries.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
