/*
 * Binds SoundCacheMan to Lua through twelve native callbacks. Static accessors cover Instance and
 * goPrefab, instance accessors cover maxUnusedSoundCount, and instance methods handle requesting,
 * returning and removing sounds, mute state, volume counts and mixer loading. Each instance
 * callback takes its receiver from stack slot 1 and raises a Lua error when that slot is not a
 * SoundCacheMan. It reads the remaining arguments by fixed position and pushes at most one result.
 * Register gathers all callbacks into the class table, SetMtLink publishes the Lua-visible table,
 * and Initialize picks between them and the string-to-type mapper by setup phase.
 */
namespace LuaGenerated
{
    using System;
    using LuaInterface;
    using UnityEngine;
    
    
    public class LuaSoundCacheMan
    {
        private static lua_CFunction gcFunction;
        
        private static lua_CFunction getInstanceFunction;
        
        private static lua_CFunction getMaxUnusedSoundCountFunction;
        
        private static lua_CFunction setMaxUnusedSoundCountFunction;
        
        private static lua_CFunction getGoPrefabFunction;
        
        private static lua_CFunction setGoPrefabFunction;
        
        private static lua_CFunction requestSoundFunction;
        
        private static lua_CFunction giveBackFunction;
        
        private static lua_CFunction removeSoundFunction;
        
        private static lua_CFunction getMuteFunction;
        
        private static lua_CFunction setMuteFunction;
        
        private static lua_CFunction setVolumeMaxCountFunction;
        
        private static lua_CFunction loadAudioMixerFunction;
        
        public LuaSoundCacheMan()
        {
        }
        
        /// <summary>
        /// This is a static getter, so no receiver is read. Instance goes through
        /// AddGameObject2Lua, with null passed explicitly when there is none, so the callback
        /// returns one value either way.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_Instance(System.IntPtr L)
        {
            try
            {
                if ((SoundCacheMan.Instance == null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, SoundCacheMan.Instance);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Slot 1 must hold the SoundCacheMan. The as-cast yields null for nil or any other type,
        /// which ends in a Lua error carrying a nullobj call traceback rather than a result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_maxUnusedSoundCount(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, obj.maxUnusedSoundCount);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_maxUnusedSoundCount(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Slot 2 is the new value. In the Lua C API, lua_tointeger yields 0 for a value
                // that is neither a number nor a numeric string, so a stray argument sets the
                // count to 0.
                obj.maxUnusedSoundCount = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// goPrefab is static, so like get_Instance this needs no receiver and reads nothing from
        /// the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_goPrefab(System.IntPtr L)
        {
            try
            {
                if ((SoundCacheMan.goPrefab == null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, SoundCacheMan.goPrefab);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_goPrefab(System.IntPtr L)
        {
            try
            {
                // With no receiver, the value sits in slot 1. Nil or an absent argument clears
                // goPrefab. Anything else goes through a hard cast, so a non-GameObject throws and
                // is reported through wlua_error.
                if ((LuaDLL.lua_isnoneornil(L, 1) != true))
                {
                    SoundCacheMan.goPrefab = (GameObject)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    SoundCacheMan.goPrefab = null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua arguments by slot are: 1 the manager, 2 and 3 strings, 4 to 7 integers, and 8 an
        /// optional callback. For man:RequestSound(a, b, 1, 2, 3, 4, f), the four ints reach
        /// RequestSound as 1, 2, 3 and 4 in that order.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RequestSound(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.String stringArg1 = null;
                stringArg1 = LuaDLL.lua_tostring(L, 2);
                System.String stringArg2 = null;
                stringArg2 = LuaDLL.lua_tostring(L, 3);
                System.Int32 intArg1 = 0;
                intArg1 = LuaDLL.lua_tointeger(L, 4);
                System.Int32 intArg2 = 0;
                intArg2 = LuaDLL.lua_tointeger(L, 5);
                System.Int32 intArg3 = 0;
                intArg3 = LuaDLL.lua_tointeger(L, 6);
                System.Int32 intArg4 = 0;
                intArg4 = LuaDLL.lua_tointeger(L, 7);
                LuaInterface.LuaRegistryRef callbackRef = null;
                // Only a Lua function in slot 8 produces a registry reference; nil, a missing
                // argument or any other type leaves callbackRef null. The function is first copied
                // to the top of the stack, so CreateRef works on the copy and slot 8 itself is
                // left as it was.
                if (LuaDLL.lua_isfunction(L, 8))
                {
                    LuaDLL.lua_pushvalue(L, 8);
                    callbackRef = LuaRegistryRef.CreateRef(L);
                }
                // The SoundOne returned, or null, is pushed as the single result, so Lua receives
                // one value in both cases.
                SoundOne result = obj.RequestSound(stringArg1, stringArg2, intArg1, intArg2, intArg3, intArg4, callbackRef);
                if ((result == null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, result);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Slot 2 holds the sound being handed back. Nil or absent passes null to GiveBack, and a
        /// value that is not a SoundOne fails the hard cast and becomes a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GiveBack(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                SoundOne sound;
                if ((LuaDLL.lua_isnoneornil(L, 2) != true))
                {
                    sound = ((SoundOne)LuaInterface.Funcs.GetObj(L, 2));
                }
                else
                {
                    sound = null;
                }
                obj.GiveBack(sound);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RemoveSound(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The sound name in slot 2 is passed on unchanged. Nothing is pushed, so Lua
                // receives no results.
                System.String stringArg = null;
                stringArg = LuaDLL.lua_tostring(L, 2);
                obj.RemoveSound(stringArg);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetMute(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // GetMute is asked about the name in slot 2, and its boolean answer is the one
                // result pushed.
                System.String stringArg = null;
                stringArg = LuaDLL.lua_tostring(L, 2);
                System.Boolean result = obj.GetMute(stringArg);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetMute(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.String stringArg = null;
                stringArg = LuaDLL.lua_tostring(L, 2);
                // Slots 3 and 4 follow Lua truthiness: only nil and false read as false. So 0
                // counts as true, and omitted trailing arguments read as false.
                System.Boolean boolArg1 = false;
                boolArg1 = LuaDLL.lua_toboolean(L, 3);
                System.Boolean boolArg2 = false;
                boolArg2 = LuaDLL.lua_toboolean(L, 4);
                obj.SetMute(stringArg, boolArg1, boolArg2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetVolumeMaxCount(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The name in slot 2 and an integer limit in slot 3 go straight to
                // SetVolumeMaxCount. A non-numeric limit reads as 0, as in
                // set_maxUnusedSoundCount.
                System.String stringArg = null;
                stringArg = LuaDLL.lua_tostring(L, 2);
                System.Int32 intArg = 0;
                intArg = LuaDLL.lua_tointeger(L, 3);
                obj.SetVolumeMaxCount(stringArg, intArg);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int LoadAudioMixer(System.IntPtr L)
        {
            try
            {
                SoundCacheMan obj = (LuaInterface.Funcs.GetObj(L, 1) as SoundCacheMan);
                if ((obj == null))
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The mixer name comes from slot 2, and LoadAudioMixer's boolean outcome is
                // returned to Lua as is.
                System.String stringArg = null;
                stringArg = LuaDLL.lua_tostring(L, 2);
                System.Boolean result = obj.LoadAudioMixer(stringArg);
                LuaDLL.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// LUA_REGISTER builds the class table, LUA_SET_MTLINK links and publishes it, and
        /// LUA_ADD_TYPE_NAME records SoundCacheMan in the mapper. Any other phase value does
        /// nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaSoundCacheMan.Register(L);
                    break;
                    
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaSoundCacheMan.SetMtLink(L);
                    break;
                    
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(SoundCacheMan));
                    break;
                    
            }
        }
        
        public static void Register(System.IntPtr L)
        {
            // Each callback goes in under a key identical to its method name, with get_ and set_
            // prefixes marking the accessors. The key strings, not the C# names, are what the
            // table exposes, so renaming a key changes what Lua must look up.
            LuaDLL.setCurrentMtName("SoundCacheMan_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_Instance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_Instance");
            LuaDLL.lua_pushcfunction(L, get_maxUnusedSoundCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxUnusedSoundCount");
            LuaDLL.lua_pushcfunction(L, set_maxUnusedSoundCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxUnusedSoundCount");
            LuaDLL.lua_pushcfunction(L, get_goPrefab);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_goPrefab");
            LuaDLL.lua_pushcfunction(L, set_goPrefab);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_goPrefab");
            LuaDLL.lua_pushcfunction(L, RequestSound);
            LuaDLL.wlua_setcfuncfield(L, -2, "RequestSound");
            LuaDLL.lua_pushcfunction(L, GiveBack);
            LuaDLL.wlua_setcfuncfield(L, -2, "GiveBack");
            LuaDLL.lua_pushcfunction(L, RemoveSound);
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveSound");
            LuaDLL.lua_pushcfunction(L, GetMute);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetMute");
            LuaDLL.lua_pushcfunction(L, SetMute);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMute");
            LuaDLL.lua_pushcfunction(L, SetVolumeMaxCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetVolumeMaxCount");
            LuaDLL.lua_pushcfunction(L, LoadAudioMixer);
            LuaDLL.wlua_setcfuncfield(L, -2, "LoadAudioMixer");
            // RegisterClassTable receives the filled table for SoundCacheMan, and the pop then
            // drops that table from the stack.
            LuaStatic.RegisterClassTable(L, typeof(SoundCacheMan));
            LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Looks up the class table stored for the same type that Register used. When
        /// GetClassMetatable reports one, that metatable is set on the class table before the
        /// published table is built.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("SoundCacheMan_");
            LuaStatic.GetClassTable(L, typeof(SoundCacheMan));
            if (LuaStatic.GetClassMetatable(L, typeof(SoundCacheMan)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // The new table receives name = SoundCacheMan and GameObjectGC as its __gc entry. This
            // is the table later stored in package.loaded and possibly as a global.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "SoundCacheMan");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            // The stack is class table, named table and a fresh table, so the three -4 pushes copy
            // them in that order as createcstable's arguments. pcall discards any results, and the
            // fresh table then becomes the named table's metatable.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);
            // package and package.loaded stay on the stack, which keeps the named table at -3 for
            // the store into package.loaded, the optional global and the RegisterUserdataMetatable
            // call.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "SoundCacheMan");
            // The global is set only when the mapper accepts SoundCacheMan as a short type name.
            // Otherwise the table stays reachable through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("SoundCacheMan"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "SoundCacheMan");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(SoundCacheMan));
            // Clears the class table, named table, package, package.loaded and the copy pushed for
            // RegisterUserdataMetatable. The count of five depends on that call leaving its
            // argument in place.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// Shares the dictionary instance LuaStatic.objs held when this class was initialized, so
        /// both names see the same long-keyed entries.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
