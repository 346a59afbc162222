/*
 * Exposes UnityEngine.SkinnedMeshRenderer to Lua as a set of static C-callable functions. Every
 * callback reads the renderer from stack slot 1 through Funcs.GetObj, reads any further arguments
 * from slots 2 and 3, calls the matching Unity property or method, and pushes at most one result;
 * getters return 1 and setters 0. Exceptions are caught and handed to LuaDLL.wlua_error, whose
 * value becomes the callback's return. Initialize runs one phase per call: Register builds and
 * registers the function table, SetMtLink wires the class table, metatables, package.loaded entry
 * and global name, and the type-name phase adds the type to LuaStringToTypeMapper.
 */
using System;
using Object = UnityEngine.Object;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated.LuaUnityEngine
{
    /// <summary>
    /// Holds only static members, so the callbacks share no per-instance state; the one field is
    /// the objs alias below.
    /// </summary>
    public class LuaSkinnedMeshRenderer
    {
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bones(IntPtr L)
        {
            // Each callback wraps its whole body this way, so a failing cast or Unity call turns
            // into a Lua error rather than escaping into native code.
            try {
                // The `as` cast yields null both when slot 1 holds some other type and when
                // nothing usable is there, so one check covers both cases.
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    // The traceback is taken before lua_error raises the error; the return after
                    // lua_error is reached only if that call returns.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The counter is increased before use, so the first bone is stored under key 1,
                // giving Lua's usual 1-based array layout.
                int arrCount = 0;
                LuaDLL.lua_newtable(L);
                foreach (var _strA1 in _this.bones) {
                    // Null bones are passed on too, and the stack steps below count on exactly one
                    // value being pushed here for each bone.
                    if (_strA1 == null) {
                        LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaStatic.AddGameObject2Lua(L, _strA1);
                    }
                    arrCount++;
                    // Stack trace for one bone: [table, bone] becomes [table, bone, n]; the insert
                    // gives [table, n, bone]; settable at -3 stores table[n] = bone and pops both,
                    // leaving only the table. For three bones the keys are 1, 2 and 3.
                    LuaDLL.lua_pushnumber(L, arrCount);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                // The filled table is left on top of the stack as the single result.
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bones(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                List<UnityEngine.Transform> _strA1 = new List<UnityEngine.Transform>();
                // The loop reads keys 1 to the length reported by lua_objlen; for a Lua table {a,
                // b} it reads keys 1 and 2, and a length of 0 gives an empty bones array.
                for (int i = (int)LuaDLL.lua_objlen(L, 2), s = 0; s < i; s++) {
                    UnityEngine.Transform o = null;
                    LuaDLL.lua_pushinteger(L, s + 1);
                    LuaDLL.lua_gettable(L, 2);
                    // A nil element becomes a null Transform rather than being skipped, so each
                    // index in the Lua table keeps its position in the array.
                    if (!LuaDLL.lua_isnoneornil(L, -1)) {
                        // The direct cast throws InvalidCastException for a non-Transform object,
                        // and the catch below turns that into a Lua error.
                        o = (UnityEngine.Transform)Funcs.GetObj(L, -1);
                    } else {
                        o = null;
                    }
                    // Popping the element keeps the stack balanced, so slot 2 still holds the
                    // source table and -1 is the fresh element on the next pass.
                    LuaDLL.lua_pop(L, 1);
                    _strA1.Add(o);
                }
                // The renderer gets a new array built from the list, so later changes to the Lua
                // table do not reach it.
                _this.bones = _strA1.ToArray();
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_rootBone(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A null rootBone is pushed through the same call as a real one, so Lua receives
                // whatever AddGameObject2Lua produces for null.
                if (_this.rootBone == null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, _this.rootBone);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_rootBone(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Passing nil, or leaving out the second argument, clears rootBone instead of
                // failing in the cast.
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    _this.rootBone = (UnityEngine.Transform)Funcs.GetObj(L, 2);
                } else {
                    _this.rootBone = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_quality(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The SkinQuality enum goes to Lua as its integer value, and set_quality casts
                // such an integer back, so the two round-trip.
                LuaDLL.lua_pushinteger(L, (int)_this.quality);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_quality(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The cast does not check the range: any integer from Lua is stored as a
                // SkinQuality, even one that matches no named member.
                UnityEngine.SkinQuality _strA1 = (UnityEngine.SkinQuality)LuaDLL.lua_tointeger(L, 2);
                _this.quality = _strA1;
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sharedMesh(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same null handling as get_rootBone, applied to the shared mesh.
                if (_this.sharedMesh == null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, _this.sharedMesh);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sharedMesh(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Nil clears the shared mesh; any other value must be a UnityEngine.Mesh or the
                // cast throws.
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    _this.sharedMesh = (UnityEngine.Mesh)Funcs.GetObj(L, 2);
                } else {
                    _this.sharedMesh = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_updateWhenOffscreen(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The C# bool is pushed as a Lua boolean, not as 0 or 1.
                LuaDLL.lua_pushboolean(L, _this.updateWhenOffscreen);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_updateWhenOffscreen(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truth rules: only nil and false give false, so passing
                // 0 from Lua turns the flag on.
                bool _strA1 = LuaDLL.lua_toboolean(L, 2);
                _this.updateWhenOffscreen = _strA1;
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_skinnedMotionVectors(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, _this.skinnedMotionVectors);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_skinnedMotionVectors(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same Lua truth rule as set_updateWhenOffscreen: any value except nil or false
                // sets the flag.
                bool _strA1 = LuaDLL.lua_toboolean(L, 2);
                _this.skinnedMotionVectors = _strA1;
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_localBounds(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Bounds is a struct, so it is boxed to object before it is pushed to Lua.
                LuaStatic.AddGameObject2Lua(L, (object)_this.localBounds);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_localBounds(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Bounds _strA1;
                // Nil or a missing argument sets a default Bounds with zero center and zero size;
                // any other value must unbox to Bounds or the cast throws.
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    _strA1 = (UnityEngine.Bounds)Funcs.GetObj(L, 2);
                } else {
                    _strA1 = new UnityEngine.Bounds();
                }
                _this.localBounds = _strA1;
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BakeMesh(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Mesh _strA1;
                // Nil passes a null mesh straight to Unity's BakeMesh; what happens then is left
                // to Unity, and any exception it throws is caught below.
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    _strA1 = (UnityEngine.Mesh)Funcs.GetObj(L, 2);
                } else {
                    _strA1 = null;
                }
                _this.BakeMesh(_strA1);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetBlendShapeWeight(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int _strA1;
                // The blend shape index comes from slot 2 as an integer, and the weight is pushed
                // back to Lua as a number.
                _strA1 = LuaDLL.lua_tointeger(L, 2);
                float result = _this.GetBlendShapeWeight(_strA1);
                LuaDLL.lua_pushnumber(L, result);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetBlendShapeWeight(IntPtr L)
        {
            try {
                UnityEngine.SkinnedMeshRenderer _this = Funcs.GetObj(L, 1) as UnityEngine.SkinnedMeshRenderer;
                if (_this == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int _strA1;
                _strA1 = LuaDLL.lua_tointeger(L, 2);
                float _strA2;
                // lua_tonumber returns a double, which is narrowed to float to match Unity's
                // signature.
                _strA2 = (float)LuaDLL.lua_tonumber(L, 3);
                _this.SetBlendShapeWeight(_strA1, _strA2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Dispatches one setup phase per call; a phase value not listed here does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType) {
            case LuaInitializeType.LUA_REGISTER :
                Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK :
                SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME :
                // Makes the type findable by its name through LuaStringToTypeMapper; SetMtLink
                // later asks that mapper whether the short name is valid.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.SkinnedMeshRenderer));
                break;
            }
        }

        public static void Register(IntPtr L)
        {
            // Register and SetMtLink both pass this same name string before they do any stack
            // work.
            LuaDLL.setCurrentMtName("SkinnedMeshRenderer_");
            // The new table stays just under each pushed function, so -2 in each field call below
            // refers to it.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_bones);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bones");
            LuaDLL.lua_pushcfunction(L, set_bones);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bones");
            LuaDLL.lua_pushcfunction(L, get_rootBone);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rootBone");
            LuaDLL.lua_pushcfunction(L, set_rootBone);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rootBone");
            LuaDLL.lua_pushcfunction(L, get_quality);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_quality");
            LuaDLL.lua_pushcfunction(L, set_quality);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_quality");
            LuaDLL.lua_pushcfunction(L, get_sharedMesh);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sharedMesh");
            LuaDLL.lua_pushcfunction(L, set_sharedMesh);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sharedMesh");
            LuaDLL.lua_pushcfunction(L, get_updateWhenOffscreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_updateWhenOffscreen");
            LuaDLL.lua_pushcfunction(L, set_updateWhenOffscreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_updateWhenOffscreen");
            LuaDLL.lua_pushcfunction(L, get_skinnedMotionVectors);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_skinnedMotionVectors");
            LuaDLL.lua_pushcfunction(L, set_skinnedMotionVectors);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_skinnedMotionVectors");
            LuaDLL.lua_pushcfunction(L, get_localBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_localBounds");
            LuaDLL.lua_pushcfunction(L, set_localBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_localBounds");
            LuaDLL.lua_pushcfunction(L, BakeMesh);
            LuaDLL.wlua_setcfuncfield(L, -2, "BakeMesh");
            LuaDLL.lua_pushcfunction(L, GetBlendShapeWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetBlendShapeWeight");
            LuaDLL.lua_pushcfunction(L, SetBlendShapeWeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetBlendShapeWeight");
            // The filled table is handed to LuaStatic.RegisterClassTable under this type and then
            // popped, leaving the stack at its starting height.
            LuaStatic.RegisterClassTable(L, typeof(UnityEngine.SkinnedMeshRenderer));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, not a copy, so entries added
        /// through either name appear in both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Looks up the class table with GetClassTable for the same type that Register passed to
        /// RegisterClassTable.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("SkinnedMeshRenderer_");
            LuaStatic.GetClassTable(L, typeof(UnityEngine.SkinnedMeshRenderer));
            if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.SkinnedMeshRenderer))
                ) {
                // Only when GetClassMetatable reports success is the value at -1 set as the class
                // table's metatable.
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Stack after this push: [class, T], where T is a new table named
            // "SkinnedMeshRenderer" that gets GameObjectGC as its __gc.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "SkinnedMeshRenderer");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // With [class, T, M, createcstable] on the stack, each pushvalue of -4 copies the next
            // one in turn, so the function is called as createcstable(class, T, M) with no results
            // kept.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // M becomes the metatable of T, leaving [class, T].
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // With [class, T, package, loaded], -3 is T, so T is stored as
            // package.loaded["UnityEngine.SkinnedMeshRenderer"] and a Lua require of that name
            // returns it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UnityEngine.SkinnedMeshRenderer");
            // The plain global SkinnedMeshRenderer is set to T only when the mapper accepts the
            // short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("SkinnedMeshRenderer")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "SkinnedMeshRenderer");
            }
            // A copy of T is pushed for RegisterUserdataMetatable; the pop of 5 then clears this
            // copy, loaded, package, T and the class table.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.SkinnedMeshRenderer));
            LuaDLL.lua_pop(L, 5);
        }
    }
}
