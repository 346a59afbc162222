/*
 * Exposes MaterialFxPlayer to Lua as C functions that each take the player as argument 1 and
 * forward to the matching instance method. Initialize runs three setup phases selected by
 * LuaInitializeType. Register builds the table of these functions and hands it to
 * LuaStatic.RegisterClassTable. SetMtLink then fetches the class table for the type, builds a
 * metatable holding the name "MaterialFxPlayer" and a __gc handler, and publishes that metatable
 * through package.loaded and, when the short name is valid, a global.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaMaterialFxPlayer
    {    
        /// <summary>
        /// Refers to the same dictionary object as LuaStatic.objs, not a copy, because the
        /// dictionary is a reference type.
        /// </summary>
        public static readonly Dictionary<long,object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetMaterialToOris(IntPtr L)
        {
            try
            {
                 // An argument 1 that is missing or is not a MaterialFxPlayer yields null here,
                 // and the call is turned into a Lua error with a traceback instead of a null
                 // dereference.
                 MaterialFxPlayer self=Funcs.GetObj(L,1) as MaterialFxPlayer;
                 if (self==null)
                 {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                 }
                 bool oris=false;
                 // Uses Lua truthiness: nil, false or a missing argument give false, and any other
                 // value, including 0, gives true.
                 oris=LuaDLL.lua_toboolean(L,2);
                 self.SetMaterialToOris(oris);
                return 0;
            }
            catch(Exception e)
            {
                // Any exception thrown by the player method is handed to wlua_error, whose result
                // becomes the return value of this callback.
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Play(IntPtr L)
        {
            try
            {
                 MaterialFxPlayer self=Funcs.GetObj(L,1) as MaterialFxPlayer;
                 if (self==null)
                 {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                 }
                 MaterialFx fx = null;
                 // A nil or absent argument 2 passes null to Play, so calling player:Play() is
                 // accepted.
                 if (!LuaDLL.lua_isnoneornil(L, 2))
                 {
                 // A non-nil value that is not a MaterialFx throws InvalidCastException here, and
                 // the catch below reports it.
                 fx=(MaterialFx)Funcs.GetObj(L,2);
                 }
                 else
                 {
                 fx=null;
                 }
                 self.Play(fx);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Stop(IntPtr L)
        {
            try
            {
                 MaterialFxPlayer self=Funcs.GetObj(L,1) as MaterialFxPlayer;
                 if (self==null)
                 {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                 }
                 MaterialFx fx = null;
                 // Argument handling matches Play: nil or absent gives null, and a wrong type
                 // throws and is caught.
                 if (!LuaDLL.lua_isnoneornil(L, 2))
                 {
                 fx=(MaterialFx)Funcs.GetObj(L,2);
                 }
                 else
                 {
                 fx=null;
                 }
                 self.Stop(fx);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OnModelChanged(IntPtr L)
        {
            try
            {
                 MaterialFxPlayer self=Funcs.GetObj(L,1) as MaterialFxPlayer;
                 if (self==null)
                 {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                 }
                 self.OnModelChanged();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {        
            // Each call runs only one phase, and values other than these three do nothing.
            // Register supplies the method table that RegisterClassTable stores, and SetMtLink
            // fetches the class table for the same type later.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(MaterialFxPlayer));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("MaterialFxPlayer_");
            // The new table collects the Lua-callable methods under their C# names before it is
            // passed to RegisterClassTable.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, SetMaterialToOris);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMaterialToOris");
            LuaDLL.lua_pushcfunction(L, Play);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play");
            LuaDLL.lua_pushcfunction(L, Stop);
            LuaDLL.wlua_setcfuncfield(L, -2, "Stop");
            LuaDLL.lua_pushcfunction(L, OnModelChanged);
            LuaDLL.wlua_setcfuncfield(L, -2, "OnModelChanged");

            LuaStatic.RegisterClassTable(L, typeof(MaterialFxPlayer));
            // Pops one slot, balancing the lua_newtable above.
            LuaDLL.lua_pop(L, 1);
        }
    
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("MaterialFxPlayer_");
            // Stack after this line: [class]. If a class metatable is found it is pushed, set on
            // the class table at -2, and removed again.
            LuaStatic.GetClassTable(L, typeof(MaterialFxPlayer));

            if (LuaStatic.GetClassMetatable(L, typeof(MaterialFxPlayer)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // Stack becomes [class, meta]. The name and __gc fields go on meta, so garbage
            // collection of a userdata using it calls LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "MaterialFxPlayer");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // With the stack at [class, meta, t3, createcstable], each -4 copy reaches one slot
            // further along, so the three pushes pass class, meta and t3 in that order.
            LuaDLL.lua_pushvalue(L, -4);        
            LuaDLL.lua_pushvalue(L, -4);     
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // After the pcall returns no results the stack is [class, meta, t3], so t3 becomes the
            // metatable of meta and is popped.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // The -3 copy is meta, not the class table, so require("MaterialFxPlayer") finds the
            // metatable.
            LuaDLL.lua_setfield(L, -2, "MaterialFxPlayer");
            // The global is set only when the type mapper accepts the short name; package.loaded
            // is filled either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("MaterialFxPlayer"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "MaterialFxPlayer");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(MaterialFxPlayer));
            // Pops five slots: class, meta, package, loaded and the copy of meta pushed for
            // RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
