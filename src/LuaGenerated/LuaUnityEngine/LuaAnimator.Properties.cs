#if UNITY_EDITOR || LuaTestdll
using System;
using LuaInterface;

namespace LuaGenerated.LuaUnityEngine
{
    public partial class LuaAnimator
    {
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_applyRootMotion(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.applyRootMotion = LuaDLL.lua_toboolean(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_linearVelocityBlending(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, arg0.linearVelocityBlending);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_linearVelocityBlending(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.linearVelocityBlending = LuaDLL.lua_toboolean(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_animatePhysics(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, arg0.animatePhysics);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_animatePhysics(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.animatePhysics = LuaDLL.lua_toboolean(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_updateMode(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)arg0.updateMode);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_updateMode(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.updateMode = (UnityEngine.AnimatorUpdateMode)LuaDLL.lua_tointeger(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hasTransformHierarchy(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, arg0.hasTransformHierarchy);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_gravityWeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, arg0.gravityWeight);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bodyPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteVector3ToLua(L, arg0.bodyPosition);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bodyPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                UnityEngine.Vector3 arg1;
                arg1 = new UnityEngine.Vector3();
                arg1 = LuaStatic.ReadVector3FromLua(L, 2);

                arg0.bodyPosition = arg1;
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_bodyRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.AddGameObject2Lua(L, arg0.bodyRotation);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_bodyRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0.bodyRotation = (UnityEngine.Quaternion)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0.bodyRotation = (UnityEngine.Quaternion)new UnityEngine.Quaternion();
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_stabilizeFeet(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, arg0.stabilizeFeet);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_stabilizeFeet(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.stabilizeFeet = LuaDLL.lua_toboolean(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_layerCount(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, arg0.layerCount);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_parameters(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                int len = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.AnimatorControllerParameter v in arg0.parameters)
                {
                    if (v == null)
                        LuaStatic.AddGameObject2Lua(L, null);
                    else
                        LuaStatic.AddGameObject2Lua(L, v);

                    len++;
                    LuaDLL.lua_pushnumber(L, len);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_parameterCount(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, arg0.parameterCount);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_feetPivotActive(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, arg0.feetPivotActive);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_feetPivotActive(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.feetPivotActive = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pivotWeight(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, arg0.pivotWeight);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pivotPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteVector3ToLua(L, arg0.pivotPosition);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isMatchingTarget(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, arg0.isMatchingTarget);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_speed(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, arg0.speed);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_speed(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.speed = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_targetPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteVector3ToLua(L, arg0.targetPosition);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_targetRotation(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.AddGameObject2Lua(L, arg0.targetRotation);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cullingMode(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)arg0.cullingMode);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cullingMode(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.cullingMode = (UnityEngine.AnimatorCullingMode)LuaDLL.lua_tointeger(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_playbackTime(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, arg0.playbackTime);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_playbackTime(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.playbackTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_recorderStartTime(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, arg0.recorderStartTime);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_recorderStartTime(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.recorderStartTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_recorderStopTime(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushnumber(L, arg0.recorderStopTime);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_recorderStopTime(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }


                arg0.recorderStopTime = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;

            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_recorderMode(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)arg0.recorderMode);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_runtimeAnimatorController(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (arg0.runtimeAnimatorController == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, arg0.runtimeAnimatorController);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_runtimeAnimatorController(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0.runtimeAnimatorController = (UnityEngine.RuntimeAnimatorController)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0.runtimeAnimatorController = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_avatar(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (arg0.avatar == null)
                    LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaStatic.AddGameObject2Lua(L, arg0.avatar);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_avatar(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0.avatar = (UnityEngine.Avatar)Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0.avatar = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_layersAffectMassCenter(IntPtr L)
        {
            try
            {
                UnityEngine.Animator arg0 = Funcs.GetObj(L, 1) as UnityEngine.Animator;
                if (arg0 == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, arg0.layersAffectMassCenter);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    }
}
#endif
