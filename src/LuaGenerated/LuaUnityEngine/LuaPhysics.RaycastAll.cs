/*
 * Exposes overloads of Unity's Physics.Raycast, Physics.RaycastAll and Physics.RaycastNonAlloc to
 * Lua as native-callable C functions. Each callback reads its arguments from fixed Lua stack
 * positions, calls the engine, and pushes the results back. A ray comes from argument 1 as a boxed
 * object, and a nil there gives a default Ray; the origin-and-direction variants instead read two
 * Vector3 values through ReadVector3FromLua. Raycast wrappers return two values, the hit flag and
 * the hit. RaycastAll wrappers return one new array-style table, and RaycastNonAlloc wrappers fill
 * the caller's own table in place and return the hit count. Any exception is caught and handed to
 * wlua_error, so no managed exception leaves a callback.
 */
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaPhysics
    {
        /// <summary>
        /// Lua call shape is (ray, maxDistance, layerMask) returning (hitFlag, hit); arguments are
        /// read purely by position, so the caller must pass them in exactly this order.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Raycast_13(IntPtr L)
        {
            // Everything, including the unboxing casts of stack values, sits inside the try so
            // that a bad argument type becomes a Lua error instead of an unhandled exception.
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                // An absent or nil first argument yields default(Ray), whose origin and direction
                // fields are all zero. Otherwise the object from GetObj is unboxed, and a value of
                // another type throws InvalidCastException, which the catch below turns into a Lua
                // error.
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                // The initializer only satisfies definite assignment; the engine call overwrites
                // arg1 through its out parameter.
                UnityEngine.RaycastHit arg1=default(UnityEngine.RaycastHit);
                System.Single arg2=0;
                
                // Under the Lua C API, lua_tonumber gives 0 for a missing or non-numeric argument,
                // so leaving out the distance passes 0 rather than the engine overload's default.
                arg2=(float)LuaDLL.lua_tonumber(L, 2);
                System.Int32 arg3=0;
                
                // The layer mask is read as an integer bit mask; a missing argument reads as 0, a
                // mask with no bits set.
                arg3=LuaDLL.lua_tointeger(L, 3);
                System.Boolean o;
                o=UnityEngine.Physics.Raycast(arg0,out arg1,arg2,arg3);
                // The flag is pushed before the hit, which fixes the order Lua sees: first result
                // is the boolean, second is the hit; the hit is pushed even when the flag is
                // false, so the second result is always present.
                LuaDLL.lua_pushboolean(L, o);
                LuaStatic.AddGameObject2Lua(L, arg1);
                // Returning 2 tells Lua to take the top two stack values as results; the original
                // arguments lying below them are discarded.
                return 2;
            }
            catch(Exception e)
            {
                // The exception goes to wlua_error, and whatever it returns is passed back as this
                // callback's result.
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Same as Raycast_13 but without a layer mask: Lua shape (ray, maxDistance) returning
        /// (hitFlag, hit), with the engine overload's own default mask in effect.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Raycast_14(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit arg1=default(UnityEngine.RaycastHit);
                System.Single arg2=0;
                
                // A missing distance reads as 0 here too, since lua_tonumber converts absent
                // values to 0.
                arg2=(float)LuaDLL.lua_tonumber(L, 2);
                System.Boolean o;
                // The hit is written through the out parameter regardless of the boolean result,
                // and both are pushed below.
                o=UnityEngine.Physics.Raycast(arg0,out arg1,arg2);
                LuaDLL.lua_pushboolean(L, o);
                LuaStatic.AddGameObject2Lua(L, arg1);
                return 2;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Takes only the ray, so distance and mask come from the engine overload's defaults; this
        /// is the only Raycast wrapper here where omitting the distance does not force it to 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Raycast_15(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit arg1=default(UnityEngine.RaycastHit);
                System.Boolean o;
                o=UnityEngine.Physics.Raycast(arg0,out arg1);
                LuaDLL.lua_pushboolean(L, o);
                // The second result is pushed unconditionally, matching the other Raycast wrappers
                // so Lua always receives two values.
                LuaStatic.AddGameObject2Lua(L, arg1);
                return 2;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Adds trigger handling: Lua shape (ray, maxDistance, layerMask, queryTriggerInteraction)
        /// returning (hitFlag, hit).
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Raycast_16(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit arg1=default(UnityEngine.RaycastHit);
                System.Single arg2=0;
                
                arg2=(float)LuaDLL.lua_tonumber(L, 2);
                System.Int32 arg3=0;
                
                arg3=LuaDLL.lua_tointeger(L, 3);
                UnityEngine.QueryTriggerInteraction arg4=UnityEngine.QueryTriggerInteraction.UseGlobal;
                
                // The UseGlobal initializer is replaced by whatever integer sits at argument 4,
                // cast to the enum; a C# enum cast does not restrict the value to the named
                // members.
                arg4=(UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 4);
                System.Boolean o;
                o=UnityEngine.Physics.Raycast(arg0,out arg1,arg2,arg3,arg4);
                LuaDLL.lua_pushboolean(L, o);
                LuaStatic.AddGameObject2Lua(L, arg1);
                return 2;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Lua shape (ray, maxDistance, layerMask) returning one new table of every hit, keyed 1..n
        /// in the order the engine returned them.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                System.Single arg1=0;
                
                arg1=(float)LuaDLL.lua_tonumber(L, 2);
                System.Int32 arg2=0;
                
                arg2=LuaDLL.lua_tointeger(L, 3);
                UnityEngine.RaycastHit[] o;
                // An empty result array skips the loop below, so Lua receives an empty table
                // rather than nil.
                o=UnityEngine.Physics.RaycastAll(arg0,arg1,arg2);
                // count is the 1-based Lua key for the next stored hit; it is incremented before
                // use so the first hit lands at key 1.
                int count=0;
                // The new table sits at the top of the stack, and each loop iteration must leave
                // it there again for the relative index -3 to keep pointing at it.
                LuaDLL.lua_newtable(L);
                foreach(var e in o)
                {
                    // Hits are converted in array order, so table key k holds o[k-1]; the stack
                    // arithmetic below relies on AddGameObject2Lua leaving exactly one value.
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    // Stack is table, hit, key; insert(-2) moves the key under the hit to give
                    // table, key, hit. settable(-3) then stores table[key]=hit and pops both, so
                    // for 2 hits the table ends as {1=hit0, 2=hit1} with only the table left on
                    // top.
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                // The single result is the table built above, which is still on top of the stack.
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Without a layer mask: Lua shape (ray, maxDistance) returning a table of all hits keyed
        /// from 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll_2(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                System.Single arg1=0;
                
                // Omitting the distance reads as 0 through lua_tonumber rather than falling back
                // to the engine's default.
                arg1=(float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.RaycastHit[] o;
                o=UnityEngine.Physics.RaycastAll(arg0,arg1);
                int count=0;
                // Filled by the same push, insert, settable sequence as RaycastAll, so keys run
                // 1..n in engine order.
                LuaDLL.lua_newtable(L);
                foreach(var e in o)
                {
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Ray-only variant: distance and mask take the engine overload's defaults, and the result
        /// is a 1-based table of all hits.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll_3(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit[] o;
                // No stack arguments beyond the ray are read, so trailing Lua arguments, if any,
                // are ignored.
                o=UnityEngine.Physics.RaycastAll(arg0);
                int count=0;
                LuaDLL.lua_newtable(L);
                foreach(var e in o)
                {
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Adds trigger handling at argument 4: Lua shape (ray, maxDistance, layerMask,
        /// queryTriggerInteraction) returning a table of all hits.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll_4(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                System.Single arg1=0;
                
                arg1=(float)LuaDLL.lua_tonumber(L, 2);
                System.Int32 arg2=0;
                
                arg2=LuaDLL.lua_tointeger(L, 3);
                UnityEngine.QueryTriggerInteraction arg3=UnityEngine.QueryTriggerInteraction.UseGlobal;
                
                // The enum comes straight from the integer at argument 4, so the UseGlobal
                // initializer never survives this assignment.
                arg3=(UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 4);
                UnityEngine.RaycastHit[] o;
                o=UnityEngine.Physics.RaycastAll(arg0,arg1,arg2,arg3);
                int count=0;
                LuaDLL.lua_newtable(L);
                foreach(var e in o)
                {
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Origin and direction are passed as two vectors instead of a Ray, which shifts distance,
        /// mask and trigger handling to arguments 3, 4 and 5.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll_5(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o1;
                // Unlike the Ray path, there is no nil check here; how a missing vector is read is
                // left entirely to ReadVector3FromLua.
                o1=LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0=o1;
                
                UnityEngine.Vector3 arg1=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o2;
                o2=LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1=o2;
                
                System.Single arg2=0;
                
                arg2=(float)LuaDLL.lua_tonumber(L, 3);
                System.Int32 arg3=0;
                
                arg3=LuaDLL.lua_tointeger(L, 4);
                UnityEngine.QueryTriggerInteraction arg4=UnityEngine.QueryTriggerInteraction.UseGlobal;
                
                // Argument 6 and beyond are never read; the trigger value is the last positional
                // argument for this overload.
                arg4=(UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
                UnityEngine.RaycastHit[] o;
                o=UnityEngine.Physics.RaycastAll(arg0,arg1,arg2,arg3,arg4);
                int count=0;
                LuaDLL.lua_newtable(L);
                // Each hit is stored at the next 1-based key, with the table kept on top of the
                // stack between iterations.
                foreach(var e in o)
                {
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Vector form without trigger handling: Lua shape (origin, direction, maxDistance,
        /// layerMask) returning a table of all hits.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll_6(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o1;
                o1=LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0=o1;
                
                UnityEngine.Vector3 arg1=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o2;
                o2=LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1=o2;
                
                System.Single arg2=0;
                
                arg2=(float)LuaDLL.lua_tonumber(L, 3);
                System.Int32 arg3=0;
                
                // The mask sits at argument 4 because the two vectors occupy positions 1 and 2.
                arg3=LuaDLL.lua_tointeger(L, 4);
                UnityEngine.RaycastHit[] o;
                o=UnityEngine.Physics.RaycastAll(arg0,arg1,arg2,arg3);
                int count=0;
                LuaDLL.lua_newtable(L);
                foreach(var e in o)
                {
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Vector form with distance only: Lua shape (origin, direction, maxDistance); the mask
        /// comes from the engine overload's default.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll_7(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o1;
                o1=LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0=o1;
                
                UnityEngine.Vector3 arg1=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o2;
                o2=LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1=o2;
                
                System.Single arg2=0;
                
                // A missing third argument reads as 0 distance via lua_tonumber.
                arg2=(float)LuaDLL.lua_tonumber(L, 3);
                UnityEngine.RaycastHit[] o;
                o=UnityEngine.Physics.RaycastAll(arg0,arg1,arg2);
                int count=0;
                LuaDLL.lua_newtable(L);
                foreach(var e in o)
                {
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Shortest vector form: only origin and direction, so both distance and mask take the
        /// engine overload's defaults.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastAll_8(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o1;
                o1=LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0=o1;
                
                UnityEngine.Vector3 arg1=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o2;
                o2=LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1=o2;
                
                UnityEngine.RaycastHit[] o;
                // The returned array is converted into the result table exactly as in the other
                // RaycastAll wrappers.
                o=UnityEngine.Physics.RaycastAll(arg0,arg1);
                int count=0;
                LuaDLL.lua_newtable(L);
                foreach(var e in o)
                {
                    LuaStatic.AddGameObject2Lua(L, e);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Lua shape (ray, hitsTable, maxDistance, layerMask) returning the hit count; the hits
        /// themselves reach the caller by being written into hitsTable.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastNonAlloc(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit[] arg1=null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> a1=new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                // The buffer size is the Lua length of argument 2, so the caller's table decides
                // how many hits can be reported: a 3-entry table gives a 3-slot buffer, and an
                // empty table gives an empty buffer and a count of 0.
                int count=LuaDLL.lua_objlen(L, 2);
                for(int j=0;j<count;j++)
                {
                    UnityEngine.RaycastHit v;
                    v=default(UnityEngine.RaycastHit);
                    LuaDLL.lua_pushinteger(L, j+1);
                    // gettable pops the pushed key and replaces it with hitsTable[j+1]; the
                    // absolute index 2 stays valid however many values are pushed.
                    LuaDLL.lua_gettable(L, 2);
                    // A nil entry becomes a default hit, so the buffer still has exactly count
                    // slots and positions line up with Lua keys.
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        v=(UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        v=default(UnityEngine.RaycastHit);
                    }
                    // Popping the fetched value restores the stack height each iteration, so index
                    // -1 in the next pass again refers to the newly fetched entry.
                    LuaDLL.lua_pop(L, 1);
                    a1.Add(v);
                }
                // ToArray makes a new C# array. The engine writes into that array, and the stored
                // hits are copied back into the Lua table after the cast.
                arg1=a1.ToArray();
                
                System.Single arg2=0;
                
                arg2=(float)LuaDLL.lua_tonumber(L, 3);
                System.Int32 arg3=0;
                
                arg3=LuaDLL.lua_tointeger(L, 4);
                int n;
                // n is the number of hits the engine stored into arg1, never more than
                // arg1.Length, so arg1[j] below stays in range.
                n=UnityEngine.Physics.RaycastNonAlloc(arg0,arg1,arg2,arg3);
                // Only keys 1..n are rewritten; entries from n+1 up to the original length keep
                // whatever the table held before, so the caller should read just the first n.
                for(int j=0;j<n;j++)
                {
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaStatic.AddGameObject2Lua(L, arg1[j]);
                    // settable with the absolute index 2 stores hitsTable[j+1]=hit and pops the
                    // key and value, leaving the stack as it was before the iteration.
                    LuaDLL.lua_settable(L, 2);
                }
                // Only the count is returned; with a 4-slot table and 2 hits, keys 1 and 2 are
                // replaced, keys 3 and 4 are untouched, and Lua receives 2.
                LuaDLL.lua_pushinteger(L, n);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Without a layer mask: Lua shape (ray, hitsTable, maxDistance) returning the count, with
        /// the hits written back into hitsTable.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastNonAlloc_2(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit[] arg1=null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> a1=new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                // As in RaycastNonAlloc, the table's length fixes the buffer size and thereby the
                // most hits that can be returned.
                int count=LuaDLL.lua_objlen(L, 2);
                for(int j=0;j<count;j++)
                {
                    UnityEngine.RaycastHit v;
                    v=default(UnityEngine.RaycastHit);
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaDLL.lua_gettable(L, 2);
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        v=(UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        v=default(UnityEngine.RaycastHit);
                    }
                    LuaDLL.lua_pop(L, 1);
                    a1.Add(v);
                }
                arg1=a1.ToArray();
                
                System.Single arg2=0;
                
                arg2=(float)LuaDLL.lua_tonumber(L, 3);
                int n;
                // The engine fills at most arg1.Length slots and returns how many it used; that
                // count drives the write-back loop.
                n=UnityEngine.Physics.RaycastNonAlloc(arg0,arg1,arg2);
                for(int j=0;j<n;j++)
                {
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaStatic.AddGameObject2Lua(L, arg1[j]);
                    LuaDLL.lua_settable(L, 2);
                }
                LuaDLL.lua_pushinteger(L, n);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Ray and table only: distance and mask use the engine overload's defaults, and results go
        /// back into the table at argument 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastNonAlloc_3(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit[] arg1=null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> a1=new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                int count=LuaDLL.lua_objlen(L, 2);
                for(int j=0;j<count;j++)
                {
                    UnityEngine.RaycastHit v;
                    v=default(UnityEngine.RaycastHit);
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaDLL.lua_gettable(L, 2);
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        v=(UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        v=default(UnityEngine.RaycastHit);
                    }
                    LuaDLL.lua_pop(L, 1);
                    a1.Add(v);
                }
                arg1=a1.ToArray();
                int n;
                // With no numeric arguments read, the cast's reach comes entirely from the engine
                // overload's default distance.
                n=UnityEngine.Physics.RaycastNonAlloc(arg0,arg1);
                for(int j=0;j<n;j++)
                {
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaStatic.AddGameObject2Lua(L, arg1[j]);
                    LuaDLL.lua_settable(L, 2);
                }
                LuaDLL.lua_pushinteger(L, n);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Adds trigger handling at argument 5: Lua shape (ray, hitsTable, maxDistance, layerMask,
        /// queryTriggerInteraction) returning the count.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastNonAlloc_4(IntPtr L)
        {
            try
            {
                UnityEngine.Ray arg0=default(UnityEngine.Ray);
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=(UnityEngine.Ray)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0=default(UnityEngine.Ray);
                }
                
                UnityEngine.RaycastHit[] arg1=null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> a1=new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                int count=LuaDLL.lua_objlen(L, 2);
                for(int j=0;j<count;j++)
                {
                    UnityEngine.RaycastHit v;
                    v=default(UnityEngine.RaycastHit);
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaDLL.lua_gettable(L, 2);
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        v=(UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        v=default(UnityEngine.RaycastHit);
                    }
                    LuaDLL.lua_pop(L, 1);
                    a1.Add(v);
                }
                arg1=a1.ToArray();
                
                System.Single arg2=0;
                
                arg2=(float)LuaDLL.lua_tonumber(L, 3);
                System.Int32 arg3=0;
                
                arg3=LuaDLL.lua_tointeger(L, 4);
                UnityEngine.QueryTriggerInteraction arg4=UnityEngine.QueryTriggerInteraction.UseGlobal;
                
                // Argument 5 is cast straight to the enum, overwriting the UseGlobal initializer.
                arg4=(UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 5);
                int n;
                n=UnityEngine.Physics.RaycastNonAlloc(arg0,arg1,arg2,arg3,arg4);
                for(int j=0;j<n;j++)
                {
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaStatic.AddGameObject2Lua(L, arg1[j]);
                    LuaDLL.lua_settable(L, 2);
                }
                LuaDLL.lua_pushinteger(L, n);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Vector form of the buffered cast: origin and direction at 1 and 2 push the table to
        /// argument 3, followed by distance, mask and trigger handling at 4, 5 and 6.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastNonAlloc_5(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o1;
                o1=LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0=o1;
                
                UnityEngine.Vector3 arg1=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o2;
                o2=LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1=o2;
                
                UnityEngine.RaycastHit[] arg2=null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> a2=new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                // Every table access in this method uses absolute index 3, both when reading the
                // buffer and when writing hits back.
                int count=LuaDLL.lua_objlen(L, 3);
                for(int j=0;j<count;j++)
                {
                    UnityEngine.RaycastHit v;
                    v=default(UnityEngine.RaycastHit);
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaDLL.lua_gettable(L, 3);
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        v=(UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        v=default(UnityEngine.RaycastHit);
                    }
                    LuaDLL.lua_pop(L, 1);
                    a2.Add(v);
                }
                arg2=a2.ToArray();
                
                System.Single arg3=0;
                
                arg3=(float)LuaDLL.lua_tonumber(L, 4);
                System.Int32 arg4=0;
                
                arg4=LuaDLL.lua_tointeger(L, 5);
                UnityEngine.QueryTriggerInteraction arg5=UnityEngine.QueryTriggerInteraction.UseGlobal;
                
                arg5=(UnityEngine.QueryTriggerInteraction)LuaDLL.lua_tointeger(L, 6);
                int n;
                // The returned n is bounded by the length of arg2, which equals the Lua table's
                // length read above.
                n=UnityEngine.Physics.RaycastNonAlloc(arg0,arg1,arg2,arg3,arg4,arg5);
                for(int j=0;j<n;j++)
                {
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaStatic.AddGameObject2Lua(L, arg2[j]);
                    // Hits are written back into the table at argument 3 under keys 1..n, leaving
                    // any higher keys unchanged.
                    LuaDLL.lua_settable(L, 3);
                }
                LuaDLL.lua_pushinteger(L, n);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Vector form without trigger handling: Lua shape (origin, direction, hitsTable,
        /// maxDistance, layerMask) returning the count.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastNonAlloc_6(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o1;
                o1=LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0=o1;
                
                UnityEngine.Vector3 arg1=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o2;
                o2=LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1=o2;
                
                UnityEngine.RaycastHit[] arg2=null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> a2=new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                int count=LuaDLL.lua_objlen(L, 3);
                for(int j=0;j<count;j++)
                {
                    UnityEngine.RaycastHit v;
                    v=default(UnityEngine.RaycastHit);
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaDLL.lua_gettable(L, 3);
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        v=(UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        v=default(UnityEngine.RaycastHit);
                    }
                    LuaDLL.lua_pop(L, 1);
                    a2.Add(v);
                }
                arg2=a2.ToArray();
                
                System.Single arg3=0;
                
                arg3=(float)LuaDLL.lua_tonumber(L, 4);
                System.Int32 arg4=0;
                
                // The mask follows the distance at argument 5; a missing value reads as 0.
                arg4=LuaDLL.lua_tointeger(L, 5);
                int n;
                n=UnityEngine.Physics.RaycastNonAlloc(arg0,arg1,arg2,arg3,arg4);
                for(int j=0;j<n;j++)
                {
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaStatic.AddGameObject2Lua(L, arg2[j]);
                    // Writes go to absolute index 3, where the caller's table sits in this
                    // overload.
                    LuaDLL.lua_settable(L, 3);
                }
                LuaDLL.lua_pushinteger(L, n);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Vector form with distance only: Lua shape (origin, direction, hitsTable, maxDistance),
        /// with the mask left to the engine overload's default.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RaycastNonAlloc_7(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 arg0=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o1;
                o1=LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                arg0=o1;
                
                UnityEngine.Vector3 arg1=default(UnityEngine.Vector3);
                UnityEngine.Vector3 o2;
                o2=LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                arg1=o2;
                
                UnityEngine.RaycastHit[] arg2=null;
                System.Collections.Generic.List<UnityEngine.RaycastHit> a2=new System.Collections.Generic.List<UnityEngine.RaycastHit>();
                int count=LuaDLL.lua_objlen(L, 3);
                for(int j=0;j<count;j++)
                {
                    UnityEngine.RaycastHit v;
                    v=default(UnityEngine.RaycastHit);
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaDLL.lua_gettable(L, 3);
                    if(!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        v=(UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        v=default(UnityEngine.RaycastHit);
                    }
                    LuaDLL.lua_pop(L, 1);
                    a2.Add(v);
                }
                arg2=a2.ToArray();
                
                System.Single arg3=0;
                
                arg3=(float)LuaDLL.lua_tonumber(L, 4);
                int n;
                // The engine writes its hits into arg2, the array built from the Lua table, and
                // returns how many it stored.
                n=UnityEngine.Physics.RaycastNonAlloc(arg0,arg1,arg2,arg3);
                for(int j=0;j<n;j++)
                {
                    LuaDLL.lua_pushinteger(L, j+1);
                    LuaStatic.AddGameObject2Lua(L, arg2[j]);
                    LuaDLL.lua_settable(L, 3);
                }
                // The count pushed here is the only result; the hits reach Lua only through the
                // rewritten table at argument 3.
                LuaDLL.lua_pushinteger(L, n);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    }
}
