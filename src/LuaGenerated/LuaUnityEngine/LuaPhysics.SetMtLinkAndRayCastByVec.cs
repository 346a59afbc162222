/*
 * Binds Unity's Physics class into a Lua state through the LuaDLL stack API and LuaStatic helpers.
 * SetMtLink builds a table named "Physics" with a __gc handler, gives it a metatable prepared by
 * the Lua function createcstable, and publishes it in package.loaded and sometimes as a global.
 * RayCastByVec reads its arguments from the Lua stack, runs Physics.Raycast and returns hit data
 * as a Lua table.
 */
namespace LuaGenerated.LuaUnityEngine {
    using LuaInterface;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class LuaPhysics {
        public static void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("Physics_");
            LuaStatic.GetClassTable(L, typeof(Physics));

            // The class table gets a metatable only when one is already registered for Physics.
            if (LuaStatic.GetClassMetatable(L, typeof(Physics))) {
                LuaDLL.lua_setmetatable(L, -2);
            }

            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Physics");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);

            // The stack is now class table, named table, empty table; each pushvalue(-4) reaches
            // one slot deeper because the previous push grew the stack, so createcstable receives
            // those three in order.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);

            LuaDLL.lua_pcall(L, 3, 0, 0);

            // Makes the empty table the metatable of the named table, leaving class table and
            // named table.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is the named table, not the class table, so that table is what gets
            // published.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Physics");

            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Physics")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Physics");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(Physics));
            LuaDLL.lua_pop(L, 5);
        }

        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int RayCastByVec(IntPtr L) {
            string error = null;

            try {
                // A call with fewer than four arguments raises a Lua error.
                if (LuaDLL.lua_gettop(L) < 4) {
                    LuaStatic.traceback(L, "RayCastByVec must be >= 4 params");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                Vector3 origin = LuaStatic.ReadVector3FromLua(L, 1);
                Vector3 direction = LuaStatic.ReadVector3FromLua(L, 2);
                float maxDistance = LuaDLL.lua_tofloat(L, 3);
                // Used as a layer mask: 256 (1 << 8) hits only layer 8.
                int layer = LuaDLL.lua_tointeger(L, 4);
                RaycastHit hit;

                if (Physics.Raycast(origin, direction, out hit, maxDistance, layer)) {
                    LuaDLL.lua_pushboolean(L, true);
                    LuaDLL.lua_newtable(L);
                    LuaStatic.WriteVector3ToLua(L, hit.barycentricCoordinate);
                    LuaDLL.lua_setfield(L, -2, "barycentricCoordinate");
                    LuaStatic.AddGameObject2Lua(L, hit.collider);
                    LuaDLL.lua_setfield(L, -2, "collider");
                    LuaDLL.lua_pushnumber(L, hit.distance);
                    LuaDLL.lua_setfield(L, -2, "distance");
                    LuaStatic.WriteVector3ToLua(L, hit.normal);
                    LuaDLL.lua_setfield(L, -2, "normal");
                    LuaStatic.WriteVector3ToLua(L, hit.point);
                    LuaDLL.lua_setfield(L, -2, "point");
                    return 2;
                } else {
                    // A miss returns no values, so the Lua caller sees nil.
                    return 0;
                }
            } catch (Exception e) {
                error = e.ToString();
            }

            // The Lua error is raised outside the catch block.
            LuaStatic.traceback(L, error);
            LuaDLL.lua_error(L);
            return 1;
        }

        /// <summary>
        /// Refers to the same dictionary as LuaStatic.objs.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
