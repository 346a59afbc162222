/*
 * Exposes a HeadLookAtCamera component to Lua through static native callbacks: two float
 * properties, a Vector2 property, SetEnabled and Init. Each callback takes the component from
 * stack slot 1, reads its arguments from slot 2 onward, forwards them to the component and pushes
 * at most one result. Initialize is run once per phase. Register builds a table of the callbacks
 * keyed by name and stores it under the type. SetMtLink later fetches that table by the same type
 * and builds a module table whose metatable is filled by the Lua function createcstable. It then
 * publishes the module in package.loaded and, when the short name is valid, as a global.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaHeadLookAtCamera
    {
        
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, because Dictionary is a
        /// reference type; nothing in this class writes to it.
        /// </summary>
        static public readonly Dictionary<long, object> objs = LuaStatic.objs;
        static LuaInterface.lua_CFunction _m_0;
        static LuaInterface.lua_CFunction _m_1;
        static LuaInterface.lua_CFunction _m_2;
        static LuaInterface.lua_CFunction _m_3;
        static LuaInterface.lua_CFunction _m_4;
        static LuaInterface.lua_CFunction _m_5;
        static LuaInterface.lua_CFunction _m_6;
        static LuaInterface.lua_CFunction _m_7;
        static LuaInterface.lua_CFunction _m_8;

        /// <summary>
        /// MonoPInvokeCallback lets ahead-of-time builds such as IL2CPP pass this static method to
        /// native Lua as a lua_CFunction. It returns 1 because it pushes one number, the float
        /// widened to double.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_targetSpeed(System.IntPtr L)
        {
            try
            {
                #region
                // Argument 1 is the self object. The 'as' cast yields null both for nil and for
                // any value that is not a HeadLookAtCamera, and either case raises a Lua error
                // with a traceback labelled 'nullobj call'.
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                LuaDLL.lua_pushnumber(L, (double)(_self_cs.targetSpeed));
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                // Any .NET exception is turned into a Lua error by wlua_error instead of unwinding
                // through the native caller.
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_targetSpeed(System.IntPtr L)
        {
            try
            {
                #region
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float v_cs;
                
                // The value is in slot 2 because slot 1 is self. lua_tonumber gives 0 for a value
                // that is neither a number nor a numeric string, so nil sets the speed to 0. A
                // double beyond float range, such as 1e40, becomes infinity after the cast.
                v_cs =(float)LuaDLL.lua_tonumber(L, 2);
                _self_cs.targetSpeed = v_cs;
                
                // Returns 0 because a setter leaves no results for Lua.
                return 0;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_headAngleLimit(System.IntPtr L)
        {
            try
            {
                #region
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // Vector2 values go through a LuaStatic helper rather than a single push; the
                // getter still reports one result.
                LuaStatic.WriteVector2ToLua(L, _self_cs.headAngleLimit);
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_headAngleLimit(System.IntPtr L)
        {
            try
            {
                #region
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector2 v_cs = new Vector2();
                
                // The default Vector2 built above is always replaced by this read of slot 2.
                v_cs =(Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                _self_cs.headAngleLimit = v_cs;
                
                return 0;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_spine1AnglePercent(System.IntPtr L)
        {
            try
            {
                #region
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // Pushes the float widened to double, the same way as get_targetSpeed.
                LuaDLL.lua_pushnumber(L, (double)(_self_cs.spine1AnglePercent));
                
                return 1;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_spine1AnglePercent(System.IntPtr L)
        {
            try
            {
                #region
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float v_cs;
                
                // Same conversion rules as set_targetSpeed: a non-numeric value in slot 2 is
                // stored as 0.
                v_cs =(float)LuaDLL.lua_tonumber(L, 2);
                _self_cs.spine1AnglePercent = v_cs;
                
                return 0;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetEnabled(System.IntPtr L)
        {
            try
            {
                #region
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool enabled_cs;
                
                // lua_toboolean follows Lua truthiness, so only nil and false disable the
                // component; 0 or an empty string still enables it.
                enabled_cs =LuaDLL.lua_toboolean(L, 2);
                _self_cs.SetEnabled(enabled_cs);
                
                return 0;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Init(System.IntPtr L)
        {
            try
            {
                #region
                HeadLookAtCamera _self_cs = LuaInterface.Funcs.GetObj(L, 1) as HeadLookAtCamera;
                if(_self_cs == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Camera _camera_cs = null;
                string _avatarTransName_cs = null;
                string _spine1Name_cs = null;
                string _spine2Name_cs = null;
                
                
                // A missing or nil camera argument is forwarded as null. Any other value goes
                // through a direct cast, which throws InvalidCastException for a non-Camera
                // object, and the catch below turns that into a Lua error.
                if(!LuaDLL.lua_isnoneornil(L,2)){
                    _camera_cs =(Camera)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    _camera_cs = null;
                }
                
                
                // The three names are read purely by position, so callers must fill slot 2 (nil is
                // allowed) before passing them.
                _avatarTransName_cs =LuaDLL.lua_tostring(L, 3);
                
                
                _spine1Name_cs =LuaDLL.lua_tostring(L, 4);
                
                
                _spine2Name_cs =LuaDLL.lua_tostring(L, 5);
                
                
                _self_cs.Init(_camera_cs,_avatarTransName_cs,_spine1Name_cs,_spine2Name_cs);
                
                return 0;
                #endregion
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Runs one initialization phase per call, and a phase value other than these three does
        /// nothing. SetMtLink looks up the class table by the same type key that Register passes to
        /// RegisterClassTable.
        /// </summary>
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(HeadLookAtCamera));
                    break;
            }
        }

        public static void Register(System.IntPtr L)
        {
            #region Lua
            // SetMtLink sets the same name string before its own field writes.
            LuaDLL.setCurrentMtName("HeadLookAtCamera_");

            // Each callback is stored under its C# method name, so properties appear as get_/set_
            // pairs.
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushcfunction(L, get_targetSpeed);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_targetSpeed");
            LuaDLL.lua_pushcfunction(L, set_targetSpeed);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_targetSpeed");
            LuaDLL.lua_pushcfunction(L, get_headAngleLimit);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_headAngleLimit");
            LuaDLL.lua_pushcfunction(L, set_headAngleLimit);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_headAngleLimit");
            LuaDLL.lua_pushcfunction(L, get_spine1AnglePercent);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_spine1AnglePercent");
            LuaDLL.lua_pushcfunction(L, set_spine1AnglePercent);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_spine1AnglePercent");
            LuaDLL.lua_pushcfunction(L, SetEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetEnabled");
            LuaDLL.lua_pushcfunction(L, Init);
            LuaDLL.wlua_setcfuncfield(L, -2, "Init");
            // Hands the table on the stack top to RegisterClassTable under the HeadLookAtCamera
            // type; the single pop that follows restores the stack to its state on entry.
            LuaStatic.RegisterClassTable(L, typeof(HeadLookAtCamera));		
            LuaDLL.lua_pop(L, 1);
            
            #endregion
        }

        public static void SetMtLink(System.IntPtr L)
        {
            #region Lua
            LuaDLL.setCurrentMtName("HeadLookAtCamera_");
            // The class table fetched here is at the top of the stack. When a class metatable is
            // also found, it is pushed above the class table and at once attached to it, so in
            // both cases only the class table remains.
            LuaStatic.GetClassTable(L, typeof(HeadLookAtCamera));
            if (LuaStatic.GetClassMetatable(L, typeof(HeadLookAtCamera)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // Creates a new module table and gives it a name field and a __gc handler.
            LuaDLL.lua_newtable(L);
            
            LuaDLL.lua_pushstring(L, "HeadLookAtCamera");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // From here the stack is [class, module, meta] and then the createcstable function.
            // Each pushvalue(-4) reaches one slot deeper as the top grows, copying class, module
            // and meta in that order. So the call is createcstable(class, module, meta), and pcall
            // consumes the function and its three arguments.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops meta and makes it the metatable of the module table, leaving [class, module].
            LuaDLL.lua_setmetatable(L, -2);
            // After package and package.loaded are pushed, the stack is [class, module, package,
            // loaded], so -3 below always names the module table.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // The entry in package.loaded lets require('HeadLookAtCamera') return this module
            // table.
            LuaDLL.lua_setfield(L, -2, "HeadLookAtCamera");
            // The global is set only when the type mapper accepts the short name; otherwise the
            // module can be reached only through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("HeadLookAtCamera"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "HeadLookAtCamera");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(HeadLookAtCamera));
            
            // Pops five slots: class, module, package, loaded and the module copy pushed for
            // RegisterUserdataMetatable. Adding or removing a push above means this count must
            // change.
            LuaDLL.lua_pop(L, 5);
            #endregion
        }
        

    }
}
