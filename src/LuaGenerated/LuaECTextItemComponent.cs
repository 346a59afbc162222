/*
 * Exposes ECTextItemComponent to Lua with no accessors of its own. Register hands an empty
 * function table to RegisterClassTable. SetMtLink builds a meta table named after the type, links
 * it to the class table via createcstable, and publishes it in package.loaded and, when the mapper
 * accepts the name, as a global. Initialize runs one phase per call, the third adding the type to
 * LuaStringToTypeMapper.
 */
using UnityEngine;
namespace LuaGenerated
{
    public class LuaECTextItemComponent
    {
        #region register    

        /// <summary>
        /// Same dictionary instance as LuaInterface.LuaStatic.objs.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;

        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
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
                    LuaStringToTypeMapper.Instance.AddClassType( typeof( ECTextItemComponent ) );
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ECTextItemComponent_");
        
            LuaInterface.LuaDLL.lua_newtable(L);
            // The registered table is empty, since no functions are added to it before this call.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(ECTextItemComponent));
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
  
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("ECTextItemComponent_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(ECTextItemComponent));        
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(ECTextItemComponent)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            LuaInterface.LuaDLL.lua_newtable(L);		// create meta table
            LuaInterface.LuaDLL.lua_pushstring(L, "ECTextItemComponent");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");					
            
            // Values whose metatable is this meta table run GameObjectGC when Lua collects them.
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // The three pushes copy the class table, the meta table and the new table in that
            // order, giving createcstable(class, meta, new).
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets the new table as the meta table's metatable and pops it.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);

            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // require("ECTextItemComponent") then yields the meta table.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "ECTextItemComponent");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECTextItemComponent"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "ECTextItemComponent");
            }
            
			LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L,typeof( ECTextItemComponent ) );
            // Clears the five values left: class table, meta table, package, package.loaded and
            // the copy of the meta table.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }  
        
        #endregion
    }
}
