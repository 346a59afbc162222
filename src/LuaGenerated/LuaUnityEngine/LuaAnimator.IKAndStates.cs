/*
 * Exposes Animator inverse-kinematics, look-at, layer, state, clip-info and target-matching calls
 * to Lua as static lua_CFunction callbacks. Each callback takes the Animator from stack slot 1 and
 * converts slots 2 and up into the C# argument types. It then calls the matching Animator method,
 * pushes any result, and returns how many Lua results it left on the stack. The callbacks share no
 * state beyond the Lua stack each is handed, so no call order between them is required. A missing
 * or wrong receiver raises a Lua error, and each body is wrapped so that a managed exception is
 * handed to LuaDLL.wlua_error rather than escaping into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaAnimator
    {
        /// <summary>
        /// Marked MonoPInvokeCallback so this static method can be given to native Lua as a
        /// lua_CFunction pointer. Expects (animator, hint, position) on the stack and returns 0
        /// because a setter leaves no Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIKHintPosition(System.IntPtr L)
        {
            try
            {
                // The as cast yields null when GetObj returns null or returns an object that is
                // not an Animator, so both cases take the error branch below.
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    // The "nullobj call" text goes to LuaStatic.traceback, then lua_error raises
                    // the Lua error; the return of 1 only matters if control comes back here.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.AvatarIKHint arg0 = (UnityEngine.AvatarIKHint)0;
                // The integer is cast to AvatarIKHint with no range check, so any number reaches
                // Unity as-is; a non-numeric slot reads as 0 under lua_tointeger.
                arg0 = (UnityEngine.AvatarIKHint)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Vector3 arg1 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 value1 = default(UnityEngine.Vector3);
                // LuaStatic.ReadVector3FromLua reads slot 3; value1 is a temporary whose struct
                // value is then copied into arg1 for the call.
                value1 = LuaStatic.ReadVector3FromLua(L, 3);
                arg1 = value1;
                obj.SetIKHintPosition(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                // Any exception thrown above, including one raised inside Unity, is converted
                // here, and the count wlua_error returns is what Lua receives.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, hint) and pushes the current position weight for that hint as one Lua
        /// number, hence the return of 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetIKHintPositionWeight(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.AvatarIKHint arg0 = (UnityEngine.AvatarIKHint)0;
                arg0 = (UnityEngine.AvatarIKHint)LuaDLL.lua_tointeger(L, 2);
                float o = obj.GetIKHintPositionWeight(arg0);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, hint, weight) and returns no Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetIKHintPositionWeight(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.AvatarIKHint arg0 = (UnityEngine.AvatarIKHint)0;
                arg0 = (UnityEngine.AvatarIKHint)LuaDLL.lua_tointeger(L, 2);
                float arg1 = 0;
                // lua_tonumber yields 0 for a slot that is not a number, and the result is
                // narrowed to float, so digits beyond float precision are dropped before Unity
                // sees the weight.
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                obj.SetIKHintPositionWeight(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, position) with the vector in slot 2 rather than slot 3, because look-at
        /// has no hint argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLookAtPosition(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 value0 = default(UnityEngine.Vector3);
                value0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = value0;
                obj.SetLookAtPosition(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// The four-float form, reading slots 2 to 5; SetLookAtWeight_2, _3 and _4 below take
        /// three, two and one floats, and _5 takes five.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLookAtWeight(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = 0;
                // Each slot is converted on its own, so a missing trailing argument becomes 0
                // instead of an error; for example, passing only 0.8 and 0.3 gives
                // SetLookAtWeight(0.8, 0.3, 0, 0).
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                float arg1 = 0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                float arg2 = 0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                float arg3 = 0;
                arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                obj.SetLookAtWeight(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Three floats from slots 2 to 4, with slot 5 never read.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLookAtWeight_2(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = 0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                float arg1 = 0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                float arg2 = 0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                obj.SetLookAtWeight(arg0, arg1, arg2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Two floats from slots 2 and 3, passed to the two-argument overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLookAtWeight_3(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = 0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                float arg1 = 0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                obj.SetLookAtWeight(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// One float from slot 2, passed to the single-argument overload.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLookAtWeight_4(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = 0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                obj.SetLookAtWeight(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Five floats from slots 2 to 6, the longest of the SetLookAtWeight variants.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLookAtWeight_5(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float arg0 = 0;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                float arg1 = 0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                float arg2 = 0;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                float arg3 = 0;
                arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                float arg4 = 0;
                arg4 = (float)LuaDLL.lua_tonumber(L, 6);
                obj.SetLookAtWeight(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, bone, rotation) and returns no Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetBoneLocalRotation(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.HumanBodyBones arg0 = (UnityEngine.HumanBodyBones)0;
                // The bone number is cast to HumanBodyBones with no range check, as the hint is in
                // the IK callbacks.
                arg0 = (UnityEngine.HumanBodyBones)LuaDLL.lua_tointeger(L, 2);
                UnityEngine.Quaternion arg1 = default(UnityEngine.Quaternion);
                // A nil or absent slot 3 gives default(Quaternion), whose components are all zero.
                // Otherwise the value from GetObj is cast to Quaternion, and a failed cast throws
                // into the catch block.
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg1 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg1 = default(UnityEngine.Quaternion);
                }
                obj.SetBoneLocalRotation(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and pushes the layer name as one Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLayerName(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                // A non-numeric slot 2 reads as 0, so the name asked for is that of index 0.
                arg0 = LuaDLL.lua_tointeger(L, 2);
                string o = obj.GetLayerName(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerName) and pushes the index Unity returns as one Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLayerIndex(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                string arg0 = null;
                // Lua's lua_tostring also accepts a number and gives its string form, so a numeric
                // slot 2 is looked up as text.
                arg0 = LuaDLL.lua_tostring(L, 2);
                int o = obj.GetLayerIndex(arg0);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and pushes that layer's weight as one Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLayerWeight(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                float o = obj.GetLayerWeight(arg0);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex, weight) and returns no Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetLayerWeight(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                float arg1 = 0;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                obj.SetLayerWeight(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and pushes the AnimatorStateInfo struct through
        /// LuaStatic.AddGameObject2Lua as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCurrentAnimatorStateInfo(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                UnityEngine.AnimatorStateInfo o = obj.GetCurrentAnimatorStateInfo(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Same shape as GetCurrentAnimatorStateInfo, but it reads the state Unity reports as next
        /// for the layer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNextAnimatorStateInfo(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                UnityEngine.AnimatorStateInfo o = obj.GetNextAnimatorStateInfo(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and pushes the AnimatorTransitionInfo through
        /// AddGameObject2Lua as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetAnimatorTransitionInfo(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                UnityEngine.AnimatorTransitionInfo o = obj.GetAnimatorTransitionInfo(arg0);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and pushes the clip count as one Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCurrentAnimatorClipInfoCount(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                int o = obj.GetCurrentAnimatorClipInfoCount(arg0);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and returns a new Lua array table holding each
        /// AnimatorClipInfo under keys 1..n.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCurrentAnimatorClipInfo(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                UnityEngine.AnimatorClipInfo[] o = obj.GetCurrentAnimatorClipInfo(arg0);
                // count starts at 0 and is increased before use, so it gives the Lua key one
                // higher than the C# index n: Lua's 1-based key.
                int count = 0;
                // The table is created first and stays under each value being added, which is why
                // lua_settable reaches it at index -3.
                LuaDLL.lua_newtable(L);
                // For a two-clip array the loop runs n = 0 and n = 1, storing t[1] = clip0 and
                // t[2] = clip1.
                for (int n = 0; n < o.Length; n++)
                {
                    LuaStatic.AddGameObject2Lua(L, o[n]);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    // After the value and then the key are pushed, the stack is [table, value,
                    // key]; lua_insert moves the key below the value, giving [table, key, value],
                    // the order lua_settable expects.
                    LuaDLL.lua_insert(L, -2);
                    // lua_settable pops the key and the value, so the table is back on top for the
                    // next pass.
                    LuaDLL.lua_settable(L, -3);
                }
                // An empty clip array still returns the empty table, never nil.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex, table), copies the table's entries into a new List, and
        /// passes that list to the list-filling overload; no Lua results are returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetCurrentAnimatorClipInfo_2(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.AnimatorClipInfo> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.AnimatorClipInfo>();
                // lua_objlen is called again on every pass, so for a table {a, b} the loop runs i
                // = 0 and 1 and reads keys 1 and 2.
                for (int i = 0; i < LuaDLL.lua_objlen(L, 3); i++)
                {
                    UnityEngine.AnimatorClipInfo item;
                    item = default(UnityEngine.AnimatorClipInfo);
                    LuaDLL.lua_pushinteger(L, i + 1);
                    // lua_gettable pops the pushed key and pushes t[i+1], so the entry sits at
                    // index -1.
                    LuaDLL.lua_gettable(L, 3);
                    // A nil entry adds default(AnimatorClipInfo) to the list instead of being
                    // skipped, so the list length matches the table length.
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = (UnityEngine.AnimatorClipInfo)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        item = default(UnityEngine.AnimatorClipInfo);
                    }
                    // Popping the entry returns the stack to its height before the pass, so it
                    // does not grow with the table's length.
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                // Only the list built here is handed to Unity; nothing from it is pushed back,
                // which is why the method returns 0.
                obj.GetCurrentAnimatorClipInfo(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and pushes the clip count for the next state as one Lua
        /// integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNextAnimatorClipInfoCount(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                int o = obj.GetNextAnimatorClipInfoCount(arg0);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Builds the same 1-based Lua array as GetCurrentAnimatorClipInfo, from the array Unity
        /// returns for the next state.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNextAnimatorClipInfo(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                UnityEngine.AnimatorClipInfo[] o = obj.GetNextAnimatorClipInfo(arg0);
                int count = 0;
                LuaDLL.lua_newtable(L);
                // With no clips the loop body never runs and the empty table is still returned.
                for (int n = 0; n < o.Length; n++)
                {
                    LuaStatic.AddGameObject2Lua(L, o[n]);
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    LuaDLL.lua_insert(L, -2);
                    // Each lua_settable stores one clip and pops its key and value, so the table
                    // stays on top for the next pass.
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Reads the Lua table in slot 3 into a List entry by entry, exactly as
        /// GetCurrentAnimatorClipInfo_2 does, then calls GetNextAnimatorClipInfo with it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetNextAnimatorClipInfo_2(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                System.Collections.Generic.List<UnityEngine.AnimatorClipInfo> arg1 = null;
                arg1 = new System.Collections.Generic.List<UnityEngine.AnimatorClipInfo>();
                for (int i = 0; i < LuaDLL.lua_objlen(L, 3); i++)
                {
                    UnityEngine.AnimatorClipInfo item;
                    item = default(UnityEngine.AnimatorClipInfo);
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 3);
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                    {
                        item = (UnityEngine.AnimatorClipInfo)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        item = default(UnityEngine.AnimatorClipInfo);
                    }
                    // The pop removes the entry so the next gettable again finds its key on top.
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                obj.GetNextAnimatorClipInfo(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, layerIndex) and pushes Unity's answer as one Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsInTransition(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                bool o = obj.IsInTransition(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, index) and pushes the AnimatorControllerParameter through
        /// AddGameObject2Lua as one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetParameter(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int arg0 = 0;
                arg0 = LuaDLL.lua_tointeger(L, 2);
                UnityEngine.AnimatorControllerParameter o = obj.GetParameter(arg0);
                // A null result is passed to AddGameObject2Lua as a literal null; either branch
                // leaves one value, so the return of 1 holds both ways.
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// The six-argument form, reading the slots in this order: position 2, rotation 3, target
        /// 4, weight mask 5, start time 6, end time 7.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MatchTarget(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 value0 = default(UnityEngine.Vector3);
                value0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = value0;
                UnityEngine.Quaternion arg1 = default(UnityEngine.Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg1 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg1 = default(UnityEngine.Quaternion);
                }
                UnityEngine.AvatarTarget arg2 = (UnityEngine.AvatarTarget)0;
                // The target number is cast to AvatarTarget unchecked; an absent slot 4 reads as
                // 0.
                arg2 = (UnityEngine.AvatarTarget)LuaDLL.lua_tointeger(L, 4);
                UnityEngine.MatchTargetWeightMask arg3 = default(UnityEngine.MatchTargetWeightMask);
                // As with the rotation in slot 3, nil or none in slot 5 gives a default mask, and
                // any other value must cast to MatchTargetWeightMask or the catch block reports
                // the failure.
                if (!LuaDLL.lua_isnoneornil(L, 5))
                {
                    arg3 = (UnityEngine.MatchTargetWeightMask)Funcs.GetObj(L, 5);
                }
                else
                {
                    arg3 = default(UnityEngine.MatchTargetWeightMask);
                }
                float arg4 = 0;
                // Both times come through lua_tonumber and are narrowed to float, so an omitted
                // end time becomes 0.
                arg4 = (float)LuaDLL.lua_tonumber(L, 6);
                float arg5 = 0;
                arg5 = (float)LuaDLL.lua_tonumber(L, 7);
                obj.MatchTarget(arg0, arg1, arg2, arg3, arg4, arg5);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Same slot layout as MatchTarget but with no end time, so only slots 2 to 6 are read and
        /// the five-argument overload is called.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MatchTarget_2(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0 = default(UnityEngine.Vector3);
                UnityEngine.Vector3 value0 = default(UnityEngine.Vector3);
                value0 = LuaStatic.ReadVector3FromLua(L, 2);
                arg0 = value0;
                UnityEngine.Quaternion arg1 = default(UnityEngine.Quaternion);
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg1 = (UnityEngine.Quaternion)Funcs.GetObj(L, 3);
                }
                else
                {
                    arg1 = default(UnityEngine.Quaternion);
                }
                UnityEngine.AvatarTarget arg2 = (UnityEngine.AvatarTarget)0;
                arg2 = (UnityEngine.AvatarTarget)LuaDLL.lua_tointeger(L, 4);
                UnityEngine.MatchTargetWeightMask arg3 = default(UnityEngine.MatchTargetWeightMask);
                if (!LuaDLL.lua_isnoneornil(L, 5))
                {
                    // Any value in slot 5 other than nil must cast to MatchTargetWeightMask, or
                    // the catch block reports the failure.
                    arg3 = (UnityEngine.MatchTargetWeightMask)Funcs.GetObj(L, 5);
                }
                else
                {
                    arg3 = default(UnityEngine.MatchTargetWeightMask);
                }
                float arg4 = 0;
                arg4 = (float)LuaDLL.lua_tonumber(L, 6);
                obj.MatchTarget(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Takes (animator, flag) and returns no Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int InterruptMatchTarget(System.IntPtr L)
        {
            try
            {
                UnityEngine.Animator obj = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool arg0 = false;
                // lua_toboolean is false only for nil and false, so Lua values such as 0 or an
                // empty table count as true, and an omitted slot 2 counts as false.
                arg0 = LuaDLL.lua_toboolean(L, 2);
                obj.InterruptMatchTarget(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
    }
}
