/*
 * Exposes Unity's Physics linecast, sphere and capsule overlap, and buffered raycast queries to
 * Lua as static C functions that read their arguments from fixed Lua stack slots. Each method
 * converts those slots into Vector3, float, integer layer mask or QueryTriggerInteraction values,
 * makes one UnityEngine.Physics call, pushes the results and returns how many values it pushed.
 * The allocating overlap methods build a fresh 1-based Lua array of colliders. The NonAlloc
 * methods size a managed buffer from the length of a Lua table argument. Numbered suffixes mark
 * separate overloads, each with its own fixed argument layout, and every body hands any managed
 * exception to LuaDLL.wlua_error instead of letting it leave the callback.
 */
namespace LuaGenerated.LuaUnityEngine {
    
    using System;
    
    using LuaInterface;
    using UnityEngine;
    using System.Collections.Generic;
    public partial class LuaPhysics {
        /// <summary>
        /// Called from native Lua code, so the attribute is needed for ahead-of-time builds to
        /// produce a native entry point. Lua arguments are origin (1), direction (2) and a table
        /// (3) that sets the hit buffer's size and receives the hits. Returns one value, the hit
        /// count.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RaycastNonAlloc_8(System.IntPtr L) {
            // Argument slots are absolute indices 1 to 3, so they keep pointing at the same
            // arguments while later pushes grow the stack above them.
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                // ReadVector3FromLua converts slot 1, and the zero vector created just above is
                // replaced at once, so only the value read from Lua reaches the Unity call.
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                // The buffer is a new managed array built from the Lua table. The RaycastHit
                // values written into this array are copied back into the table after the call.
                UnityEngine.RaycastHit[] temp_arg2 = null;
                // The list is filled in table order, so buffer element i comes from Lua key i+1,
                // and the buffer's length caps how many hits Unity can store.
                System.Collections.Generic.List<UnityEngine.RaycastHit> templist_arg2 = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                // The length is the Lua length of the table in slot 3; an empty table gives a
                // zero-length buffer, so Unity has no room for hits and the returned count is 0.
                int list_lenth2 = LuaInterface.LuaDLL.lua_objlen(L, 3);
                for (int i = 0; (i < list_lenth2); i = (i + 1)) {
                    UnityEngine.RaycastHit lua_objNodes;
                    global::UnityEngine.RaycastHit lua_objNodes_temp = new global::UnityEngine.RaycastHit();
                    // Pushing the 1-based key and calling lua_gettable on slot 3 replaces the key
                    // with table[key], which then sits on top of the stack at index -1.
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 3);
                    if ((LuaInterface.LuaDLL.lua_isnoneornil(L, -1) == false)) {
                        // GetObj's result is unboxed to RaycastHit, so a value of any other type
                        // makes this cast throw, and the catch below turns that into a Lua error.
                        lua_objNodes = ((UnityEngine.RaycastHit)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        // A nil entry becomes a default RaycastHit, which keeps the buffer exactly
                        // as long as the Lua table.
                        lua_objNodes = new global::UnityEngine.RaycastHit();
                    }
                    // Popping the fetched value returns the stack to its height before the push,
                    // so every pass starts from the same stack layout.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    templist_arg2.Add(lua_objNodes);
                }
                // This array is the one Unity writes hits into, and the loop further down reads
                // the hits back from it by index.
                temp_arg2 = templist_arg2.ToArray();
                // Unity fills the buffer from index 0 and returns how many entries it stored,
                // which cannot exceed the buffer length.
                int o = UnityEngine.Physics.RaycastNonAlloc(temp_arg0, temp_arg1, temp_arg2);
                // Only the first o entries are written back, under keys 1 to o; with a 4-entry
                // table and 2 hits, keys 1 and 2 receive the new hits and keys 3 and 4 keep
                // whatever they held before.
                for (int i = 0; (i < o); i = (i + 1)) {
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    // With the key and then the value above the table, lua_settable on slot 3
                    // stores table[key] = value and pops both, leaving the stack as it was before
                    // the key push.
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, temp_arg2[i]);
                    LuaInterface.LuaDLL.lua_settable(L, 3);
                }
                // The count is the only pushed value, so return 1 below hands Lua just this
                // number.
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e) {
                // Any exception from reading arguments, the casts or the Unity call ends here; the
                // value wlua_error returns becomes this callback's result count.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua arguments are start (1), end (2) and an integer layer mask (3); returns one boolean,
        /// the result of Unity's Linecast between the two points.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Linecast(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                int temp_arg2 = ((int)(0));
                // As with the Lua C API, lua_tointeger gives 0 for a missing or non-numeric
                // argument, and a mask of 0 selects no layers; a mask of 5 (binary 101) tests
                // layers 0 and 2 only.
                temp_arg2 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 3)));
                bool o = UnityEngine.Physics.Linecast(temp_arg0, temp_arg1, temp_arg2);
                // The result goes back as a Lua boolean, and return 1 tells Lua that exactly one
                // value was pushed.
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Two-argument form reading only start (1) and end (2), so Unity's own defaults apply for
        /// layer mask and trigger handling; returns one boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Linecast_2(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                // No slot beyond 2 is read, so any extra Lua arguments are ignored by this form.
                bool o = UnityEngine.Physics.Linecast(temp_arg0, temp_arg1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Layer-mask form with a QueryTriggerInteraction at slot 4 added; returns one boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Linecast_3(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                int temp_arg2 = ((int)(0));
                temp_arg2 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 3)));
                global::UnityEngine.QueryTriggerInteraction temp_arg3 = ((global::UnityEngine.QueryTriggerInteraction)(0));
                // The integer becomes the enum by a plain cast: 0 is UseGlobal, 1 is Ignore and 2
                // is Collide, so passing 2 lets trigger colliders count as hits, and a missing
                // argument reads as 0 and defers to the global physics setting.
                temp_arg3 = ((global::UnityEngine.QueryTriggerInteraction)(LuaInterface.LuaDLL.lua_tointeger(L, 4)));
                bool o = UnityEngine.Physics.Linecast(temp_arg0, temp_arg1, temp_arg2, temp_arg3);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua arguments are start (1), end (2) and layer mask (3); the hit info is a C# out
        /// parameter, so it takes no Lua slot and is returned as a second value instead.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Linecast_4(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                UnityEngine.RaycastHit temp_arg2;
                // This default struct only satisfies the out argument, because C# requires
                // Linecast to assign it before returning.
                global::UnityEngine.RaycastHit temp_arg2_temp = new global::UnityEngine.RaycastHit();
                int temp_arg3 = ((int)(0));
                // The mask comes from slot 3 even though it is the fourth C# argument, because the
                // out parameter is not read from Lua.
                temp_arg3 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 3)));
                bool o = UnityEngine.Physics.Linecast(temp_arg0, temp_arg1, out temp_arg2_temp, temp_arg3);
                temp_arg2 = temp_arg2_temp;
                // The boolean is pushed first and the hit second, matching return 2 below, so a
                // Lua caller receives them as two results in that order.
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                // The hit is pushed whether or not anything was hit, so a Lua caller should test
                // the boolean before trusting the hit's contents.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, temp_arg2);
                return 2;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Start (1) and end (2) only, with the hit info returned as a second value; no layer mask
        /// or trigger setting is read, so Unity's defaults apply.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Linecast_5(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                UnityEngine.RaycastHit temp_arg2;
                global::UnityEngine.RaycastHit temp_arg2_temp = new global::UnityEngine.RaycastHit();
                bool o = UnityEngine.Physics.Linecast(temp_arg0, temp_arg1, out temp_arg2_temp);
                temp_arg2 = temp_arg2_temp;
                // The two pushes line up with return 2: first the boolean, then the hit info.
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, temp_arg2);
                return 2;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Fullest linecast form: start (1), end (2), layer mask (3) and QueryTriggerInteraction
        /// (4), returning the boolean and the hit info as two values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Linecast_6(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                UnityEngine.RaycastHit temp_arg2;
                global::UnityEngine.RaycastHit temp_arg2_temp = new global::UnityEngine.RaycastHit();
                int temp_arg3 = ((int)(0));
                temp_arg3 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 3)));
                global::UnityEngine.QueryTriggerInteraction temp_arg4 = ((global::UnityEngine.QueryTriggerInteraction)(0));
                // Slot 4 holds the trigger setting here because the hit info takes no Lua slot; on
                // the C# side the out parameter sits between end and mask, so Lua and C# argument
                // positions differ by one.
                temp_arg4 = ((global::UnityEngine.QueryTriggerInteraction)(LuaInterface.LuaDLL.lua_tointeger(L, 4)));
                bool o = UnityEngine.Physics.Linecast(temp_arg0, temp_arg1, out temp_arg2_temp, temp_arg3, temp_arg4);
                temp_arg2 = temp_arg2_temp;
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                // As in the other hit-returning forms, the hit is pushed even when the boolean is
                // false.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, temp_arg2);
                return 2;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua arguments are center (1), radius (2), layer mask (3) and QueryTriggerInteraction
        /// (4); returns one new Lua table holding, in order, the colliders that Unity's
        /// OverlapSphere returns.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapSphere(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                float temp_arg1 = ((float)(0));
                // lua_tonumber yields a double that is narrowed to float here, and a missing
                // radius reads as 0.
                temp_arg1 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                int temp_arg2 = ((int)(0));
                temp_arg2 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 3)));
                global::UnityEngine.QueryTriggerInteraction temp_arg3 = ((global::UnityEngine.QueryTriggerInteraction)(0));
                temp_arg3 = ((global::UnityEngine.QueryTriggerInteraction)(LuaInterface.LuaDLL.lua_tointeger(L, 4)));
                // When nothing overlaps Unity returns an empty array, and the loop below then
                // never runs, so Lua gets an empty table.
                UnityEngine.Collider[] objs_UnityEnginePhysics = UnityEngine.Physics.OverlapSphere(temp_arg0, temp_arg1, temp_arg2, temp_arg3);
                // Running key for the result table; it starts at 0 and is incremented before each
                // use, so keys are 1-based as Lua arrays expect.
                int list_lenth277 = 0;
                // The new table sits on top of the stack and stays there through the whole loop,
                // ending as the single returned value.
                LuaInterface.LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Collider lua_objNodes in objs_UnityEnginePhysics) {
                    // Both branches push through AddGameObject2Lua, and the counter below advances
                    // for a null element just as for a real one.
                    if ((lua_objNodes == null)) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, lua_objNodes);
                    }
                    list_lenth277 = (list_lenth277 + 1);
                    // With the collider value on top, the key is pushed and lua_insert(L, -2)
                    // moves it beneath the value, leaving table, key, value from bottom to top.
                    LuaInterface.LuaDLL.lua_pushnumber(L, list_lenth277);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // lua_settable at -3 stores table[key] = value and pops key and value, so the
                    // table is back on top; three colliders produce keys 1, 2 and 3.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                // return 1 hands Lua the table left on top of the stack by the loop.
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Center (1), radius (2) and layer mask (3), with Unity's default trigger handling; builds
        /// the same 1-based collider table as the four-argument form.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapSphere_2(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                float temp_arg1 = ((float)(0));
                temp_arg1 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                int temp_arg2 = ((int)(0));
                // A missing mask argument reads as 0, which excludes every layer, so the call then
                // returns an empty table.
                temp_arg2 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 3)));
                UnityEngine.Collider[] objs_UnityEnginePhysics = UnityEngine.Physics.OverlapSphere(temp_arg0, temp_arg1, temp_arg2);
                int list_lenth278 = 0;
                LuaInterface.LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Collider lua_objNodes in objs_UnityEnginePhysics) {
                    if ((lua_objNodes == null)) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, lua_objNodes);
                    }
                    list_lenth278 = (list_lenth278 + 1);
                    LuaInterface.LuaDLL.lua_pushnumber(L, list_lenth278);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // Each pass leaves the stack exactly as it was after lua_newtable, with only
                    // the table added, so the loop's stack use does not grow with the number of
                    // colliders.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                // The table is the only value left above the arguments, and return 1 passes it to
                // Lua.
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Center (1) and radius (2) only; Unity's defaults supply mask and trigger handling, and
        /// the results return as a 1-based Lua table.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapSphere_3(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                float temp_arg1 = ((float)(0));
                temp_arg1 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                // Arguments beyond slot 2 are not read by this form, so passing a mask here has no
                // effect on the query.
                UnityEngine.Collider[] objs_UnityEnginePhysics = UnityEngine.Physics.OverlapSphere(temp_arg0, temp_arg1);
                int list_lenth279 = 0;
                LuaInterface.LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Collider lua_objNodes in objs_UnityEnginePhysics) {
                    if ((lua_objNodes == null)) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, lua_objNodes);
                    }
                    list_lenth279 = (list_lenth279 + 1);
                    LuaInterface.LuaDLL.lua_pushnumber(L, list_lenth279);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // Keys are pushed as Lua numbers, counting 1, 2, 3 in the order Unity's array
                    // lists the colliders.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua arguments are center (1), radius (2), a buffer table (3), layer mask (4) and
        /// QueryTriggerInteraction (5); returns one integer, the number of colliders Unity stored
        /// in the buffer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapSphereNonAlloc(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                float temp_arg1 = ((float)(0));
                temp_arg1 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                UnityEngine.Collider[] temp_arg2 = null;
                System.Collections.Generic.List<UnityEngine.Collider> templist_arg2 = new System.Collections.Generic.List<UnityEngine.Collider>();
                // The buffer's capacity equals the table's Lua length: a 10-entry table lets Unity
                // store at most 10 colliders, and an empty table gives a count of 0.
                int list_lenth2 = LuaInterface.LuaDLL.lua_objlen(L, 3);
                for (int i = 0; (i < list_lenth2); i = (i + 1)) {
                    // Each element starts as null; nil entries stay null, and any other value is
                    // cast to Collider, which throws for an object of another type.
                    UnityEngine.Collider lua_objNodes = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 3);
                    if ((LuaInterface.LuaDLL.lua_isnoneornil(L, -1) == false)) {
                        lua_objNodes = ((UnityEngine.Collider)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        lua_objNodes = null;
                    }
                    // Popping the fetched value means the next key is again pushed directly above
                    // the arguments, keeping the stack height the same on every pass.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    templist_arg2.Add(lua_objNodes);
                }
                temp_arg2 = templist_arg2.ToArray();
                int temp_arg3 = ((int)(0));
                // The mask is read from slot 4 because the buffer table occupies slot 3, and the
                // trigger setting follows at slot 5.
                temp_arg3 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 4)));
                global::UnityEngine.QueryTriggerInteraction temp_arg4 = ((global::UnityEngine.QueryTriggerInteraction)(0));
                temp_arg4 = ((global::UnityEngine.QueryTriggerInteraction)(LuaInterface.LuaDLL.lua_tointeger(L, 5)));
                // Unity writes colliders into this array, whose length comes from the Lua table's
                // length, and reports how many it wrote.
                int o = UnityEngine.Physics.OverlapSphereNonAlloc(temp_arg0, temp_arg1, temp_arg2, temp_arg3, temp_arg4);
                // Only the count is pushed back to Lua; the collider array itself stays local to
                // this call.
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Four-argument buffered form: center (1), radius (2), buffer table (3) and layer mask
        /// (4), with Unity's default trigger handling; returns the stored count.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapSphereNonAlloc_2(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                float temp_arg1 = ((float)(0));
                temp_arg1 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                UnityEngine.Collider[] temp_arg2 = null;
                System.Collections.Generic.List<UnityEngine.Collider> templist_arg2 = new System.Collections.Generic.List<UnityEngine.Collider>();
                int list_lenth2 = LuaInterface.LuaDLL.lua_objlen(L, 3);
                for (int i = 0; (i < list_lenth2); i = (i + 1)) {
                    UnityEngine.Collider lua_objNodes = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    // lua_gettable on absolute slot 3 still finds the table after the key push,
                    // because absolute indices are not shifted by values pushed on top.
                    LuaInterface.LuaDLL.lua_gettable(L, 3);
                    if ((LuaInterface.LuaDLL.lua_isnoneornil(L, -1) == false)) {
                        lua_objNodes = ((UnityEngine.Collider)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        lua_objNodes = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    templist_arg2.Add(lua_objNodes);
                }
                temp_arg2 = templist_arg2.ToArray();
                int temp_arg3 = ((int)(0));
                // A missing mask reads as 0, which selects no layers, so the returned count is
                // then 0.
                temp_arg3 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 4)));
                int o = UnityEngine.Physics.OverlapSphereNonAlloc(temp_arg0, temp_arg1, temp_arg2, temp_arg3);
                // The count is the single result, matching return 1.
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Three-argument buffered form: center (1), radius (2) and buffer table (3); Unity's
        /// defaults apply for mask and trigger handling, and the stored count is returned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapSphereNonAlloc_3(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                float temp_arg1 = ((float)(0));
                temp_arg1 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 2)));
                UnityEngine.Collider[] temp_arg2 = null;
                System.Collections.Generic.List<UnityEngine.Collider> templist_arg2 = new System.Collections.Generic.List<UnityEngine.Collider>();
                int list_lenth2 = LuaInterface.LuaDLL.lua_objlen(L, 3);
                for (int i = 0; (i < list_lenth2); i = (i + 1)) {
                    UnityEngine.Collider lua_objNodes = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 3);
                    if ((LuaInterface.LuaDLL.lua_isnoneornil(L, -1) == false)) {
                        lua_objNodes = ((UnityEngine.Collider)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        lua_objNodes = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    templist_arg2.Add(lua_objNodes);
                }
                // The buffer has exactly as many elements as the Lua table, including null ones
                // from nil entries.
                temp_arg2 = templist_arg2.ToArray();
                // The count Unity returns is at most the buffer length, so with a 3-entry table it
                // lies between 0 and 3.
                int o = UnityEngine.Physics.OverlapSphereNonAlloc(temp_arg0, temp_arg1, temp_arg2);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua arguments are the capsule's two end-sphere centers (1 and 2), radius (3), layer mask
        /// (4) and QueryTriggerInteraction (5); returns one 1-based Lua table of colliders.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapCapsule(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                float temp_arg2 = ((float)(0));
                // The radius applies to both end spheres and the cylinder between them; a missing
                // value reads as 0.
                temp_arg2 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 3)));
                int temp_arg3 = ((int)(0));
                temp_arg3 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 4)));
                global::UnityEngine.QueryTriggerInteraction temp_arg4 = ((global::UnityEngine.QueryTriggerInteraction)(0));
                // Slot 5 is cast to the enum as in the other forms, so 0 defers to the global
                // trigger setting.
                temp_arg4 = ((global::UnityEngine.QueryTriggerInteraction)(LuaInterface.LuaDLL.lua_tointeger(L, 5)));
                UnityEngine.Collider[] objs_UnityEnginePhysics = UnityEngine.Physics.OverlapCapsule(temp_arg0, temp_arg1, temp_arg2, temp_arg3, temp_arg4);
                // Keys grow from 1 exactly as in the sphere queries; a capsule overlapping two
                // colliders yields a table with keys 1 and 2.
                int list_lenth2711 = 0;
                LuaInterface.LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Collider lua_objNodes in objs_UnityEnginePhysics) {
                    if ((lua_objNodes == null)) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, lua_objNodes);
                    }
                    list_lenth2711 = (list_lenth2711 + 1);
                    LuaInterface.LuaDLL.lua_pushnumber(L, list_lenth2711);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // After this store the table is again on top, ready for the next collider or
                    // for return 1.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Capsule query with points (1, 2), radius (3) and layer mask (4), using Unity's default
        /// trigger handling; returns the collider table.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapCapsule_2(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                float temp_arg2 = ((float)(0));
                temp_arg2 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 3)));
                int temp_arg3 = ((int)(0));
                temp_arg3 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 4)));
                // The mask from slot 4 goes straight to Unity, so a mask of 1 restricts the query
                // to layer 0 only.
                UnityEngine.Collider[] objs_UnityEnginePhysics = UnityEngine.Physics.OverlapCapsule(temp_arg0, temp_arg1, temp_arg2, temp_arg3);
                int list_lenth2712 = 0;
                LuaInterface.LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Collider lua_objNodes in objs_UnityEnginePhysics) {
                    if ((lua_objNodes == null)) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, lua_objNodes);
                    }
                    list_lenth2712 = (list_lenth2712 + 1);
                    LuaInterface.LuaDLL.lua_pushnumber(L, list_lenth2712);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    // With no colliders the loop is skipped and the empty table from lua_newtable
                    // is still returned.
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Capsule query with only points (1, 2) and radius (3); Unity's defaults apply for mask
        /// and trigger handling, and a 1-based table is returned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapCapsule_3(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                float temp_arg2 = ((float)(0));
                temp_arg2 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 3)));
                // Extra Lua arguments beyond slot 3 are ignored by this form.
                UnityEngine.Collider[] objs_UnityEnginePhysics = UnityEngine.Physics.OverlapCapsule(temp_arg0, temp_arg1, temp_arg2);
                int list_lenth2713 = 0;
                LuaInterface.LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Collider lua_objNodes in objs_UnityEnginePhysics) {
                    if ((lua_objNodes == null)) {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, lua_objNodes);
                    }
                    list_lenth2713 = (list_lenth2713 + 1);
                    LuaInterface.LuaDLL.lua_pushnumber(L, list_lenth2713);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Lua arguments are point0 (1), point1 (2), radius (3), buffer table (4), layer mask (5)
        /// and QueryTriggerInteraction (6); returns the number of colliders Unity stored.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapCapsuleNonAlloc(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                float temp_arg2 = ((float)(0));
                temp_arg2 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 3)));
                UnityEngine.Collider[] temp_arg3 = null;
                System.Collections.Generic.List<UnityEngine.Collider> templist_arg3 = new System.Collections.Generic.List<UnityEngine.Collider>();
                // Here the buffer table is slot 4, so both lua_objlen and lua_gettable use 4;
                // changing the argument order means moving all of these indices together.
                int list_lenth3 = LuaInterface.LuaDLL.lua_objlen(L, 4);
                for (int i = 0; (i < list_lenth3); i = (i + 1)) {
                    UnityEngine.Collider lua_objNodes = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 4);
                    // Nil entries leave the element null, and any other value must be a Collider
                    // or the cast throws into the catch below.
                    if ((LuaInterface.LuaDLL.lua_isnoneornil(L, -1) == false)) {
                        lua_objNodes = ((UnityEngine.Collider)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        lua_objNodes = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    templist_arg3.Add(lua_objNodes);
                }
                temp_arg3 = templist_arg3.ToArray();
                int temp_arg4 = ((int)(0));
                // The mask follows the buffer table, so it is read from slot 5 and the trigger
                // setting from slot 6.
                temp_arg4 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 5)));
                global::UnityEngine.QueryTriggerInteraction temp_arg5 = ((global::UnityEngine.QueryTriggerInteraction)(0));
                temp_arg5 = ((global::UnityEngine.QueryTriggerInteraction)(LuaInterface.LuaDLL.lua_tointeger(L, 6)));
                // Unity writes into the array built from the table and returns the number of
                // colliders it stored, never more than the table's length.
                int o = UnityEngine.Physics.OverlapCapsuleNonAlloc(temp_arg0, temp_arg1, temp_arg2, temp_arg3, temp_arg4, temp_arg5);
                // Only this count goes back to Lua, as the single result.
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Buffered capsule form with points (1, 2), radius (3), buffer table (4) and layer mask
        /// (5), using Unity's default trigger handling; returns the stored count.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapCapsuleNonAlloc_2(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                float temp_arg2 = ((float)(0));
                temp_arg2 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 3)));
                UnityEngine.Collider[] temp_arg3 = null;
                System.Collections.Generic.List<UnityEngine.Collider> templist_arg3 = new System.Collections.Generic.List<UnityEngine.Collider>();
                int list_lenth3 = LuaInterface.LuaDLL.lua_objlen(L, 4);
                for (int i = 0; (i < list_lenth3); i = (i + 1)) {
                    UnityEngine.Collider lua_objNodes = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 4);
                    if ((LuaInterface.LuaDLL.lua_isnoneornil(L, -1) == false)) {
                        lua_objNodes = ((UnityEngine.Collider)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        lua_objNodes = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    templist_arg3.Add(lua_objNodes);
                }
                temp_arg3 = templist_arg3.ToArray();
                int temp_arg4 = ((int)(0));
                // A missing mask reads as 0, which selects no layers and gives a count of 0.
                temp_arg4 = ((int)(LuaInterface.LuaDLL.lua_tointeger(L, 5)));
                int o = UnityEngine.Physics.OverlapCapsuleNonAlloc(temp_arg0, temp_arg1, temp_arg2, temp_arg3, temp_arg4);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Buffered capsule form with points (1, 2), radius (3) and buffer table (4) only; Unity's
        /// defaults apply for mask and trigger handling, and the stored count is returned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OverlapCapsuleNonAlloc_3(System.IntPtr L) {
            try {
                UnityEngine.Vector3 temp_arg0;
                global::UnityEngine.Vector3 temp_arg0_temp = new global::UnityEngine.Vector3();
                temp_arg0_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                temp_arg0 = temp_arg0_temp;
                UnityEngine.Vector3 temp_arg1;
                global::UnityEngine.Vector3 temp_arg1_temp = new global::UnityEngine.Vector3();
                temp_arg1_temp = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                temp_arg1 = temp_arg1_temp;
                float temp_arg2 = ((float)(0));
                temp_arg2 = ((float)(LuaInterface.LuaDLL.lua_tonumber(L, 3)));
                UnityEngine.Collider[] temp_arg3 = null;
                System.Collections.Generic.List<UnityEngine.Collider> templist_arg3 = new System.Collections.Generic.List<UnityEngine.Collider>();
                int list_lenth3 = LuaInterface.LuaDLL.lua_objlen(L, 4);
                for (int i = 0; (i < list_lenth3); i = (i + 1)) {
                    UnityEngine.Collider lua_objNodes = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 4);
                    if ((LuaInterface.LuaDLL.lua_isnoneornil(L, -1) == false)) {
                        lua_objNodes = ((UnityEngine.Collider)(LuaInterface.Funcs.GetObj(L, -1)));
                    }
                    else {
                        lua_objNodes = null;
                    }
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    templist_arg3.Add(lua_objNodes);
                }
                // An empty table gives a zero-length array, so Unity has no room and the returned
                // count is 0.
                temp_arg3 = templist_arg3.ToArray();
                int o = UnityEngine.Physics.OverlapCapsuleNonAlloc(temp_arg0, temp_arg1, temp_arg2, temp_arg3);
                // The count is pushed as a Lua integer and is the only value returned to the
                // caller.
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
    }
}
