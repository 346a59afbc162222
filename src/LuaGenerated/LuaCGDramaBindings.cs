/*
 * Exposes the drama components CGCameraMove, CGLuaDrama, CGLuaEvent and CGLuaEventMove to Lua.
 * Each binding class goes through three setup phases in Initialize: LUA_REGISTER builds a table of
 * C functions and registers it by type, LUA_SET_MTLINK turns that class table into an instance
 * metatable stored in package.loaded, and LUA_ADD_TYPE_NAME records the C# type with
 * LuaStringToTypeMapper. Every callback takes its receiver from stack slot 1 through GetSelf and
 * its argument from slot 2 or 3. A .NET exception becomes a Lua error through wlua_error. Getters
 * push one value and return 1, while setters and methods return 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated {
    /// <summary>
    /// Stack routines shared by all four binding classes, so each one registers and links its type
    /// the same way.
    /// </summary>
    internal static class DramaBindingHelper {
        /// <summary>
        /// Looks up the receiver in slot 1 and casts it with as, so a wrong type gives null just
        /// like a missing object; either case writes a traceback tagged nullobj call and raises a
        /// Lua error.
        /// </summary>
        public static T GetSelf<T>(IntPtr L) where T : UnityEngine.Object
        {
            T self = Funcs.GetObj(L, 1) as T;
            if (self == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
            }
            return self;
        }

        public static void BeginRegister(IntPtr L, string name)
        {
            // The current metatable name is the class name plus an underscore, e.g. CGLuaDrama
            // becomes CGLuaDrama_, and LinkClass sets the same name.
            LuaDLL.setCurrentMtName(name + "_");
            // The new method table stays on top while AddFunction fills it, until EndRegister pops
            // it.
            LuaDLL.lua_newtable(L);
        }

        public static void AddFunction(IntPtr L, string fieldName, lua_CFunction function)
        {
            // The method table is at -1 before the push and at -2 after it, which is the index the
            // field is stored on.
            LuaDLL.lua_pushcfunction(L, function);
            LuaDLL.wlua_setcfuncfield(L, -2, fieldName);
        }

        public static void EndRegister(IntPtr L, Type type)
        {
            // The table still at -1 is registered under the type, and the pop leaves the stack as
            // BeginRegister found it.
            LuaStatic.RegisterClassTable(L, type);
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the instance side of a type from its class table. It creates a metatable with a
        /// name field and a __gc handler, chains it through createcstable, publishes it in
        /// package.loaded and optionally as a global, and registers it as the userdata metatable
        /// for the type.
        /// </summary>
        public static void LinkClass(IntPtr L, Type type, string name)
        {
            LuaDLL.setCurrentMtName(name + "_");
            LuaStatic.GetClassTable(L, type);
            // When a class metatable is found it is pushed and set on the class table at -2, which
            // also pops it.
            if (LuaStatic.GetClassMetatable(L, type))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_setfield(L, -2, "name");
            // Collection of an instance userdata goes to LuaStatic.GameObjectGC.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // Third table; createcstable fills it and it becomes the instance metatable's
            // metatable.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Pushes the value at -4 three times as the three arguments; each push moves the next
            // slot to -4, so the class table, instance metatable and third table are passed.
            for (int i = 0; i < 3; i++)
            {
                LuaDLL.lua_pushvalue(L, -4);
            }
            // createcstable receives the three copies and keeps no results, so afterwards the
            // third table is on top again, directly above the instance metatable.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaDLL.lua_setmetatable(L, -2);

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // -3 is the instance metatable, under package and package.loaded.
            LuaDLL.lua_pushvalue(L, -3);
            // Storing the metatable in package.loaded under the class name makes require(name)
            // return it without searching for a module.
            LuaDLL.lua_setfield(L, -2, name);
            // Only names the mapper accepts as short type names also become globals; the rest are
            // reached through package.loaded or require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName(name))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, name);
            }

            // Stack now holds class table, instance metatable, package, loaded and the pushed copy;
            // registering leaves them and the final pop clears the five.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, type);
            LuaDLL.lua_pop(L, 5);
        }
    }

    /// <summary>
    /// Binds SetGameObject and MoveOnPath of CGCameraMove.
    /// </summary>
    public class LuaCGCameraMove {
        /// <summary>
        /// Refers to the same dictionary as LuaStatic.objs, since Dictionary is a reference type.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetGameObject(IntPtr L)
        {
            try
            {
                CGCameraMove self = DramaBindingHelper.GetSelf<CGCameraMove>(L);
                if (self == null)
                    return 1;

                GameObject target = null;
                // A nil or missing argument passes null, which makes SetGameObject fall back to
                // the local player; any other value is cast, and a non-GameObject throws and comes
                // back as a Lua error.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                    target = (GameObject)Funcs.GetObj(L, 2);
                self.SetGameObject(target);
                return 0;
            }
            catch (Exception ex)
            {
                // wlua_error turns the exception into a Lua error, and its return value is what
                // the callback returns.
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MoveOnPath(IntPtr L)
        {
            try
            {
                CGCameraMove self = DramaBindingHelper.GetSelf<CGCameraMove>(L);
                if (self == null)
                    return 1;

                string path = LuaDLL.lua_tostring(L, 2);
                LuaRegistryRef callback = null;
                // Only a Lua function in slot 3 becomes a callback: it is copied to the top, and
                // CreateRef takes a registry reference that OnCameraMoveComplete later calls and
                // disposes; any other value passes null.
                if (LuaDLL.lua_isfunction(L, 3))
                {
                    LuaDLL.lua_pushvalue(L, 3);
                    callback = LuaRegistryRef.CreateRef(L);
                }
                self.MoveOnPath(path, callback);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        /// <summary>
        /// Runs the part of setup for the given phase; a phase not listed here does nothing.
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(CGCameraMove));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            // Lua finds the methods under exactly these field names.
            DramaBindingHelper.BeginRegister(L, "CGCameraMove");
            DramaBindingHelper.AddFunction(L, "SetGameObject", SetGameObject);
            DramaBindingHelper.AddFunction(L, "MoveOnPath", MoveOnPath);
            DramaBindingHelper.EndRegister(L, typeof(CGCameraMove));
        }

        public static void SetMtLink(IntPtr L)
        {
            DramaBindingHelper.LinkClass(L, typeof(CGCameraMove), "CGCameraMove");
        }
    }

    /// <summary>
    /// Exposes isQTEDrama as a get_/set_ pair, plus the Stop and Restart methods.
    /// </summary>
    public class LuaCGLuaDrama {
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isQTEDrama(IntPtr L)
        {
            try
            {
                CGLuaDrama self = DramaBindingHelper.GetSelf<CGLuaDrama>(L);
                if (self == null)
                    return 1;

                // The return value 1 tells Lua that one result, the pushed boolean, is on the
                // stack.
                LuaDLL.lua_pushboolean(L, self.isQTEDrama);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_isQTEDrama(IntPtr L)
        {
            try
            {
                CGLuaDrama self = DramaBindingHelper.GetSelf<CGLuaDrama>(L);
                if (self == null)
                    return 1;

                // Lua truthiness applies here: only nil, false or a missing argument give false,
                // so passing the number 0 sets the flag to true.
                self.isQTEDrama = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Stop(IntPtr L)
        {
            try
            {
                CGLuaDrama self = DramaBindingHelper.GetSelf<CGLuaDrama>(L);
                if (self == null)
                    return 1;

                // Stop and Restart only change the skip panel when isQTEDrama is true, so set the
                // flag before calling them.
                self.Stop();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Restart(IntPtr L)
        {
            try
            {
                CGLuaDrama self = DramaBindingHelper.GetSelf<CGLuaDrama>(L);
                if (self == null)
                    return 1;

                self.Restart();
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaDrama));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            DramaBindingHelper.BeginRegister(L, "CGLuaDrama");
            DramaBindingHelper.AddFunction(L, "get_isQTEDrama", get_isQTEDrama);
            DramaBindingHelper.AddFunction(L, "set_isQTEDrama", set_isQTEDrama);
            DramaBindingHelper.AddFunction(L, "Stop", Stop);
            DramaBindingHelper.AddFunction(L, "Restart", Restart);
            DramaBindingHelper.EndRegister(L, typeof(CGLuaDrama));
        }

        public static void SetMtLink(IntPtr L)
        {
            DramaBindingHelper.LinkClass(L, typeof(CGLuaDrama), "CGLuaDrama");
        }
    }

    /// <summary>
    /// No members are bound here; Register still creates and registers an empty method table, and
    /// the type is linked like the others.
    /// </summary>
    public class LuaCGLuaEvent {
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEvent));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            DramaBindingHelper.BeginRegister(L, "CGLuaEvent");
            DramaBindingHelper.EndRegister(L, typeof(CGLuaEvent));
        }

        public static void SetMtLink(IntPtr L)
        {
            DramaBindingHelper.LinkClass(L, typeof(CGLuaEvent), "CGLuaEvent");
        }
    }

    /// <summary>
    /// Exposes the three fields of CGLuaEventMove as get_/set_ pairs.
    /// </summary>
    public class LuaCGLuaEventMove {
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mTarget(IntPtr L)
        {
            try
            {
                CGLuaEventMove self = DramaBindingHelper.GetSelf<CGLuaEventMove>(L);
                if (self == null)
                    return 1;

                // Transform's == null is also true for a destroyed object, so a destroyed target
                // is passed as an explicit null.
                if (self.mTarget == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, self.mTarget);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_mTarget(IntPtr L)
        {
            try
            {
                CGLuaEventMove self = DramaBindingHelper.GetSelf<CGLuaEventMove>(L);
                if (self == null)
                    return 1;

                // A nil or missing value clears the field; any other value must cast to Transform,
                // or the catch reports a Lua error.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                    self.mTarget = (Transform)Funcs.GetObj(L, 2);
                else
                    self.mTarget = null;
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mDriver(IntPtr L)
        {
            try
            {
                CGLuaEventMove self = DramaBindingHelper.GetSelf<CGLuaEventMove>(L);
                if (self == null)
                    return 1;

                // Handles null the same way as get_mTarget.
                if (self.mDriver == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, self.mDriver);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_mDriver(IntPtr L)
        {
            try
            {
                CGLuaEventMove self = DramaBindingHelper.GetSelf<CGLuaEventMove>(L);
                if (self == null)
                    return 1;

                // As in set_mTarget, nil clears the driver.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                    self.mDriver = (Transform)Funcs.GetObj(L, 2);
                else
                    self.mDriver = null;
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mPosOffset(IntPtr L)
        {
            try
            {
                CGLuaEventMove self = DramaBindingHelper.GetSelf<CGLuaEventMove>(L);
                if (self == null)
                    return 1;

                // Vector3 is a struct, so the field is handed out by value, and only
                // set_mPosOffset changes it.
                LuaStatic.WriteVector3ToLua(L, self.mPosOffset);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_mPosOffset(IntPtr L)
        {
            try
            {
                CGLuaEventMove self = DramaBindingHelper.GetSelf<CGLuaEventMove>(L);
                if (self == null)
                    return 1;

                // The whole offset is replaced; to change one axis, read it, edit it and write it
                // back.
                Vector3 offset = LuaStatic.ReadVector3FromLua(L, 2);
                self.mPosOffset = offset;
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.wlua_error(L, ex, null);
            }
        }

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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(CGLuaEventMove));
                    break;
            }
        }

        /// <summary>
        /// Six accessors for three fields, each named get_ or set_ followed by the field name.
        /// </summary>
        public static void Register(IntPtr L)
        {
            DramaBindingHelper.BeginRegister(L, "CGLuaEventMove");
            DramaBindingHelper.AddFunction(L, "get_mTarget", get_mTarget);
            DramaBindingHelper.AddFunction(L, "set_mTarget", set_mTarget);
            DramaBindingHelper.AddFunction(L, "get_mDriver", get_mDriver);
            DramaBindingHelper.AddFunction(L, "set_mDriver", set_mDriver);
            DramaBindingHelper.AddFunction(L, "get_mPosOffset", get_mPosOffset);
            DramaBindingHelper.AddFunction(L, "set_mPosOffset", set_mPosOffset);
            DramaBindingHelper.EndRegister(L, typeof(CGLuaEventMove));
        }

        public static void SetMtLink(IntPtr L)
        {
            // This name string matches the one given to BeginRegister in Register.
            DramaBindingHelper.LinkClass(L, typeof(CGLuaEventMove), "CGLuaEventMove");
        }
    }
}
