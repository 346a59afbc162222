/*
 * Exposes UnityEngine.Physics box casts and collision-ignore settings to Lua, one lua_CFunction
 * per overload. Each method reads its arguments by fixed position from the Lua stack, starting at
 * 1, and converts them to Unity types. It then calls a single Physics overload, pushes the
 * results, and returns how many values it left for Lua. Out parameters are never read from Lua;
 * they come back as extra results after the main return value. An exception thrown while reading
 * arguments or inside Unity is caught and handed to wlua_error, whose value is returned in place
 * of the normal count.
 */
namespace LuaGenerated.LuaUnityEngine {
    public partial class LuaPhysics {
        /// <summary>
        /// Lua calls this as (center, halfExtents, direction, resultsTable). The table at position
        /// 4 is both input and output: its length sizes the buffer Unity writes into, and the hits
        /// are written back into it in place.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCastNonAlloc_5(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                // The three vectors always sit at positions 1 to 3 in every overload here. Only
                // what follows them changes from one overload to the next.
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.RaycastHit[] results = null;
                // The C# array is rebuilt from the Lua table on every call, so the table's length
                // caps how many hits Unity can report. An empty table gives a zero-length array.
                System.Collections.Generic.List<UnityEngine.RaycastHit> listresults = new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                // The length comes from position 4. A nil slot inside that range still counts and
                // becomes a default hit rather than shortening the array.
                int len = LuaInterface.LuaDLL.lua_objlen(L, 4);
                for (int i = 0; i < len; i++) {
                    UnityEngine.RaycastHit result = default(UnityEngine.RaycastHit);
                    // Lua arrays start at 1, so table slot i+1 maps to C# element i. lua_gettable
                    // swaps the pushed key for the table's value at that key, leaving the value on
                    // top at -1.
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaDLL.lua_gettable(L, 4);
                    // A nil slot is stored as a default RaycastHit, so the list keeps exactly len
                    // entries and each index stays aligned with its table slot.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1)) {
                        result = (UnityEngine.RaycastHit) LuaInterface.Funcs.GetObj(L, -1);
                    } else {
                        result = default(UnityEngine.RaycastHit);
                    }
                    // Popping the fetched value returns the stack to its previous height. Position
                    // 4 and index -1 then mean the same thing on the next pass.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    listresults.Add(result);
                }
                // Any values the table held are overwritten by Unity for the slots it fills. Those
                // filled slots are copied back into the table after the call.
                results = listresults.ToArray();
                // Unity writes hits into results from index 0 and returns how many it wrote.
                // Entries past that count keep whatever was copied in from the table.
                int ret = UnityEngine.Physics.BoxCastNonAlloc(center, halfExtents, direction, results);
                // Only the first ret slots are replaced. For example, a table of length 5 with 2
                // hits gets slots 1 and 2 overwritten and slots 3 to 5 left as they were. The loop
                // indexes results[i], so it depends on ret not exceeding results.Length.
                for (int i = 0; i < ret; i++) {
                    LuaInterface.LuaDLL.lua_pushinteger(L, (i + 1));
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, results[i]);
                    // lua_settable pops both the key and the pushed hit, so the stack is balanced
                    // again before the count is pushed.
                    LuaInterface.LuaDLL.lua_settable(L, 4);
                }
                // Lua receives the hit count as the return value, a number from 0 up to the table length.
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            } catch (System.Exception e) {
                // wlua_error's return value, not 1, is what this function hands back to Lua as its
                // result count.
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Lua signature is (center, halfExtents, direction, orientation, maxDistance, layermask).
        /// It returns one boolean telling whether the swept box hit anything.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                // A nil or missing orientation gives default(Quaternion). All four components of
                // that value are 0, which is not Quaternion.identity (0, 0, 0, 1).
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                float maxDistance = 0.0f;
                // lua_tonumber yields a double that is narrowed to float, so any precision beyond
                // float is dropped. Under Lua's conversion rules, an absent or non-numeric value
                // reads as 0.
                maxDistance = (float) LuaInterface.LuaDLL.lua_tonumber(L, 5);
                int layermask = 0;
                // layermask is a bit set with one bit per Unity layer. A value that reads as 0 has
                // no layer bits set, which selects no layers rather than all of them.
                layermask = LuaInterface.LuaDLL.lua_tointeger(L, 6);
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, orientation, maxDistance, layermask);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Same as BoxCast but without the layer mask. Position 6 is not read, and Unity's own
        /// default mask applies.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_2(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                float maxDistance = 0.0f;
                maxDistance = (float) LuaInterface.LuaDLL.lua_tonumber(L, 5);
                // Only five Lua arguments matter here; anything passed at position 6 or later is
                // ignored.
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, orientation, maxDistance);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Four-argument form: after the three vectors only orientation is read. Distance and layer
        /// mask are left to Unity's overload defaults.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_3(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                // A nil orientation still reaches Unity as the all-zero quaternion described for
                // BoxCast, not as identity.
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, orientation);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Three-vector form that reads no orientation at all. Any value passed at position 4 or
        /// later is ignored.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_4(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Full flag-only form: adds a seventh argument controlling how triggers are treated. Like
        /// the other non-out forms, it returns one boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_5(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                float maxDistance = 0.0f;
                maxDistance = (float) LuaInterface.LuaDLL.lua_tonumber(L, 5);
                int layermask = 0;
                layermask = LuaInterface.LuaDLL.lua_tointeger(L, 6);
                UnityEngine.QueryTriggerInteraction queryTriggerInteraction = default(UnityEngine.QueryTriggerInteraction);
                // The integer is cast straight to QueryTriggerInteraction. C# enum casts do no
                // range check, so a number matching no defined member is passed to Unity
                // unchanged, and a missing value reads as 0.
                queryTriggerInteraction = (UnityEngine.QueryTriggerInteraction) LuaInterface.LuaDLL.lua_tointeger(L, 7);
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, orientation, maxDistance, layermask, queryTriggerInteraction);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Out-parameter form. hitInfo is not read from Lua, so orientation stays at Lua position 4
        /// even though it follows hitInfo in the C# call. Lua gets two results: the hit flag, then
        /// the hit data.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_6(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                // This starts as default and is written only by Unity through the out argument.
                UnityEngine.RaycastHit hitInfo = default(UnityEngine.RaycastHit);
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                float maxDistance = 0.0f;
                maxDistance = (float) LuaInterface.LuaDLL.lua_tonumber(L, 5);
                int layerMask = 0;
                layerMask = LuaInterface.LuaDLL.lua_tointeger(L, 6);
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, out hitInfo, orientation, maxDistance, layerMask);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                // hitInfo is pushed whether or not ret is true. A Lua caller should test the
                // boolean before relying on the second value.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, hitInfo);
                // Two results: the boolean first, then the hit pushed by AddGameObject2Lua.
                return 2;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// As BoxCast_6 without the layer mask argument. Lua positions 1 to 5 are read, and two
        /// results are returned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_7(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.RaycastHit hitInfo = default(UnityEngine.RaycastHit);
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                float maxDistance = 0.0f;
                maxDistance = (float) LuaInterface.LuaDLL.lua_tonumber(L, 5);
                // The out argument again takes no Lua position, so maxDistance is still read from
                // position 5.
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, out hitInfo, orientation, maxDistance);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, hitInfo);
                return 2;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Out form that reads only orientation after the vectors. Distance and mask fall to
        /// Unity's defaults.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_8(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.RaycastHit hitInfo = default(UnityEngine.RaycastHit);
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                // Both results are pushed even when nothing was hit, as in the other out forms.
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, out hitInfo, orientation);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, hitInfo);
                return 2;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Out form that reads only the three vectors. Lua arguments past position 3 are ignored.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_9(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.RaycastHit hitInfo = default(UnityEngine.RaycastHit);
                // With no orientation read, this overload never sees the all-zero default
                // quaternion the other forms pass on a nil argument.
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, out hitInfo);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, hitInfo);
                return 2;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Fullest out form: it reads positions 1 to 7 and returns the flag and the hit. Its
        /// trigger argument is converted the same way as in BoxCast_5.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BoxCast_10(System.IntPtr L) {
            try {
                UnityEngine.Vector3 center = default(UnityEngine.Vector3);
                UnityEngine.Vector3 centerArg = default(UnityEngine.Vector3);
                centerArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                center = centerArg;
                UnityEngine.Vector3 halfExtents = default(UnityEngine.Vector3);
                UnityEngine.Vector3 halfExtentsArg = default(UnityEngine.Vector3);
                halfExtentsArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                halfExtents = halfExtentsArg;
                UnityEngine.Vector3 direction = default(UnityEngine.Vector3);
                UnityEngine.Vector3 directionArg = default(UnityEngine.Vector3);
                directionArg = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                direction = directionArg;
                UnityEngine.RaycastHit hitInfo = default(UnityEngine.RaycastHit);
                UnityEngine.Quaternion orientation = default(UnityEngine.Quaternion);
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 4)) {
                    orientation = (UnityEngine.Quaternion) LuaInterface.Funcs.GetObj(L, 4);
                } else {
                    orientation = default(UnityEngine.Quaternion);
                }
                float maxDistance = 0.0f;
                maxDistance = (float) LuaInterface.LuaDLL.lua_tonumber(L, 5);
                int layermask = 0;
                layermask = LuaInterface.LuaDLL.lua_tointeger(L, 6);
                UnityEngine.QueryTriggerInteraction queryTriggerInteraction = default(UnityEngine.QueryTriggerInteraction);
                queryTriggerInteraction = (UnityEngine.QueryTriggerInteraction) LuaInterface.LuaDLL.lua_tointeger(L, 7);
                // hitInfo sits fourth in the C# argument list but has no Lua position, which is
                // why the trigger mode is read from position 7 rather than 8.
                bool ret = UnityEngine.Physics.BoxCast(center, halfExtents, direction, out hitInfo, orientation, maxDistance, layermask, queryTriggerInteraction);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                LuaInterface.LuaStatic.AddGameObject2Lua(L, hitInfo);
                return 2;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Lua signature is (collider1, collider2, ignore). Nothing is returned to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IgnoreCollision(System.IntPtr L) {
            try {
                UnityEngine.Collider collider1 = null;
                // A nil or missing argument is passed to Unity as a null Collider. This method
                // does not reject it itself.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    collider1 = (UnityEngine.Collider) LuaInterface.Funcs.GetObj(L, 1);
                } else {
                    collider1 = null;
                }
                UnityEngine.Collider collider2 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    collider2 = (UnityEngine.Collider) LuaInterface.Funcs.GetObj(L, 2);
                } else {
                    collider2 = null;
                }
                bool ignore = default(bool);
                // lua_toboolean treats only nil and false as false. Omitting the third argument
                // therefore means ignore is false, whereas Unity's two-argument overload applies
                // its own default.
                ignore = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                UnityEngine.Physics.IgnoreCollision(collider1, collider2, ignore);
                return 0;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Two-argument form: the ignore flag is not read from Lua and is left to Unity's overload
        /// default.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IgnoreCollision_2(System.IntPtr L) {
            try {
                UnityEngine.Collider collider1 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1)) {
                    collider1 = (UnityEngine.Collider) LuaInterface.Funcs.GetObj(L, 1);
                } else {
                    collider1 = null;
                }
                UnityEngine.Collider collider2 = null;
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2)) {
                    collider2 = (UnityEngine.Collider) LuaInterface.Funcs.GetObj(L, 2);
                } else {
                    collider2 = null;
                }
                // Any third Lua argument passed to this entry point has no effect.
                UnityEngine.Physics.IgnoreCollision(collider1, collider2);
                return 0;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes layer numbers, not masks. Positions 1 and 2 hold layer indexes such as 8 and 9,
        /// not bit values such as 1 &lt;&lt; 8.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IgnoreLayerCollision(System.IntPtr L) {
            try {
                int layer1 = 0;
                layer1 = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                int layer2 = 0;
                layer2 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                bool ignore = default(bool);
                // As in IgnoreCollision, an omitted flag reads as false here.
                ignore = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                UnityEngine.Physics.IgnoreLayerCollision(layer1, layer2, ignore);
                return 0;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Two-argument layer form; the ignore flag is left to Unity's overload default.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IgnoreLayerCollision_2(System.IntPtr L) {
            try {
                int layer1 = 0;
                layer1 = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                int layer2 = 0;
                layer2 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Physics.IgnoreLayerCollision(layer1, layer2);
                return 0;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Reads two layer numbers and returns one boolean telling whether collisions between those
        /// layers are currently ignored.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetIgnoreLayerCollision(System.IntPtr L) {
            try {
                int layer1 = 0;
                layer1 = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                int layer2 = 0;
                layer2 = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                // The query does not change any setting. It reports the state left by earlier
                // IgnoreLayerCollision calls.
                bool ret = UnityEngine.Physics.GetIgnoreLayerCollision(layer1, layer2);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Forwards the Lua state to RayCastByVec on this class and returns its result count
        /// unchanged. Wrapping the call here sends any exception it throws through the same
        /// wlua_error path as the other entry points.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_RayCastByVec(System.IntPtr L) {
            try {
                return RayCastByVec(L);
            } catch (System.Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Called once per setup phase, and each call performs one step for the Physics binding.
        /// Any phase value other than the three listed falls through the switch and does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    // Register and SetMtLink are static calls on LuaPhysics that take the same Lua
                    // state pointer.
                    LuaGenerated.LuaUnityEngine.LuaPhysics.Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaGenerated.LuaUnityEngine.LuaPhysics.SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adds typeof(UnityEngine.Physics) to LuaStringToTypeMapper.Instance; this
                    // phase does not use the Lua state.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Physics));
                    break;
            }
        }
    }
}
