using System;
#if UNITY_5_5_OR_NEWER
using UnityEngine.Profiling;
#endif
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated
{
    public class LuaUIPlayAnimation
    {
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER: Register(L); break;
                case LuaInitializeType.LUA_SET_MTLINK: SetMtLink(L); break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME: LuaStringToTypeMapper.Instance.AddClassType(typeof(UIPlayAnimation)); break;
            }
        }

        private static lua_CFunction csd;
        private static lua_CFunction cse;
        private static lua_CFunction csf;
        private static lua_CFunction csg;
        private static lua_CFunction csh;
        private static lua_CFunction csi;
        private static lua_CFunction csj;
        private static lua_CFunction csk;
        private static lua_CFunction csl;
        private static lua_CFunction csm;
        private static lua_CFunction csn;
        private static lua_CFunction cso;
        private static lua_CFunction csp;
        private static lua_CFunction csq;
        private static lua_CFunction csr;
        private static lua_CFunction css;
        private static lua_CFunction cst;
        private static lua_CFunction csu;
        private static lua_CFunction csv;
        private static lua_CFunction csw;
        private static lua_CFunction csx;
        private static lua_CFunction csy;
        private static lua_CFunction csz;
        private static lua_CFunction cta;
        private static lua_CFunction ctb;
        private static lua_CFunction ctc;
        private static lua_CFunction ctd;

        public static readonly Dictionary<long, System.Object> objs = LuaStatic.objs;

        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIPlayAnimation_");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_current));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_current));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_target));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_target");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_target));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_target");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_animator));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_animator");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_animator));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_animator");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_clipName));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clipName");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_clipName));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_clipName");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_trigger));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_trigger");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_trigger));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_trigger");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_playDirection));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_playDirection");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_playDirection));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_playDirection");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_resetOnPlay));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_resetOnPlay");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_resetOnPlay));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_resetOnPlay");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_clearSelection));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clearSelection");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_clearSelection));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_clearSelection");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_ifDisabledOnPlay));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ifDisabledOnPlay");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_ifDisabledOnPlay));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ifDisabledOnPlay");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_disableWhenFinished));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_disableWhenFinished");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_disableWhenFinished));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_disableWhenFinished");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_onFinished));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_onFinished");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_onFinished));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_onFinished");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Play));
            LuaDLL.wlua_setcfuncfield(L, -2, "Play");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(Play_2));
            LuaDLL.wlua_setcfuncfield(L, -2, "Play_2");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(PlayForward));
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayForward");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(PlayReverse));
            LuaDLL.wlua_setcfuncfield(L, -2, "PlayReverse");
            LuaStatic.RegisterClassTable(L, typeof(UIPlayAnimation));

            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIPlayAnimation_");
            LuaStatic.GetClassTable(L, typeof(UIPlayAnimation));
            if (LuaStatic.GetClassMetatable(L, typeof(UIPlayAnimation)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIPlayAnimation");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaStatic.GameObjectGC));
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
            LuaDLL.lua_setfield(L, -2, "UIPlayAnimation");
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIPlayAnimation"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIPlayAnimation");
            }
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIPlayAnimation));

            LuaDLL.lua_pop(L, 5);
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_current(IntPtr L)
        {
            try
            {
                if (UIPlayAnimation.current == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, UIPlayAnimation.current);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_current(IntPtr L)
        {
            try
            {
                if (LuaDLL.lua_isnoneornil(L,1))
                {
                    UIPlayAnimation.current = null;
                }
                else
                {
                    UIPlayAnimation.current = (UIPlayAnimation)Funcs.GetObj(L, 1);
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_target(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (obj.target == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, obj.target);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_target(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (LuaDLL.lua_isnoneornil(L,2))
                {
                    obj.target = null;
                }
                else
                {
                    obj.target = (Animation)Funcs.GetObj(L, 2);
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_animator(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (obj.animator == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, obj.animator);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_animator(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (LuaDLL.lua_isnoneornil(L,2))
                {
                    obj.animator = null;
                }
                else
                {
                    obj.animator = (Animator)Funcs.GetObj(L, 2);
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clipName(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushstring(L, obj.clipName);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_clipName(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.clipName = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_trigger(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)obj.trigger);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_trigger(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.trigger = (AnimationOrTween.Trigger)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_playDirection(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)obj.playDirection);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_playDirection(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.playDirection = (AnimationOrTween.Direction)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_resetOnPlay(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.resetOnPlay);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_resetOnPlay(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.resetOnPlay = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clearSelection(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.clearSelection);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_clearSelection(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.clearSelection = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ifDisabledOnPlay(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)obj.ifDisabledOnPlay);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ifDisabledOnPlay(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.ifDisabledOnPlay = (AnimationOrTween.EnableCondition)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_disableWhenFinished(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, (int)obj.disableWhenFinished);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_disableWhenFinished(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.disableWhenFinished = (AnimationOrTween.DisableCondition)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_onFinished(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                int iter_i = 0;
                LuaDLL.lua_newtable(L);
                foreach (EventDelegate i_obj in obj.onFinished)
                {
                    if (i_obj == null)
                    {
                        LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L, i_obj);
                    }
                    iter_i++;
                    LuaDLL.lua_pushnumber(L, iter_i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_onFinished(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.onFinished = new List<EventDelegate>();
                int lua_objlen = LuaDLL.lua_objlen(L, 2);
                for (int iter_i = 0; iter_i < lua_objlen; iter_i++)
                {
                    EventDelegate i_value;
                    LuaDLL.lua_pushinteger(L, iter_i + 1);
                    LuaDLL.lua_gettable(L, 2);
                    if (LuaDLL.lua_isnoneornil(L, -1))
                    {
                        i_value = null;
                    }
                    else
                    {
                        i_value = (EventDelegate)Funcs.GetObj(L, -1);
                    }
                    LuaDLL.lua_pop(L, 1);
                    obj.onFinished.Add(i_value);
                }
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Play(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool arg0 = default(bool);
                arg0 = LuaDLL.lua_toboolean(L, 2);
                obj.Play(arg0);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Play_2(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool arg0 = default(bool);
                arg0 = LuaDLL.lua_toboolean(L, 2);
                bool arg1 = default(bool);
                arg1 = LuaDLL.lua_toboolean(L, 3);
                obj.Play(arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int PlayForward(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.PlayForward();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int PlayReverse(IntPtr L)
        {
            try
            {
                UIPlayAnimation obj = Funcs.GetObj(L, 1) as UIPlayAnimation;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.PlayReverse();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
    }
}
