#if ANDROID || WINDOWS_PHONE
#else
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
#if LUAINTERFACE_USING_HAPPY_LOG
using HappyLog;
#endif
namespace LuaGenerated.LuaUnityEngine
{
    public class LuaInput
    {
        public LuaInput(){}

        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_compensateSensors(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.compensateSensors);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_compensateSensors(IntPtr L)
        {
            try
            {
                UnityEngine.Input.compensateSensors = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isGyroAvailable(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.isGyroAvailable);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_gyro(IntPtr L)
        {
            try
            {
                if( UnityEngine.Input.gyro == null){
                    LuaStatic.AddGameObject2Lua(L , null );
                }else{
                    LuaStatic.AddGameObject2Lua(L , UnityEngine.Input.gyro );
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mousePosition(IntPtr L)
        {
            try
            {
                LuaStatic.WriteVector3ToLua(L,UnityEngine.Input.mousePosition);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mouseScrollDelta(IntPtr L)
        {
            try
            {
                LuaStatic.WriteVector2ToLua(L,UnityEngine.Input.mouseScrollDelta);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mousePresent(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.mousePresent);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_simulateMouseWithTouches(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.simulateMouseWithTouches);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_simulateMouseWithTouches(IntPtr L)
        {
            try
            {
                UnityEngine.Input.simulateMouseWithTouches = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_anyKey(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.anyKey);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_anyKeyDown(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.anyKeyDown);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_inputString(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushstring(L, UnityEngine.Input.inputString);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_acceleration(IntPtr L)
        {
            try
            {
                LuaStatic.WriteVector3ToLua(L,UnityEngine.Input.acceleration);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_accelerationEvents(IntPtr L)
        {
            try
            {
                int tb = 0;
                LuaDLL.lua_newtable(L);
                foreach(UnityEngine.AccelerationEvent i  in UnityEngine.Input.accelerationEvents){
                    LuaStatic.AddGameObject2Lua(L , (object)i);
                    tb++;
                    LuaDLL.lua_pushnumber(L,tb);
                    LuaDLL.lua_insert(L,-2);
                    LuaDLL.lua_settable(L,-3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_accelerationEventCount(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, UnityEngine.Input.accelerationEventCount);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_touches(IntPtr L)
        {
            try
            {
                int tb = 0;
                LuaDLL.lua_newtable(L);
                foreach(UnityEngine.Touch i  in UnityEngine.Input.touches){
                    LuaStatic.AddGameObject2Lua(L , (object)i);
                    tb++;
                    LuaDLL.lua_pushnumber(L,tb);
                    LuaDLL.lua_insert(L,-2);
                    LuaDLL.lua_settable(L,-3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_touchCount(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, UnityEngine.Input.touchCount);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_eatKeyPressOnTextFieldFocus(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.eatKeyPressOnTextFieldFocus);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_eatKeyPressOnTextFieldFocus(IntPtr L)
        {
            try
            {
                UnityEngine.Input.eatKeyPressOnTextFieldFocus = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_touchPressureSupported(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.touchPressureSupported);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_stylusTouchSupported(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.stylusTouchSupported);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_touchSupported(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.touchSupported);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_multiTouchEnabled(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.multiTouchEnabled);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_multiTouchEnabled(IntPtr L)
        {
            try
            {
                UnityEngine.Input.multiTouchEnabled = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_compass(IntPtr L)
        {
            try
            {
                if( UnityEngine.Input.compass == null){
                    LuaStatic.AddGameObject2Lua(L , null );
                }else{
                    LuaStatic.AddGameObject2Lua(L , UnityEngine.Input.compass );
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_deviceOrientation(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, (int)UnityEngine.Input.deviceOrientation);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_imeCompositionMode(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, (int)UnityEngine.Input.imeCompositionMode);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_imeCompositionMode(IntPtr L)
        {
            try
            {
                UnityEngine.Input.imeCompositionMode = (UnityEngine.IMECompositionMode)LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_compositionString(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushstring(L, UnityEngine.Input.compositionString);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_imeIsSelected(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.imeIsSelected);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_compositionCursorPos(IntPtr L)
        {
            try
            {
                LuaStatic.WriteVector2ToLua(L,UnityEngine.Input.compositionCursorPos);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_compositionCursorPos(IntPtr L)
        {
            try
            {
                UnityEngine.Vector2 v;
v = default(UnityEngine.Vector2);
                v = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 1);
                UnityEngine.Input.compositionCursorPos = v;
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_backButtonLeavesApp(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushboolean(L, UnityEngine.Input.backButtonLeavesApp);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_backButtonLeavesApp(IntPtr L)
        {
            try
            {
                UnityEngine.Input.backButtonLeavesApp = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetAxis(IntPtr L)
        {
            try
            {
                string axisName = null;
                axisName = LuaDLL.lua_tostring(L, 1);
                float o = UnityEngine.Input.GetAxis(axisName);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetAxisRaw(IntPtr L)
        {
            try
            {
                string axisName = null;
                axisName = LuaDLL.lua_tostring(L, 1);
                float o = UnityEngine.Input.GetAxisRaw(axisName);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetButton(IntPtr L)
        {
            try
            {
                string buttonName = null;
                buttonName = LuaDLL.lua_tostring(L, 1);
                bool o = UnityEngine.Input.GetButton(buttonName);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetButtonDown(IntPtr L)
        {
            try
            {
                string buttonName = null;
                buttonName = LuaDLL.lua_tostring(L, 1);
                bool o = UnityEngine.Input.GetButtonDown(buttonName);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetButtonUp(IntPtr L)
        {
            try
            {
                string buttonName = null;
                buttonName = LuaDLL.lua_tostring(L, 1);
                bool o = UnityEngine.Input.GetButtonUp(buttonName);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetKey(IntPtr L)
        {
            try
            {
                string name = null;
                name = LuaDLL.lua_tostring(L, 1);
                bool o = UnityEngine.Input.GetKey(name);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetKey_2(IntPtr L)
        {
            try
            {
                UnityEngine.KeyCode key = (UnityEngine.KeyCode)0;
                key = (UnityEngine.KeyCode)LuaDLL.lua_tointeger(L, 1);
                bool o = UnityEngine.Input.GetKey(key);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetKeyDown(IntPtr L)
        {
            try
            {
                string name = null;
                name = LuaDLL.lua_tostring(L, 1);
                bool o = UnityEngine.Input.GetKeyDown(name);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetKeyDown_2(IntPtr L)
        {
            try
            {
                UnityEngine.KeyCode key = (UnityEngine.KeyCode)0;
                key = (UnityEngine.KeyCode)LuaDLL.lua_tointeger(L, 1);
                bool o = UnityEngine.Input.GetKeyDown(key);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetKeyUp(IntPtr L)
        {
            try
            {
                string name = null;
                name = LuaDLL.lua_tostring(L, 1);
                bool o = UnityEngine.Input.GetKeyUp(name);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetKeyUp_2(IntPtr L)
        {
            try
            {
                UnityEngine.KeyCode key = (UnityEngine.KeyCode)0;
                key = (UnityEngine.KeyCode)LuaDLL.lua_tointeger(L, 1);
                bool o = UnityEngine.Input.GetKeyUp(key);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetJoystickNames(IntPtr L)
        {
            try
            {
                string[] o = UnityEngine.Input.GetJoystickNames();
                int tb = 0;
                LuaDLL.lua_newtable(L);
                foreach(string i  in o){
                    LuaDLL.lua_pushstring(L , i);
                    tb++;
                    LuaDLL.lua_pushnumber(L,tb);
                    LuaDLL.lua_insert(L,-2);
                    LuaDLL.lua_settable(L,-3);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetMouseButton(IntPtr L)
        {
            try
            {
                int button = 0;
                button = (int)LuaDLL.lua_tointeger(L, 1);
                bool o = UnityEngine.Input.GetMouseButton(button);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetMouseButtonDown(IntPtr L)
        {
            try
            {
                int button = 0;
                button = (int)LuaDLL.lua_tointeger(L, 1);
                bool o = UnityEngine.Input.GetMouseButtonDown(button);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetMouseButtonUp(IntPtr L)
        {
            try
            {
                int button = 0;
                button = (int)LuaDLL.lua_tointeger(L, 1);
                bool o = UnityEngine.Input.GetMouseButtonUp(button);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ResetInputAxes(IntPtr L)
        {
            try
            {
                UnityEngine.Input.ResetInputAxes();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetAccelerationEvent(IntPtr L)
        {
            try
            {
                int index = 0;
                index = (int)LuaDLL.lua_tointeger(L, 1);
                UnityEngine.AccelerationEvent o = UnityEngine.Input.GetAccelerationEvent(index);
                LuaStatic.AddGameObject2Lua(L , (object)o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetTouch(IntPtr L)
        {
            try
            {
                int index = 0;
                index = (int)LuaDLL.lua_tointeger(L, 1);
                UnityEngine.Touch o = UnityEngine.Input.GetTouch(index);
                LuaStatic.AddGameObject2Lua(L , (object)o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Initialize the Met,LibLink,Global of Input for Lua
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch(initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                     Register(L);
                     break;
                case LuaInitializeType.LUA_SET_MTLINK:
                     SetMtLink(L);
                     break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                     LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Input));
                     break;
            }
        }
        
        /// <summary>
        /// Register the Met,Link,Global of Input for Lua,This Func should only be used for auto generated
        /// </summary>
        public static void Register(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Input_");
            LuaDLL.lua_newtable(L);
                      
            LuaDLL.lua_pushcfunction(L, get_compensateSensors);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_compensateSensors");         
            LuaDLL.lua_pushcfunction(L, set_compensateSensors);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_compensateSensors");         
            LuaDLL.lua_pushcfunction(L, get_isGyroAvailable);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isGyroAvailable");         
            LuaDLL.lua_pushcfunction(L, get_gyro);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_gyro");         
            LuaDLL.lua_pushcfunction(L, get_mousePosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mousePosition");         
            LuaDLL.lua_pushcfunction(L, get_mouseScrollDelta);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mouseScrollDelta");         
            LuaDLL.lua_pushcfunction(L, get_mousePresent);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mousePresent");         
            LuaDLL.lua_pushcfunction(L, get_simulateMouseWithTouches);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_simulateMouseWithTouches");         
            LuaDLL.lua_pushcfunction(L, set_simulateMouseWithTouches);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_simulateMouseWithTouches");         
            LuaDLL.lua_pushcfunction(L, get_anyKey);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anyKey");         
            LuaDLL.lua_pushcfunction(L, get_anyKeyDown);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anyKeyDown");         
            LuaDLL.lua_pushcfunction(L, get_inputString);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_inputString");         
            LuaDLL.lua_pushcfunction(L, get_acceleration);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_acceleration");         
            LuaDLL.lua_pushcfunction(L, get_accelerationEvents);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_accelerationEvents");         
            LuaDLL.lua_pushcfunction(L, get_accelerationEventCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_accelerationEventCount");         
            LuaDLL.lua_pushcfunction(L, get_touches);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_touches");         
            LuaDLL.lua_pushcfunction(L, get_touchCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_touchCount");         
            LuaDLL.lua_pushcfunction(L, get_eatKeyPressOnTextFieldFocus);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_eatKeyPressOnTextFieldFocus");         
            LuaDLL.lua_pushcfunction(L, set_eatKeyPressOnTextFieldFocus);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_eatKeyPressOnTextFieldFocus");         
            LuaDLL.lua_pushcfunction(L, get_touchPressureSupported);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_touchPressureSupported");         
            LuaDLL.lua_pushcfunction(L, get_stylusTouchSupported);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_stylusTouchSupported");         
            LuaDLL.lua_pushcfunction(L, get_touchSupported);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_touchSupported");         
            LuaDLL.lua_pushcfunction(L, get_multiTouchEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_multiTouchEnabled");         
            LuaDLL.lua_pushcfunction(L, set_multiTouchEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_multiTouchEnabled");         
            LuaDLL.lua_pushcfunction(L, get_compass);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_compass");         
            LuaDLL.lua_pushcfunction(L, get_deviceOrientation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_deviceOrientation");         
            LuaDLL.lua_pushcfunction(L, get_imeCompositionMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_imeCompositionMode");         
            LuaDLL.lua_pushcfunction(L, set_imeCompositionMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_imeCompositionMode");         
            LuaDLL.lua_pushcfunction(L, get_compositionString);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_compositionString");         
            LuaDLL.lua_pushcfunction(L, get_imeIsSelected);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_imeIsSelected");         
            LuaDLL.lua_pushcfunction(L, get_compositionCursorPos);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_compositionCursorPos");         
            LuaDLL.lua_pushcfunction(L, set_compositionCursorPos);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_compositionCursorPos");         
            LuaDLL.lua_pushcfunction(L, get_backButtonLeavesApp);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_backButtonLeavesApp");         
            LuaDLL.lua_pushcfunction(L, set_backButtonLeavesApp);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_backButtonLeavesApp");         
            LuaDLL.lua_pushcfunction(L, GetAxis);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAxis");           
            LuaDLL.lua_pushcfunction(L, GetAxisRaw);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAxisRaw");           
            LuaDLL.lua_pushcfunction(L, GetButton);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetButton");           
            LuaDLL.lua_pushcfunction(L, GetButtonDown);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetButtonDown");           
            LuaDLL.lua_pushcfunction(L, GetButtonUp);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetButtonUp");           
            LuaDLL.lua_pushcfunction(L, GetKey);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetKey");           
            LuaDLL.lua_pushcfunction(L, GetKey_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetKey_2");           
            LuaDLL.lua_pushcfunction(L, GetKeyDown);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetKeyDown");           
            LuaDLL.lua_pushcfunction(L, GetKeyDown_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetKeyDown_2");           
            LuaDLL.lua_pushcfunction(L, GetKeyUp);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetKeyUp");           
            LuaDLL.lua_pushcfunction(L, GetKeyUp_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetKeyUp_2");           
            LuaDLL.lua_pushcfunction(L, GetJoystickNames);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetJoystickNames");           
            LuaDLL.lua_pushcfunction(L, GetMouseButton);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetMouseButton");           
            LuaDLL.lua_pushcfunction(L, GetMouseButtonDown);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetMouseButtonDown");           
            LuaDLL.lua_pushcfunction(L, GetMouseButtonUp);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetMouseButtonUp");           
            LuaDLL.lua_pushcfunction(L, ResetInputAxes);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetInputAxes");           
            LuaDLL.lua_pushcfunction(L, GetAccelerationEvent);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAccelerationEvent");           
            LuaDLL.lua_pushcfunction(L, GetTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetTouch");           
         
            LuaStatic.RegisterClassTable(L,  typeof(UnityEngine.Input));
            LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Set the Met,Link,Global of Input for Lua,This Func should only be used for auto generated
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("Input_");
            LuaStatic.GetClassTable(L,typeof(UnityEngine.Input));
            //  Try to set the ClassType's metatable
            if(LuaStatic.GetClassMetatable(L,typeof(UnityEngine.Input))){
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            // Create a new table for ExtT, This table will be used as ExtFunc's metatable;
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "Input");
            LuaDLL.lua_setfield(L, -2, "name");
            
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);

            LuaDLL.lua_setmetatable(L, -2);


            LuaDLL.lua_getglobal(L, "package");           //  P: ExtT<-2> MetaT<-1> Package<Top>
            LuaDLL.lua_getfield(L, -1, "loaded");         //  P: ExtT<-3> MetaT<-2> Package<-1> LOADED<Top>
            LuaDLL.lua_pushvalue(L, -3);                  //  P: ExtT<-4> MetaT<-3> Package<-2> LOADED<-1> ExtT<Top>
            LuaDLL.lua_setfield(L, -2, "UnityEngine.Input"); //  P: ExtT<-3> MetaT<-2> Package<-1> LOADED<Top>

            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("Input")){
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "Input");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Input));
            LuaDLL.lua_pop(L, 5);
        }

        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
#endif
