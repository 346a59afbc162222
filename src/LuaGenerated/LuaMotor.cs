/*
 * Exposes Motor.Fly to Lua through a single C function registered under the name "Fly". The
 * registered function is extra_Fly, which calls Fly inside a try block so that exceptions become
 * Lua errors; Fly itself has no handler. Fly reads the motor and a target GameObject from
 * LuaStatic.objs, keyed by the userdata address. It converts the remaining arguments and stores
 * the Lua callback in the registry. Initialize and SetMtLink follow the same three-phase setup and
 * stack layout as the other generated bindings.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
    public class LuaMotor
    {    
        /// <summary>
        /// Refers to the LuaStatic.objs dictionary itself; Fly reads LuaStatic.objs directly.
        /// </summary>
        public static readonly Dictionary<long,object> objs = LuaStatic.objs;

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_Fly(IntPtr L)
        {
            try
            {
                // Wraps Fly so that, for example, a KeyNotFoundException or InvalidCastException
                // raised while reading argument 3 is reported through wlua_error.
                return Fly(L);
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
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
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(Motor));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Motor_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, extra_Fly);
            // The Lua name "Fly" is bound to extra_Fly, not to Fly, so calls from Lua always pass
            // through the exception wrapper.
            LuaDLL.wlua_setcfuncfield(L, -2, "Fly");

            LuaStatic.RegisterClassTable(L, typeof(Motor));
            LuaDLL.lua_pop(L, 1);
        }
    
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Motor_");
            LuaStatic.GetClassTable(L, typeof(Motor));

            if (LuaStatic.GetClassMetatable(L, typeof(Motor)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Motor");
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
            LuaDLL.lua_setfield(L, -2, "Motor");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Motor"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Motor");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(Motor));
            LuaDLL.lua_pop(L, 5);
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Fly(IntPtr L)
        {
            // The userdata address, taken as an Int64, is the key into LuaStatic.objs. An address
            // with no entry raises a Lua error, and an entry that is not a Motor throws on the
            // cast.
            IntPtr self = LuaDLL.lua_touserdata(L, 1);
            Motor obj = null;
            object o = null;
            if (LuaStatic.objs.TryGetValue(self.ToInt64(), out o))
            {
            obj = (Motor)o;
            }
            else
            {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
            }
            Vector3 endPos = LuaStatic.ReadVector3FromLua(L, 2);
            GameObject dynamicTarget = null;
            Vector3 staticTarget = default(Vector3);
            bool isStaticTarget = false;
            // A table in argument 3 is read as a Vector3 and selects the static-target overload. A
            // userdata is looked up as a GameObject, and any other type raises a Lua error.
            if (LuaDLL.lua_istable(L, 3))
            {
            isStaticTarget = true;
            staticTarget = LuaStatic.ReadVector3FromLua(L, 3);
            }
            else if (LuaDLL.lua_isuserdata(L, 3))
            {
            GameObject target = null;
            IntPtr targetptr = LuaDLL.lua_touserdata(L, 3);
            // The indexer throws if the address has no entry, unlike the TryGetValue used for
            // argument 1.
            target = (GameObject)LuaStatic.objs[targetptr.ToInt64()];
            dynamicTarget = target;
            }
            else
            {
            LuaStatic.traceback(L, "Motor.Fly #3 must be EC.Vector3 or GameObject");
            LuaDLL.lua_error(L);
            return 1;
            }
            float s = 0;
            // Under standard Lua rules, lua_tonumber gives 0 for a value that is not a number or
            // numeric string, so missing arguments 4 to 6 become 0.
            s = (float)LuaDLL.lua_tonumber(L, 4);
            float a = 0;
            a = (float)LuaDLL.lua_tonumber(L, 5);
            float inner = 0;
            inner = (float)LuaDLL.lua_tonumber(L, 6);
            if (!LuaDLL.lua_isfunction(L, 7))
            {
            LuaStatic.traceback(L, "Motor.Fly #7 must be function");
            LuaDLL.lua_error(L);
            return 1;
            }
            LuaDLL.lua_pushvalue(L, 7);
            // The returned integer keeps the function alive until it is unreferenced. Nothing in
            // this method releases it.
            int onCome = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
            // A dynamic target passes its Transform, while a static target passes the Vector3 read
            // from the table.
            if (!isStaticTarget)
            obj.Fly(endPos, dynamicTarget.transform, s, a, inner, onCome);
            else
            obj.Fly(endPos, staticTarget, s, a, inner, onCome);
            return 0;
        }
    }
}
