/*
 * Exposes the box queries of UnityEngine.Physics (OverlapBoxNonAlloc, BoxCastAll and
 * BoxCastNonAlloc) to Lua as lua_CFunction callbacks on the partial class LuaPhysics. Each
 * callback reads its arguments from fixed Lua stack slots, turns any Lua array table it takes into
 * a C# array, calls the Unity method and returns 1, leaving either a hit count or a new table of
 * hits on top. Suffixed variants such as _2 or _5 read fewer trailing slots and call the matching
 * shorter Unity overload, so Unity's overload supplies whatever is left out. Every body runs
 * inside a try block whose catch passes the exception to LuaDLL.wlua_error and returns that result
 * instead of 1.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaPhysics 
    {
        /// <summary>
        /// Stack slots: 1 center, 2 halfExtents, 3 a Lua array table of Colliders used as the
        /// result buffer, 4 orientation, 5 layer mask, 6 trigger handling; the count Unity returns
        /// is pushed as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OverlapBoxNonAlloc(IntPtr L)
        {
            // Anything that throws here, whether reading a slot, casting a table entry or inside
            // Unity's call, jumps to the catch, so a partly built argument list never reaches
            // Physics.
            try
            {
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg2 = center;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg3 = halfExtents;

                UnityEngine.Collider[] arg4 = null;
                List<UnityEngine.Collider> rets4 = new List<UnityEngine.Collider>();

                // n is the table's length as Lua sees it, and it fixes the buffer size handed to
                // Unity: a table {c1, c2, c3} gives n = 3 and a three-slot Collider array, while
                // an empty table gives a zero-length array that has no room for any result.
                int n = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < n; i++)
                {
                    UnityEngine.Collider item;
                    // The key is i + 1 because Lua arrays start at 1; lua_gettable replaces that
                    // key with t[i + 1], so the entry sits at index -1 while the table stays at
                    // absolute index 3.
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 3);
                    // A nil entry becomes a null slot instead of being skipped, so C# index i
                    // always lines up with Lua index i + 1; any other value must cast to Collider,
                    // or the cast throws into the catch.
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                        item = (UnityEngine.Collider)Funcs.GetObj(L, -1);
                    else
                        item = null;
                    // Popping the fetched value returns the stack to its height from before this
                    // pass; without it a long table would grow the stack by one slot per entry.
                    LuaDLL.lua_pop(L, 1);

                    rets4.Add(item);
                }

                // Unity writes into this C# array, which is a separate object from the Lua table
                // read above; ToArray gives it a length of exactly n.
                arg4 = rets4.ToArray();
                

 // An absent or nil slot 4 gives default(Quaternion), whose x, y, z and w are all zero; any other
 // value comes from Funcs.GetObj and is unboxed, which throws into the catch if it is not a boxed
 // Quaternion.
 UnityEngine.Quaternion orientation ; if (!LuaDLL.lua_isnoneornil(L, 4))
 orientation = (UnityEngine.Quaternion)Funcs.GetObj(L, 4); else orientation = default(UnityEngine.Quaternion);
 // lua_tointeger turns slot 5 into a layer bitmask, so 5 (binary 101) selects layers 0 and 2; slot
 // 6 is cast to QueryTriggerInteraction, where 0 is UseGlobal, 1 Ignore and 2 Collide.
 int mask=0; mask = LuaDLL.lua_tointeger(L,5);  UnityEngine.QueryTriggerInteraction arg6 = (UnityEngine.QueryTriggerInteraction)0; arg6 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L,6);   int ret = UnityEngine.Physics.OverlapBoxNonAlloc(center,halfExtents,arg4,orientation,mask,arg6);    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                // The value wlua_error returns is handed back to Lua as this callback's result
                // count, in place of the 1 the normal path returns.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Same slots as OverlapBoxNonAlloc without slot 6; Unity's five-parameter overload
        /// supplies the trigger handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OverlapBoxNonAlloc_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg2 = center;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg3 = halfExtents;

                UnityEngine.Collider[] arg4 = null;
                List<UnityEngine.Collider> rets4 = new List<UnityEngine.Collider>();

                int n = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < n; i++)
                {
                    UnityEngine.Collider item;
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 3);
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                        item = (UnityEngine.Collider)Funcs.GetObj(L, -1);
                    else
                        item = null;
                    LuaDLL.lua_pop(L, 1);

                    rets4.Add(item);
                }

                arg4 = rets4.ToArray();
                

 UnityEngine.Quaternion orientation ; if (!LuaDLL.lua_isnoneornil(L, 4))
 orientation = (UnityEngine.Quaternion)Funcs.GetObj(L, 4); else orientation = default(UnityEngine.Quaternion);
 int mask=0; mask = LuaDLL.lua_tointeger(L,5);   int ret = UnityEngine.Physics.OverlapBoxNonAlloc(center,halfExtents,arg4,orientation,mask);    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads only slots 1 to 4, so mask and trigger handling both come from the Unity overload
        /// without those parameters; a missing slot 4 still yields the zero-filled quaternion read
        /// below rather than a value chosen by Unity.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OverlapBoxNonAlloc_3(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg2 = center;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg3 = halfExtents;

                UnityEngine.Collider[] arg4 = null;
                List<UnityEngine.Collider> rets4 = new List<UnityEngine.Collider>();

                int n = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < n; i++)
                {
                    UnityEngine.Collider item;
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 3);
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                        item = (UnityEngine.Collider)Funcs.GetObj(L, -1);
                    else
                        item = null;
                    LuaDLL.lua_pop(L, 1);

                    rets4.Add(item);
                }

                arg4 = rets4.ToArray();
                

 UnityEngine.Quaternion orientation ; if (!LuaDLL.lua_isnoneornil(L, 4))
 orientation = (UnityEngine.Quaternion)Funcs.GetObj(L, 4); else orientation = default(UnityEngine.Quaternion);
   int ret = UnityEngine.Physics.OverlapBoxNonAlloc(center,halfExtents,arg4,orientation);    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads only center, halfExtents and the buffer table; orientation, mask and trigger
        /// handling all come from Unity's three-parameter overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int OverlapBoxNonAlloc_4(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg2 = center;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg3 = halfExtents;

                UnityEngine.Collider[] arg4 = null;
                List<UnityEngine.Collider> rets4 = new List<UnityEngine.Collider>();

                int n = LuaDLL.lua_objlen(L, 3);
                for (int i = 0; i < n; i++)
                {
                    UnityEngine.Collider item;
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 3);
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                        item = (UnityEngine.Collider)Funcs.GetObj(L, -1);
                    else
                        item = null;
                    LuaDLL.lua_pop(L, 1);

                    rets4.Add(item);
                }

                arg4 = rets4.ToArray();
                
 int ret = UnityEngine.Physics.OverlapBoxNonAlloc(center,halfExtents,arg4);    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stack slots: 1 center, 2 halfExtents, 3 direction, 4 orientation, 5 distance, 6 layer
        /// mask, 7 trigger handling; returns a new Lua array table with one entry per hit, in the
        /// order Unity returned them.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastAll(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
  // Slot 5 is read with lua_tonumber and narrowed to float, so 3.5 stays 3.5f. For each hit,
  // AddGameObject2Lua pushes one value, then key count is pushed and lua_insert(L, -2) moves it
  // below that value, so the stack reads table, key, value as lua_settable(L, -3) needs; settable
  // pops both and leaves the table on top. With two hits the table becomes {[1] = gen_ret[0], [2]
  // = gen_ret[1]}.
  UnityEngine.Quaternion arg4; if (!LuaDLL.lua_isnoneornil(L,4)) 
  arg4 = (UnityEngine.Quaternion)Funcs.GetObj(L,4); else arg4 = default(UnityEngine.Quaternion);float arg5 = 0.0F; arg5 = (float)LuaDLL.lua_tonumber(L, 5);int arg6 = 0; arg6 = LuaDLL.lua_tointeger(L,6);  UnityEngine.QueryTriggerInteraction arg7 = (UnityEngine.QueryTriggerInteraction)0; arg7 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L,7);  UnityEngine.RaycastHit[] gen_ret = UnityEngine.Physics.BoxCastAll(center, halfExtents, direction, arg4, arg5, arg6, arg7); int count = 0; LuaDLL.lua_newtable(L); for (int i = 0; i < gen_ret.Length; i++) { LuaStatic.AddGameObject2Lua(L,gen_ret[i]);   count++; LuaDLL.lua_pushnumber(L, count); LuaDLL.lua_insert(L, -2); LuaDLL.lua_settable(L, -3); }     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Same as BoxCastAll without slot 7; Unity's six-parameter overload supplies the trigger
        /// handling, and the result table is built the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastAll_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
  // A layer mask of 0 read from an absent slot 6 is passed through as 0, unlike the overloads that
  // leave the mask out and let Unity choose it.
  UnityEngine.Quaternion arg4; if (!LuaDLL.lua_isnoneornil(L,4)) 
  arg4 = (UnityEngine.Quaternion)Funcs.GetObj(L,4); else arg4 = default(UnityEngine.Quaternion);float arg5 = 0.0F; arg5 = (float)LuaDLL.lua_tonumber(L, 5);int arg6 = 0; arg6 = LuaDLL.lua_tointeger(L,6);    UnityEngine.RaycastHit[] gen_ret = UnityEngine.Physics.BoxCastAll(center, halfExtents, direction, arg4, arg5, arg6); int count = 0; LuaDLL.lua_newtable(L); for (int i = 0; i < gen_ret.Length; i++) { LuaStatic.AddGameObject2Lua(L,gen_ret[i]);   count++; LuaDLL.lua_pushnumber(L, count); LuaDLL.lua_insert(L, -2); LuaDLL.lua_settable(L, -3); }     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads slots 1 to 5; mask and trigger handling come from Unity's five-parameter overload,
        /// while distance is still read from slot 5 and so becomes 0 when that slot is missing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastAll_3(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
  UnityEngine.Quaternion arg4; if (!LuaDLL.lua_isnoneornil(L,4)) 
  arg4 = (UnityEngine.Quaternion)Funcs.GetObj(L,4); else arg4 = default(UnityEngine.Quaternion);float arg5 = 0.0F; arg5 = (float)LuaDLL.lua_tonumber(L, 5);   UnityEngine.RaycastHit[] gen_ret = UnityEngine.Physics.BoxCastAll(center, halfExtents, direction, arg4, arg5); int count = 0; LuaDLL.lua_newtable(L); for (int i = 0; i < gen_ret.Length; i++) { LuaStatic.AddGameObject2Lua(L,gen_ret[i]);   count++; LuaDLL.lua_pushnumber(L, count); LuaDLL.lua_insert(L, -2); LuaDLL.lua_settable(L, -3); }     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads slots 1 to 4; distance, mask and trigger handling come from Unity's four-parameter
        /// overload, but a nil orientation is still passed as the zero-filled quaternion rather
        /// than left to Unity.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastAll_4(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
  UnityEngine.Quaternion arg4; if (!LuaDLL.lua_isnoneornil(L,4)) 
  arg4 = (UnityEngine.Quaternion)Funcs.GetObj(L,4); else arg4 = default(UnityEngine.Quaternion);   UnityEngine.RaycastHit[] gen_ret = UnityEngine.Physics.BoxCastAll(center, halfExtents, direction, arg4); int count = 0; LuaDLL.lua_newtable(L); for (int i = 0; i < gen_ret.Length; i++) { LuaStatic.AddGameObject2Lua(L,gen_ret[i]);   count++; LuaDLL.lua_pushnumber(L, count); LuaDLL.lua_insert(L, -2); LuaDLL.lua_settable(L, -3); }     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Takes only center, halfExtents and direction, so orientation, distance, mask and trigger
        /// handling all come from Unity's three-parameter overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastAll_5(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
   // For a zero-length gen_ret the loop never runs and Lua receives an empty table, not nil.
   UnityEngine.RaycastHit[] gen_ret = UnityEngine.Physics.BoxCastAll(center, halfExtents, direction); int count = 0; LuaDLL.lua_newtable(L); for (int i = 0; i < gen_ret.Length; i++) { LuaStatic.AddGameObject2Lua(L,gen_ret[i]);   count++; LuaDLL.lua_pushnumber(L, count); LuaDLL.lua_insert(L, -2); LuaDLL.lua_settable(L, -3); }     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Stack slots: 1 center, 2 halfExtents, 3 direction, 4 a Lua table used as the hit buffer,
        /// 5 orientation, 6 distance, 7 mask, 8 trigger handling. The hits are written back into the
        /// table and the hit count is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastNonAlloc(IntPtr L)
        {
            // The buffer table in slot 4 is both input and output: its length sets how many hits
            // Unity can report, and its first ret entries are overwritten after the call.
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
UnityEngine.RaycastHit[] arg4 = null;
        List<UnityEngine.RaycastHit> rets4 = new List<UnityEngine.RaycastHit>();

        // n comes from slot 4 here, so a table of length 8 gives an eight-element RaycastHit
        // buffer.
        int n = LuaDLL.lua_objlen(L, 4);
        for (int i = 0; i < n; i++)
        {
            UnityEngine.RaycastHit item;
            LuaDLL.lua_pushinteger(L, i+1);
            LuaDLL.lua_gettable(L, 4);
            // A nil entry becomes default(RaycastHit), a zero-filled struct, so the buffer keeps
            // the table's length and order; a non-nil entry that is not a boxed RaycastHit makes
            // the unboxing cast throw.
            if (!LuaDLL.lua_isnoneornil(L, -1))
            item = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
            else
            item = default(UnityEngine.RaycastHit);
            LuaDLL.lua_pop(L, 1);

            rets4.Add(item);
        }

        // After the call, the write-back loop pushes key i + 1, then the hit, and calls
        // lua_settable with absolute index 4, so the pushed pair does not shift the table's
        // position. Only keys 1 to ret change: for a table of length 5 and 2 hits, keys 1 and 2
        // are replaced and keys 3 to 5 keep what Lua passed in.
        arg4 = rets4.ToArray();
        
  // Missing numeric slots read as 0: a distance of 0, a mask matching no layers, and UseGlobal
  // trigger handling. Unity fills arg4, the C# copy, whose hits are then copied back into the
  // table, and the count it returns is at most arg4.Length.
  UnityEngine.Quaternion arg5; if (!LuaDLL.lua_isnoneornil(L,5)) 
  arg5 = (UnityEngine.Quaternion)Funcs.GetObj(L,5); else arg5 = default(UnityEngine.Quaternion);float arg6 = 0.0F; arg6 = (float)LuaDLL.lua_tonumber(L, 6);int arg7 = 0; arg7 = LuaDLL.lua_tointeger(L,7);  UnityEngine.QueryTriggerInteraction arg8 = (UnityEngine.QueryTriggerInteraction)0; arg8 = (UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L,8);   int ret = UnityEngine.Physics.BoxCastNonAlloc(center,halfExtents,direction,arg4,arg5,arg6,arg7,arg8);    for (int i = 0; i < ret; i++) { LuaDLL.lua_pushinteger(L, i+1); LuaStatic.AddGameObject2Lua(L, arg4[i]); LuaDLL.lua_settable(L, 4); }    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Same as BoxCastNonAlloc without slot 8; Unity's seven-parameter overload supplies the
        /// trigger handling, and the write-back and the returned count work the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastNonAlloc_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
UnityEngine.RaycastHit[] arg4 = null;
        List<UnityEngine.RaycastHit> rets4 = new List<UnityEngine.RaycastHit>();

        int n = LuaDLL.lua_objlen(L, 4);
        for (int i = 0; i < n; i++)
        {
            UnityEngine.RaycastHit item;
            LuaDLL.lua_pushinteger(L, i+1);
            LuaDLL.lua_gettable(L, 4);
            if (!LuaDLL.lua_isnoneornil(L, -1))
            item = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
            else
            item = default(UnityEngine.RaycastHit);
            LuaDLL.lua_pop(L, 1);

            rets4.Add(item);
        }

        arg4 = rets4.ToArray();
        
  UnityEngine.Quaternion arg5; if (!LuaDLL.lua_isnoneornil(L,5)) 
  arg5 = (UnityEngine.Quaternion)Funcs.GetObj(L,5); else arg5 = default(UnityEngine.Quaternion);float arg6 = 0.0F; arg6 = (float)LuaDLL.lua_tonumber(L, 6);int arg7 = 0; arg7 = LuaDLL.lua_tointeger(L,7);    int ret = UnityEngine.Physics.BoxCastNonAlloc(center,halfExtents,direction,arg4,arg5,arg6,arg7);    for (int i = 0; i < ret; i++) { LuaDLL.lua_pushinteger(L, i+1); LuaStatic.AddGameObject2Lua(L, arg4[i]); LuaDLL.lua_settable(L, 4); }    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads slots 1 to 6; mask and trigger handling come from Unity's six-parameter overload,
        /// and hits are still copied back into the slot 4 table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastNonAlloc_3(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
UnityEngine.RaycastHit[] arg4 = null;
        List<UnityEngine.RaycastHit> rets4 = new List<UnityEngine.RaycastHit>();

        int n = LuaDLL.lua_objlen(L, 4);
        for (int i = 0; i < n; i++)
        {
            UnityEngine.RaycastHit item;
            LuaDLL.lua_pushinteger(L, i+1);
            LuaDLL.lua_gettable(L, 4);
            if (!LuaDLL.lua_isnoneornil(L, -1))
            item = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
            else
            item = default(UnityEngine.RaycastHit);
            LuaDLL.lua_pop(L, 1);

            rets4.Add(item);
        }

        arg4 = rets4.ToArray();
        
  UnityEngine.Quaternion arg5; if (!LuaDLL.lua_isnoneornil(L,5)) 
  arg5 = (UnityEngine.Quaternion)Funcs.GetObj(L,5); else arg5 = default(UnityEngine.Quaternion);float arg6 = 0.0F; arg6 = (float)LuaDLL.lua_tonumber(L, 6);   int ret = UnityEngine.Physics.BoxCastNonAlloc(center,halfExtents,direction,arg4,arg5,arg6);    for (int i = 0; i < ret; i++) { LuaDLL.lua_pushinteger(L, i+1); LuaStatic.AddGameObject2Lua(L, arg4[i]); LuaDLL.lua_settable(L, 4); }    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Reads slots 1 to 5; orientation is the only optional value read here, while distance,
        /// mask and trigger handling come from Unity's five-parameter overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int BoxCastNonAlloc_4(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3); UnityEngine.Vector3 center;
                center = LuaStatic.ReadVector3FromLua(L, 1); arg1 = center;
                UnityEngine.Vector3 arg2 = default(UnityEngine.Vector3); UnityEngine.Vector3 halfExtents;
                halfExtents = LuaStatic.ReadVector3FromLua(L, 2); arg2 = halfExtents;
                UnityEngine.Vector3 arg3 = default(UnityEngine.Vector3); UnityEngine.Vector3 direction;
                direction = LuaStatic.ReadVector3FromLua(L, 3); arg3 = direction;
UnityEngine.RaycastHit[] arg4 = null;
        List<UnityEngine.RaycastHit> rets4 = new List<UnityEngine.RaycastHit>();

        int n = LuaDLL.lua_objlen(L, 4);
        for (int i = 0; i < n; i++)
        {
            UnityEngine.RaycastHit item;
            LuaDLL.lua_pushinteger(L, i+1);
            LuaDLL.lua_gettable(L, 4);
            if (!LuaDLL.lua_isnoneornil(L, -1))
            item = (UnityEngine.RaycastHit)Funcs.GetObj(L, -1);
            else
            item = default(UnityEngine.RaycastHit);
            LuaDLL.lua_pop(L, 1);

            rets4.Add(item);
        }

        arg4 = rets4.ToArray();
        
  UnityEngine.Quaternion arg5; if (!LuaDLL.lua_isnoneornil(L,5)) 
  arg5 = (UnityEngine.Quaternion)Funcs.GetObj(L,5); else arg5 = default(UnityEngine.Quaternion);    int ret = UnityEngine.Physics.BoxCastNonAlloc(center,halfExtents,direction,arg4,arg5);    for (int i = 0; i < ret; i++) { LuaDLL.lua_pushinteger(L, i+1); LuaStatic.AddGameObject2Lua(L, arg4[i]); LuaDLL.lua_settable(L, 4); }    LuaDLL.lua_pushinteger(L, ret);     return 1;            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
    }
}
