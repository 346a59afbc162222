/*
 * Exposes the UnityEngine.Rendering.SphericalHarmonicsL2 struct to Lua through static C functions
 * that read arguments from fixed Lua stack slots, call the Unity struct, push any result and
 * return how many results they pushed. Register puts the named entry points into a class table,
 * and SetMtLink then builds the per-type metatable with the operator metamethods and __gc, links
 * it through the Lua function createcstable, and publishes it. Because the struct is a value type,
 * every entry point that changes it works on an unboxed copy and writes that copy back to stack
 * slot 1 with ModifyValue. Initialize runs these set-up steps by phase.
 */
namespace LuaGenerated.LuaUnityEngine.LuaRendering {
    using LuaInterface;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Rendering;

    public class LuaSphericalHarmonicsL2 {
        private static LuaInterface.lua_CFunction clearFunction;
        private static LuaInterface.lua_CFunction addAmbientLightFunction;
        private static LuaInterface.lua_CFunction addDirectionalLightFunction;
        private static LuaInterface.lua_CFunction getHashCodeFunction;
        private static LuaInterface.lua_CFunction equalsFunction;
        private static LuaInterface.lua_CFunction multiplyScalarFirstFunction;
        private static LuaInterface.lua_CFunction inequalityFunction;
        private static LuaInterface.lua_CFunction createFunction;
        private static LuaInterface.lua_CFunction getDataFunction;
        private static LuaInterface.lua_CFunction setDataFunction;
        private static LuaInterface.lua_CFunction mulFunction;
        private static LuaInterface.lua_CFunction addFunction;
        private static LuaInterface.lua_CFunction eqFunction;
        private static LuaInterface.lua_CFunction gcFunction;


        public LuaSphericalHarmonicsL2() {
        }


        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Clear(System.IntPtr L) {
            try {
                // GetObj returns the struct boxed as object, and the cast unboxes a copy, so Clear
                // below only zeroes this local copy.
                UnityEngine.Rendering.SphericalHarmonicsL2 obj = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                obj.Clear();
                // Writes the cleared copy back to slot 1; without this step the value held by Lua
                // would keep its old coefficients.
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                // Zero results are pushed for Lua.
                return 0;
            } catch(System.Exception e) {
                // Any exception, including an invalid cast when slot 1 does not hold a
                // SphericalHarmonicsL2, is turned into a Lua error by wlua_error instead of
                // propagating out of the callback.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AddAmbientLight(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 obj = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                UnityEngine.Color a;
                a = default(UnityEngine.Color);
                // A missing or nil second argument falls back to default(Color), with all four
                // channels at zero.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    a = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
                }
                else {
                    a = default(UnityEngine.Color);
                }
                obj.AddAmbientLight(a);
                // AddAmbientLight changed only the local copy, so it is written back to slot 1.
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                return 0;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AddDirectionalLight(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 obj = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                UnityEngine.Vector3 a;
                a = default(UnityEngine.Vector3);
                UnityEngine.Vector3 b;
                b = default(UnityEngine.Vector3);
                // The direction is read from slot 2 with ReadVector3FromLua, with no nil fallback,
                // unlike the color; b is only an intermediate that is copied into a.
                b = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                a = b;
                UnityEngine.Color c;
                c = default(UnityEngine.Color);
                // A nil or missing color in slot 3 becomes default(Color), all channels zero.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3)) {
                    c = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 3);
                }
                else {
                    c = default(UnityEngine.Color);
                }
                float d = 0f;
                // Intensity comes from slot 4; lua_tonumber yields 0 for nil or non-numeric
                // values, so omitting it passes an intensity of 0.
                d = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
                obj.AddDirectionalLight(a, c, d);
                // The copy changed by AddDirectionalLight is written back to slot 1.
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                return 0;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetHashCode(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 obj = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                int a = 0;
                a = obj.GetHashCode();
                // Pushes the hash as a Lua integer; the return value 1 reports that one result was
                // pushed.
                LuaInterface.LuaDLL.lua_pushinteger(L, a);
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Equals(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 obj = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                System.Object a = null;
                // A nil or missing second argument is compared as null; any other value is passed
                // through as object without a cast, so an operand of another type reaches Equals
                // as-is instead of failing.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    a = LuaInterface.Funcs.GetObj(L, 2);
                }
                else {
                    a = null;
                }
                bool ret = obj.Equals(a);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                LuaInterface.Funcs.ModifyValue(L, 1, obj);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int __mul(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 a;
                a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                // Installed as the metatable's __mul, so the struct is expected in slot 1 and the
                // number in slot 2; nil in slot 1 becomes the all-zero struct.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    a = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                }
                else {
                    a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                float b = 0f;
                // lua_tonumber gives 0 for a non-number, so multiplying by nil scales every
                // coefficient by 0 and returns the zero struct.
                b = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Rendering.SphericalHarmonicsL2 ret = a * b;
                // The product is a new struct pushed as a new Lua object; neither operand is
                // changed, so no ModifyValue is needed.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int op_Multiply_2(System.IntPtr L) {
            try {
                float a = 0f;
                // Scalar-first form with the number in slot 1 and the struct in slot 2; Register
                // stores it in the class table as op_Multiply_2, not as a metamethod, so Lua
                // reaches it by name rather than through the * operator.
                a = (float)LuaInterface.LuaDLL.lua_tonumber(L, 1);
                UnityEngine.Rendering.SphericalHarmonicsL2 b;
                b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    b = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 2);
                }
                else {
                    b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                UnityEngine.Rendering.SphericalHarmonicsL2 ret = a * b;
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int __add(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 a;
                a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                // Registered as __add; nil on either side is replaced by the all-zero struct, so
                // adding nil returns the other operand's coefficients unchanged.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    a = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                }
                else {
                    a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                UnityEngine.Rendering.SphericalHarmonicsL2 b;
                b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    b = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 2);
                }
                else {
                    b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                // Coefficient-wise sum from Unity's + operator, pushed as a new Lua object.
                UnityEngine.Rendering.SphericalHarmonicsL2 ret = a + b;
                LuaInterface.LuaStatic.AddGameObject2Lua(L, ret);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int __eq(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 a;
                a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    a = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                }
                else {
                    a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                UnityEngine.Rendering.SphericalHarmonicsL2 b;
                b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    b = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 2);
                }
                else {
                    b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                // Uses Unity's == operator on the two structs and pushes the result as a Lua
                // boolean.
                bool ret = a == b;
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int op_Inequality(System.IntPtr L) {
            try {
                UnityEngine.Rendering.SphericalHarmonicsL2 a;
                a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    a = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 1);
                }
                else {
                    a = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                UnityEngine.Rendering.SphericalHarmonicsL2 b;
                b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    b = (UnityEngine.Rendering.SphericalHarmonicsL2)LuaInterface.Funcs.GetObj(L, 2);
                }
                else {
                    b = default(UnityEngine.Rendering.SphericalHarmonicsL2);
                }
                // Lua has no separate inequality metamethod, since ~= is derived from __eq; this
                // entry point is reached by its name in the class table.
                bool ret = a != b;
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Create, GetData and SetData have no try/catch of their own; Register installs these
        /// extra_ wrappers instead, so exceptions thrown by them, such as an out-of-range index,
        /// become Lua errors here.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_Create(System.IntPtr L) {
            try {
                return LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.Create(L);
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_GetData(System.IntPtr L) {
            try {
                return LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.GetData(L);
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_SetData(System.IntPtr L) {
            try {
                return LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.SetData(L);
            } catch(System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }


        /// <summary>
        /// Called once per set-up phase. SetMtLink fetches the class table that Register stores
        /// with RegisterClassTable, so LUA_REGISTER has to run for this type before LUA_SET_MTLINK;
        /// LUA_ADD_TYPE_NAME adds the type to the mapper that SetMtLink later queries with
        /// IsValidTypeShortName. Any other phase value does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER:
                LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Rendering.SphericalHarmonicsL2));
                break;
            }
        }

        public static void Register(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("SphericalHarmonicsL2_");
            // Builds the class table on the stack; each lua_pushcfunction and wlua_setcfuncfield
            // pair stores the pushed function into the table at index -2, just below it. The Lua
            // names match the C# names, except that the extra_ wrappers are exposed without the
            // prefix.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.Clear);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Clear");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.AddAmbientLight);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AddAmbientLight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.AddDirectionalLight);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "AddDirectionalLight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.GetHashCode);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetHashCode");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.Equals);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Equals");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.op_Multiply_2);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "op_Multiply_2");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.op_Inequality);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "op_Inequality");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.extra_Create);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Create");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.extra_GetData);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetData");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.extra_SetData);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SetData");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Rendering.SphericalHarmonicsL2));
            // Discards the table pushed by lua_newtable after RegisterClassTable has recorded it
            // for the type.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(System.IntPtr L) {
            LuaInterface.LuaDLL.setCurrentMtName("SphericalHarmonicsL2_");
            // Pushes the class table T built by Register; when GetClassMetatable returns true, the
            // value it leaves on top becomes T's metatable.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Rendering.SphericalHarmonicsL2));
            if(LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Rendering.SphericalHarmonicsL2))) {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // Table M becomes the metatable for instances: it carries the type name, __mul, __add,
            // __eq and the shared LuaStatic.GameObjectGC as __gc.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "SphericalHarmonicsL2");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.__mul);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__mul");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.__add);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__add");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaGenerated.LuaUnityEngine.LuaRendering.LuaSphericalHarmonicsL2.__eq);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__eq");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Table N is created empty, then createcstable is pushed; each pushvalue(-4) copies
            // the value three slots below the top, giving the stack T, M, N, f, T, M, N, so
            // createcstable receives (T, M, N).
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // pcall keeps no results, leaving T, M, N; setmetatable(-2) then pops N and makes it
            // M's metatable, leaving T, M.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // With the stack T, M, package, loaded, index -3 is M, so package.loaded under the
            // full type name and the optional short global both refer to M.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.Rendering.SphericalHarmonicsL2");
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("SphericalHarmonicsL2")) {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "SphericalHarmonicsL2");
            }
            // Pushes M again as the argument of RegisterUserdataMetatable for this type.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Rendering.SphericalHarmonicsL2));
            // Pop 5 removes T, M, package, loaded and the last copy of M; this count matches only
            // if GetClassTable pushes exactly one value, GetClassMetatable leaves the depth
            // unchanged and RegisterUserdataMetatable leaves its argument on the stack, so adding
            // or removing a push above means changing it.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Create(System.IntPtr L) {
            // The default struct has all 27 coefficients (3 color channels by 9) at zero; it is
            // pushed as a new Lua object, the single result.
            LuaInterface.LuaStatic.AddGameObject2Lua(L, new UnityEngine.Rendering.SphericalHarmonicsL2());
            return 1;
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetData(System.IntPtr L) {
            UnityEngine.Rendering.SphericalHarmonicsL2 obj;
            // CheckObj reads slot 1 as the struct, and luaL_checkinteger raises a Lua error when
            // slot 2 or 3 is not an integer.
            LuaInterface.LuaStatic.CheckObj<UnityEngine.Rendering.SphericalHarmonicsL2>(L, 1, out obj);
            System.Int32 a = LuaInterface.LuaDLL.luaL_checkinteger(L, 2);
            System.Int32 b = LuaInterface.LuaDLL.luaL_checkinteger(L, 3);
            // The indexer takes a color channel 0 to 2 and a coefficient 0 to 8, so indices 0 and
            // 0 give the red constant term; out-of-range indices throw, which extra_GetData turns
            // into a Lua error.
            float ret = obj[a, b];
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetData(System.IntPtr L) {
            UnityEngine.Rendering.SphericalHarmonicsL2 obj;
            LuaInterface.LuaStatic.CheckObj<UnityEngine.Rendering.SphericalHarmonicsL2>(L, 1, out obj);
            System.Int32 a = LuaInterface.LuaDLL.luaL_checkinteger(L, 2);
            System.Int32 b = LuaInterface.LuaDLL.luaL_checkinteger(L, 3);
            // luaL_checknumber returns a double, which is narrowed to float for the coefficient.
            float c = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            obj[a, b] = c;
            // obj is a local copy, so it is written back to slot 1; for example, indices 1 and 4
            // with value 0.5 set green coefficient 4 of the Lua-held value to 0.5.
            LuaInterface.Funcs.ModifyValue(L, 1, obj);
            return 0;
        }


        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs; it is not a separate copy.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    }
}
