/*
 * Exposes UIDragDropRoot's static root Transform to Lua through a getter and setter, and registers
 * them with the same Register and SetMtLink stack sequence as LuaUIDragDropItem, publishing the
 * class under the name UIDragDropRoot.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUIDragDropRoot
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs.
        /// </summary>
        public readonly static Dictionary<long, object> objs = LuaStatic.objs;
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_root(IntPtr L)
        {
            try
            {
                

            // root is static, so no receiver is read; null and non-null both go through
            // AddGameObject2Lua, and one value is returned.
            if (UIDragDropRoot.root == null)
            {
                LuaStatic.AddGameObject2Lua(L, null);
            }
            else
            {
                LuaStatic.AddGameObject2Lua(L, UIDragDropRoot.root);
            }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_root(IntPtr L)
        {
            try
            {
                

            // Slot 1 holds the new value, not a receiver: none or nil clears root, and any other
            // value must be a Transform or the hard cast throws and is reported through
            // wlua_error.
            if(!LuaDLL.lua_isnoneornil(L, 1))
            {
                UIDragDropRoot.root = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 1);
            }
            else
            {
                UIDragDropRoot.root = null;
            }
                
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
// A phase value not listed here does nothing.
switch (initializeType)
{
case LuaInitializeType.LUA_REGISTER:
Register(L);
break;
case LuaInitializeType.LUA_SET_MTLINK:
SetMtLink(L);
break;
case LuaInitializeType.LUA_ADD_TYPE_NAME:
            LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDragDropRoot));
break;
}
        }
        public static void Register(IntPtr L)
        {

            LuaDLL.setCurrentMtName("UIDragDropRoot_");

            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushcfunction(L, get_root);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_root");

            LuaDLL.lua_pushcfunction(L, set_root);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_root");
            // The callback table must still be on top when RegisterClassTable runs; the pop then
            // removes it.
            LuaStatic.RegisterClassTable(L, typeof(UIDragDropRoot));
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIDragDropRoot_");
            // The stack sequence matches LuaUIDragDropItem.SetMtLink: class table, metatable mt
            // with name and __gc, a helper table passed with both to createcstable, then mt
            // exported to package.loaded and, when the mapper accepts the name, to a global.
            LuaStatic.GetClassTable(L, typeof(UIDragDropRoot));
            if(LuaStatic.GetClassMetatable(L, typeof(UIDragDropRoot))==true)
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIDragDropRoot");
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

            //package.loaded["UIDragDropRoot"] = UIDragDropRoot metatable
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIDragDropRoot");

            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDragDropRoot")==true)
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIDragDropRoot");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIDragDropRoot));
            // Clears class, mt, package, loaded and the mt copy.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
