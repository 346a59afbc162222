/*
 * Exposes the static camera state and operations of MainCamera to Lua scripts as C functions,
 * registered under method names in one table. Each callback reads its arguments from the Lua stack
 * starting at index 1 and converts them with the LuaDLL readers. It then either assigns a
 * MainCamera static field or calls the matching MainCamera method, and returns how many values it
 * pushed back. Any exception is caught and handed to LuaDLL.wlua_error, whose result becomes the
 * callback's return value. Initialize runs in phases chosen by LuaInitializeType: Register builds
 * the function table, and SetMtLink later fetches that class table and attaches metatables.
 * SetMtLink also publishes the result through package.loaded and, optionally, a global.
 */
using System;
using LuaInterface;
using UnityEngine; 
using System.Collections.Generic;
namespace LuaGenerated
{
    /// <summary>
    /// Holds no instance state: every callback is static so it can be passed to lua_pushcfunction,
    /// and the empty constructor below is never needed for registration.
    /// </summary>
    public class LuaMainCamera
    {
        /// <summary>
        /// Dictionary is a reference type, so this field points at the same instance as
        /// LuaStatic.objs rather than a copy; entries added through either name are visible through
        /// both.
        /// </summary>
        public static readonly Dictionary < long, object >  objs = LuaStatic.objs;        

        public LuaMainCamera()
        {
        }
        /// <summary>
        /// MonoPInvokeCallback marks the method so ahead-of-time compiled runtimes can hand it to
        /// native Lua as a lua_CFunction; every callback in this class carries it for the same
        /// reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_s_controledCamera(IntPtr L)
        {
            try
            {
                
                // Both branches pass the value to AddGameObject2Lua, so what Lua receives for a
                // missing camera is whatever that helper pushes for null.
                if (MainCamera.s_controledCamera == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, MainCamera.s_controledCamera);
                }
                // One value was pushed, so Lua sees exactly one result from the property read.
                return 1;
                
            }
            catch(Exception e)
            {
                // Exceptions must not escape into native Lua code, so every callback ends in a
                // catch that forwards the exception to wlua_error and returns its result.
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for the same static field: argument 1 is the new camera, and none or nil clears
        /// it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_s_controledCamera(IntPtr L)
        {
            try
            {
                // lua_isnoneornil treats both a missing argument and an explicit nil as a request
                // to clear, so calling the setter with no arguments also sets the field to null.
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    // If the stored object is not a Camera, the cast throws InvalidCastException,
                    // which the catch below reports instead of assigning anything.
                    MainCamera.s_controledCamera = (UnityEngine.Camera)Funcs.GetObj(L, 1);
                }
                else
                {
                    MainCamera.s_controledCamera = null;
                }
                // Setters push nothing, so returning 0 tells Lua there are no results.
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Boolean properties are pushed with lua_pushboolean, so Lua receives true or false rather
        /// than a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_automovemode(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushboolean(L, MainCamera.automovemode);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// lua_toboolean follows Lua truthiness: only nil and false give false, so passing the
        /// number 0 turns automovemode on, and calling with no argument turns it off.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_automovemode(IntPtr L)
        {
            try
            {
                MainCamera.automovemode = LuaDLL.lua_toboolean(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Numeric getter: the float field is widened to a Lua number, so a stored 0.1f reads back
        /// in Lua as about 0.100000001.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_hostrunspeed(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushnumber(L, MainCamera.hostrunspeed);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// lua_tonumber yields a double, narrowed to float here; a string such as "3.5" converts to
        /// 3.5, while a table or boolean argument becomes 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_hostrunspeed(IntPtr L)
        {
            try
            {
                MainCamera.hostrunspeed = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Same numeric getter pattern as hostrunspeed, for the targethei field.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_targethei(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushnumber(L, MainCamera.targethei);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Same conversion as set_hostrunspeed: non-numeric arguments silently set targethei to 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_targethei(IntPtr L)
        {
            try
            {
                MainCamera.targethei = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Object getter for host, following the same null branching as get_s_controledCamera.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_host(IntPtr L)
        {
            try
            {
                
                if (MainCamera.host == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, MainCamera.host);
                }
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Setter for host; the value must be a GameObject, and nil or no argument clears it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_host(IntPtr L)
        {
            try
            {
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    MainCamera.host = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
                }
                else
                {
                    MainCamera.host = null;
                }
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Pushes cgfollowmode as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_cgfollowmode(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushboolean(L, MainCamera.cgfollowmode);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_cgfollowmode(IntPtr L)
        {
            try
            {
                // Lua truthiness applies: any value other than nil or false enables cgfollowmode.
                MainCamera.cgfollowmode = LuaDLL.lua_toboolean(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Pushes isLoginCam as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_isLoginCam(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushboolean(L, MainCamera.isLoginCam);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Sets isLoginCam from argument 1 using Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_isLoginCam(IntPtr L)
        {
            try
            {
                MainCamera.isLoginCam = LuaDLL.lua_toboolean(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Enums cross into Lua as their underlying integers, so scripts compare against numbers
        /// rather than names.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_eHomeCam(IntPtr L)
        {
            try
            {
                
                // The cast exposes the enum's numeric value; a member defined as 2 reaches Lua as
                // the integer 2.
                LuaDLL.lua_pushinteger(L, (int)MainCamera.eHomeCam);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Reverse of get_eHomeCam: an integer from Lua is cast back to HOME_CAM_OP.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_eHomeCam(IntPtr L)
        {
            try
            {
                // C# allows casting any integer to an enum, so a number that matches no
                // HOME_CAM_OP member is stored as-is without an error here; a non-number gives 0.
                MainCamera.eHomeCam = (HOME_CAM_OP)LuaDLL.lua_tointeger(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Pushes the minimum pitch value as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_minpitch(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushnumber(L, MainCamera.minpitch);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Writes minpitch directly; nothing here checks it against maxpitch.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_minpitch(IntPtr L)
        {
            try
            {
                // The double-to-float narrowing means very precise Lua values are rounded to
                // single precision.
                MainCamera.minpitch = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Pushes the maximum pitch value as a Lua number.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_maxpitch(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushnumber(L, MainCamera.maxpitch);
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Writes maxpitch directly, with the same numeric conversion rules as the other float
        /// setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int set_maxpitch(IntPtr L)
        {
            try
            {
                MainCamera.maxpitch = (float)LuaDLL.lua_tonumber(L, 1);
                return 0;                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L,e);
            }
        }
        /// <summary>
        /// Read-only property: only a getter is registered for CurCam, so Lua cannot assign it
        /// through this table.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_CurCam(IntPtr L)
        {
            try
            {
                
                if (MainCamera.CurCam == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, MainCamera.CurCam);
                }
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Read-only like CurCam; the value goes through AddGameObject2Lua just as the camera and
        /// host getters do.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int get_CamCtrl(IntPtr L)
        {
            try
            {
                
                if (MainCamera.CamCtrl == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, MainCamera.CamCtrl);
                }
                return 1;
                
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Method wrapper: arguments begin at index 1, so Lua must call these functions with dot
        /// syntax, because a colon call would shift every argument by one.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int resetcamera(IntPtr L)
        {
            try
            {
                bool needfocus = false;
                // A missing argument reads as false, so resetcamera() behaves like
                // resetcamera(false).
                needfocus = LuaDLL.lua_toboolean(L, 1);
                MainCamera.resetcamera(needfocus);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Takes two numbers in the order min, max; for example, a Lua call SetMinMaxDist(2, 10)
        /// passes 2 then 10.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetMinMaxDist(IntPtr L)
        {
            try
            {
                float mindist = 0;
                // An omitted second argument reads as 0 through lua_tonumber, so a one-argument
                // call passes maxdist 0.
                mindist = (float)LuaDLL.lua_tonumber(L, 1);
                float maxdist = 0;
                maxdist = (float)LuaDLL.lua_tonumber(L, 2);
                MainCamera.SetMinMaxDist(mindist, maxdist);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Returns two Lua values by filling out-parameters and pushing them in order.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int GetMinMaxDist(IntPtr L)
        {
            try
            {
                float mindist = 0;
                float maxdist = 0;
                // The out values are pushed min first, so in Lua "local lo, hi =
                // MainCamera.GetMinMaxDist()" gets mindist in lo.
                MainCamera.GetMinMaxDist(out mindist, out maxdist);
                LuaDLL.lua_pushnumber(L, mindist);
                LuaDLL.lua_pushnumber(L, maxdist);
                // The count must equal the number of pushes above; returning fewer would drop
                // maxdist from the Lua results.
                return 2;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Single float argument; a missing or non-numeric one passes 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ChangeDestDist(IntPtr L)
        {
            try
            {
                float dist = 0;
                dist = (float)LuaDLL.lua_tonumber(L, 1);
                MainCamera.ChangeDestDist(dist);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// The flag follows Lua truthiness, and an omitted argument disables.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int EnableChangeDist(IntPtr L)
        {
            try
            {
                bool enable = false;
                enable = LuaDLL.lua_toboolean(L, 1);
                MainCamera.EnableChangeDist(enable);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Reads three arguments in positional order: degrees, the absdelta flag, then the time.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ChangeYawDeg(IntPtr L)
        {
            try
            {
                float deg = 0;
                deg = (float)LuaDLL.lua_tonumber(L, 1);
                bool absdelta = false;
                // Argument 2 is read as a boolean, so passing the number 0 here counts as true.
                absdelta = LuaDLL.lua_toboolean(L, 2);
                float time = 0;
                // An omitted time argument reads as 0.
                time = (float)LuaDLL.lua_tonumber(L, 3);
                MainCamera.ChangeYawDeg(deg, absdelta, time);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Same argument layout as ChangeYawDeg, forwarded to the pitch counterpart.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ChangePitchDeg(IntPtr L)
        {
            try
            {
                float deg = 0;
                deg = (float)LuaDLL.lua_tonumber(L, 1);
                bool absdelta = false;
                absdelta = LuaDLL.lua_toboolean(L, 2);
                float time = 0;
                time = (float)LuaDLL.lua_tonumber(L, 3);
                MainCamera.ChangePitchDeg(deg, absdelta, time);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Three numbers in order minpitch, maxpitch, mindist; unlike GetCameraParam, there is no
        /// maxdist argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCameraParam(IntPtr L)
        {
            try
            {
                float minpitch = 0;
                minpitch = (float)LuaDLL.lua_tonumber(L, 1);
                float maxpitch = 0;
                maxpitch = (float)LuaDLL.lua_tonumber(L, 2);
                float mindist = 0;
                mindist = (float)LuaDLL.lua_tonumber(L, 3);
                MainCamera.SetCameraParam(minpitch, maxpitch, mindist);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Reads three vectors at stack positions 1, 2 and 3 through ReadVector3FromLua and
        /// forwards them unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetParamByPosAndDir(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 cameraPos = new UnityEngine.Vector3();
                UnityEngine.Vector3 look_point = new UnityEngine.Vector3();
                UnityEngine.Vector3 fix_look_point = new UnityEngine.Vector3();
                // The initial new Vector3() values above are overwritten here, so they only matter
                // if ReadVector3FromLua throws, in which case the catch runs instead.
                cameraPos = LuaStatic.ReadVector3FromLua(L, 1);
                look_point = LuaStatic.ReadVector3FromLua(L, 2);
                fix_look_point = LuaStatic.ReadVector3FromLua(L, 3);
                MainCamera.SetParamByPosAndDir(cameraPos, look_point, fix_look_point);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Argument 1 is an optional GameObject, and nil or absent passes null; argument 2 is read
        /// with lua_tostring.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetLookRefBone(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject go = null;
                // Same optional-object pattern as set_host: a non-GameObject value makes the cast
                // throw before MainCamera is touched.
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    go = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
                }
                else
                {
                    go = null;
                }
                string path = null;
                // lua_tostring also converts a number argument, so passing 5 here gives the string
                // "5".
                path = LuaDLL.lua_tostring(L, 2);
                MainCamera.SetLookRefBone(go, path);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Takes six positional arguments: GameObject, path, speed, stime, lookspeed and
        /// lockPSpeed, read in stack order 1 to 6.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int LookAtBone(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject go = null;
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    go = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
                }
                else
                {
                    go = null;
                }
                string path = null;
                path = LuaDLL.lua_tostring(L, 2);
                float speed = 0;
                // The three numeric arguments each default to 0 when omitted or non-numeric.
                speed = (float)LuaDLL.lua_tonumber(L, 3);
                float stime = 0;
                stime = (float)LuaDLL.lua_tonumber(L, 4);
                float lookspeed = 0;
                lookspeed = (float)LuaDLL.lua_tonumber(L, 5);
                bool lockPSpeed = false;
                // The final flag uses Lua truthiness, so an omitted sixth argument passes false.
                lockPSpeed = LuaDLL.lua_toboolean(L, 6);
                MainCamera.LookAtBone(go, path, speed, stime, lookspeed, lockPSpeed);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Takes no arguments; anything Lua passes is ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int StopLookAtBone(IntPtr L)
        {
            try
            {
                MainCamera.StopLookAtBone();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Arguments are a vector, a time number and a lockRotate flag; the boolean result of
        /// MainCamera.SetDestPos is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetDestPos(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 pos = new UnityEngine.Vector3();
                pos = LuaStatic.ReadVector3FromLua(L, 1);
                float time = 0;
                time = (float)LuaDLL.lua_tonumber(L, 2);
                bool lockRotate = false;
                lockRotate = LuaDLL.lua_toboolean(L, 3);
                // The result is captured so it can be pushed back below.
                bool ret= MainCamera.SetDestPos(pos, time, lockRotate);
                LuaDLL.lua_pushboolean(L, ret);
                // One pushed boolean, so Lua receives a single true or false result.
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// An optional GameObject argument; nil or absent passes null to ChangeHostBind.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ChangeHostBind(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject bind_go = null;
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    bind_go = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
                }
                else
                {
                    bind_go = null;
                }
                MainCamera.ChangeHostBind(bind_go);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Same optional GameObject handling as ChangeHostBind, forwarded to ChangeLookAtGo.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ChangeLookAtGo(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject lookat_go = null;
                if(!LuaDLL.lua_isnoneornil(L, 1))
                {
                    lookat_go = (UnityEngine.GameObject)Funcs.GetObj(L, 1);
                }
                else
                {
                    lookat_go = null;
                }
                MainCamera.ChangeLookAtGo(lookat_go);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// No arguments are read; this is a direct forward to MainCamera.ResetOffset.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ResetOffset(IntPtr L)
        {
            try
            {
                MainCamera.ResetOffset();
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Four floats read from positions 1 to 4 and forwarded in the same order.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpMinMaxDistRatio(IntPtr L)
        {
            try
            {
                float pri = 0;
                pri = (float)LuaDLL.lua_tonumber(L, 1);
                float pah = 0;
                pah = (float)LuaDLL.lua_tonumber(L, 2);
                float dri = 0;
                dri = (float)LuaDLL.lua_tonumber(L, 3);
                float dah = 0;
                dah = (float)LuaDLL.lua_tonumber(L, 4);
                MainCamera.SetCloseUpMinMaxDistRatio(pri, pah, dri, dah);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Four floats read from positions 1 to 4; omitted ones become 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpEnterLeaveDistRatio(IntPtr L)
        {
            try
            {
                float enpr = 0;
                enpr = (float)LuaDLL.lua_tonumber(L, 1);
                float enda = 0;
                enda = (float)LuaDLL.lua_tonumber(L, 2);
                float rd = 0;
                rd = (float)LuaDLL.lua_tonumber(L, 3);
                float lv = 0;
                lv = (float)LuaDLL.lua_tonumber(L, 4);
                MainCamera.SetCloseUpEnterLeaveDistRatio(enpr, enda, rd, lv);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Four floats: yaw offset, pitch offset, deg, then time, forwarded in that order.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpYawPitchOffset(IntPtr L)
        {
            try
            {
                float newYawOffset = 0;
                newYawOffset = (float)LuaDLL.lua_tonumber(L, 1);
                float newPitchOffset = 0;
                newPitchOffset = (float)LuaDLL.lua_tonumber(L, 2);
                float deg = 0;
                deg = (float)LuaDLL.lua_tonumber(L, 3);
                float time = 0;
                time = (float)LuaDLL.lua_tonumber(L, 4);
                MainCamera.SetCloseUpYawPitchOffset(newYawOffset, newPitchOffset, deg, time);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// The name is used exactly as spelled for both the Lua key and the MainCamera method.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpDuation(IntPtr L)
        {
            try
            {
                float time = 0;
                time = (float)LuaDLL.lua_tonumber(L, 1);
                MainCamera.SetCloseUpDuation(time);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Takes a field-of-view value and a time, both read as numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpFov(IntPtr L)
        {
            try
            {
                float newfov = 0;
                newfov = (float)LuaDLL.lua_tonumber(L, 1);
                float time = 0;
                time = (float)LuaDLL.lua_tonumber(L, 2);
                MainCamera.SetCloseUpFov(newfov, time);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Reads two vectors, from positions 1 and 2, and forwards them in that order.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpPosOffset(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 newposoffset = new UnityEngine.Vector3();
                UnityEngine.Vector3 newLookoffset = new UnityEngine.Vector3();
                newposoffset = LuaStatic.ReadVector3FromLua(L, 1);
                newLookoffset = LuaStatic.ReadVector3FromLua(L, 2);
                MainCamera.SetCloseUpPosOffset(newposoffset, newLookoffset);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Two floats, yaw then pitch offset.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpHeightImmediately(IntPtr L)
        {
            try
            {
                float cur_yawoffset = 0;
                cur_yawoffset = (float)LuaDLL.lua_tonumber(L, 1);
                float cur_pitchoffset = 0;
                cur_pitchoffset = (float)LuaDLL.lua_tonumber(L, 2);
                MainCamera.SetCloseUpHeightImmediately(cur_yawoffset, cur_pitchoffset);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// A single flag following Lua truthiness.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetCloseUpEnable_B(IntPtr L)
        {
            try
            {
                bool enable = false;
                enable = LuaDLL.lua_toboolean(L, 1);
                MainCamera.SetCloseUpEnable_B(enable);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Exposes the camera position as three separate Lua numbers rather than a vector object.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int GetCameraPos(IntPtr L)
        {
            try
            {
                float xx = 0;
                float yy = 0;
                float zz = 0;
                MainCamera.GetCameraPos(out xx, out yy, out zz);
                LuaDLL.lua_pushnumber(L, xx);
                LuaDLL.lua_pushnumber(L, yy);
                LuaDLL.lua_pushnumber(L, zz);
                // Lua receives x, y and z in that order, for example "local x, y, z =
                // MainCamera.GetCameraPos()".
                return 3;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Takes the target field of view and a time; both default to 0 when omitted.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ChangeFov(IntPtr L)
        {
            try
            {
                float fov = 0;
                fov = (float)LuaDLL.lua_tonumber(L, 1);
                float time = 0;
                time = (float)LuaDLL.lua_tonumber(L, 2);
                MainCamera.ChangeFov(fov, time);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// A missing argument passes lockPitch false.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int ForceLeaveCloseUpMode(IntPtr L)
        {
            try
            {
                bool lockPitch = false;
                lockPitch = LuaDLL.lua_toboolean(L, 1);
                MainCamera.ForceLeaveCloseUpMode(lockPitch);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Unlike the other numeric wrappers, this one keeps the full double value that
        /// lua_tonumber returns, with no float narrowing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetThreshold(IntPtr L)
        {
            try
            {
                double threshold = 0;
                // A non-numeric argument yields 0 here.
                threshold = LuaDLL.lua_tonumber(L, 1);
                MainCamera.SetThreshold(threshold);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Two vectors, from positions 1 and 2: the angle and the offset.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int SetEulerAngle(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 angle = new UnityEngine.Vector3();
                UnityEngine.Vector3 offsetPos = new UnityEngine.Vector3();
                angle = LuaStatic.ReadVector3FromLua(L, 1);
                offsetPos = LuaStatic.ReadVector3FromLua(L, 2);
                MainCamera.SetEulerAngle(angle, offsetPos);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// This is the function stored under the Lua key "GetCameraParam"; it delegates to
        /// GetCameraParam further down.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int extra_GetCameraParam(IntPtr L)
        {
            try
            {
                // GetCameraParam has its own catch, so this outer catch only sees exceptions that
                // escape that one.
                return GetCameraParam(L);
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Called once per phase during setup; each LuaInitializeType value selects one step.
        /// </summary>
        static public void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // SetMtLink fetches the class table that Register stores through RegisterClassTable,
            // so the LUA_REGISTER phase has to run before LUA_SET_MTLINK.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Makes MainCamera known to the type-name mapper; SetMtLink later checks
                    // IsValidTypeShortName("MainCamera") on that mapper to decide on a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(MainCamera));
                    break;
                // Other phases need nothing from this class.
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds one Lua table holding every callback under its Lua-visible name, then hands it to
        /// RegisterClassTable.
        /// </summary>
        static public void Register(IntPtr L)
        {
            // The same key string is set in SetMtLink before that phase's work.
            string key = "MainCamera_";
            LuaDLL.setCurrentMtName(key);
            // The new table sits at the top of the stack, so it is at -2 once each function is
            // pushed above it.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_s_controledCamera);
            // Each push-then-set pair stores the function under the given name in the table at -2;
            // the getter and setter names become the property accessors Lua uses.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_s_controledCamera");
            LuaDLL.lua_pushcfunction(L, set_s_controledCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_s_controledCamera");
            LuaDLL.lua_pushcfunction(L, get_automovemode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_automovemode");
            LuaDLL.lua_pushcfunction(L, set_automovemode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_automovemode");
            LuaDLL.lua_pushcfunction(L, get_hostrunspeed);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hostrunspeed");
            LuaDLL.lua_pushcfunction(L, set_hostrunspeed);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_hostrunspeed");
            LuaDLL.lua_pushcfunction(L, get_targethei);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_targethei");
            LuaDLL.lua_pushcfunction(L, set_targethei);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_targethei");
            LuaDLL.lua_pushcfunction(L, get_host);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_host");
            LuaDLL.lua_pushcfunction(L, set_host);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_host");
            LuaDLL.lua_pushcfunction(L, get_cgfollowmode);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cgfollowmode");
            LuaDLL.lua_pushcfunction(L, set_cgfollowmode);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cgfollowmode");
            LuaDLL.lua_pushcfunction(L, get_isLoginCam);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isLoginCam");
            LuaDLL.lua_pushcfunction(L, set_isLoginCam);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isLoginCam");
            LuaDLL.lua_pushcfunction(L, get_eHomeCam);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_eHomeCam");
            LuaDLL.lua_pushcfunction(L, set_eHomeCam);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_eHomeCam");
            LuaDLL.lua_pushcfunction(L, get_minpitch);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_minpitch");
            LuaDLL.lua_pushcfunction(L, set_minpitch);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_minpitch");
            LuaDLL.lua_pushcfunction(L, get_maxpitch);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxpitch");
            LuaDLL.lua_pushcfunction(L, set_maxpitch);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxpitch");
            LuaDLL.lua_pushcfunction(L, get_CurCam);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_CurCam");
            LuaDLL.lua_pushcfunction(L, get_CamCtrl);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_CamCtrl");
            LuaDLL.lua_pushcfunction(L, resetcamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "resetcamera");
            LuaDLL.lua_pushcfunction(L, SetMinMaxDist);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetMinMaxDist");
            LuaDLL.lua_pushcfunction(L, GetMinMaxDist);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetMinMaxDist");
            LuaDLL.lua_pushcfunction(L, ChangeDestDist);
            LuaDLL.wlua_setcfuncfield(L, -2, "ChangeDestDist");
            LuaDLL.lua_pushcfunction(L, EnableChangeDist);
            LuaDLL.wlua_setcfuncfield(L, -2, "EnableChangeDist");
            LuaDLL.lua_pushcfunction(L, ChangeYawDeg);
            LuaDLL.wlua_setcfuncfield(L, -2, "ChangeYawDeg");
            LuaDLL.lua_pushcfunction(L, ChangePitchDeg);
            LuaDLL.wlua_setcfuncfield(L, -2, "ChangePitchDeg");
            LuaDLL.lua_pushcfunction(L, SetCameraParam);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCameraParam");
            LuaDLL.lua_pushcfunction(L, SetParamByPosAndDir);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetParamByPosAndDir");
            LuaDLL.lua_pushcfunction(L, SetLookRefBone);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetLookRefBone");
            LuaDLL.lua_pushcfunction(L, LookAtBone);
            LuaDLL.wlua_setcfuncfield(L, -2, "LookAtBone");
            LuaDLL.lua_pushcfunction(L, StopLookAtBone);
            LuaDLL.wlua_setcfuncfield(L, -2, "StopLookAtBone");
            LuaDLL.lua_pushcfunction(L, SetDestPos);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetDestPos");
            LuaDLL.lua_pushcfunction(L, ChangeHostBind);
            LuaDLL.wlua_setcfuncfield(L, -2, "ChangeHostBind");
            LuaDLL.lua_pushcfunction(L, ChangeLookAtGo);
            LuaDLL.wlua_setcfuncfield(L, -2, "ChangeLookAtGo");
            LuaDLL.lua_pushcfunction(L, ResetOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetOffset");
            LuaDLL.lua_pushcfunction(L, SetCloseUpMinMaxDistRatio);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpMinMaxDistRatio");
            LuaDLL.lua_pushcfunction(L, SetCloseUpEnterLeaveDistRatio);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpEnterLeaveDistRatio");
            LuaDLL.lua_pushcfunction(L, SetCloseUpYawPitchOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpYawPitchOffset");
            LuaDLL.lua_pushcfunction(L, SetCloseUpDuation);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpDuation");
            LuaDLL.lua_pushcfunction(L, SetCloseUpFov);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpFov");
            LuaDLL.lua_pushcfunction(L, SetCloseUpPosOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpPosOffset");
            LuaDLL.lua_pushcfunction(L, SetCloseUpHeightImmediately);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpHeightImmediately");
            LuaDLL.lua_pushcfunction(L, SetCloseUpEnable_B);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetCloseUpEnable_B");
            LuaDLL.lua_pushcfunction(L, GetCameraPos);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCameraPos");
            LuaDLL.lua_pushcfunction(L, ChangeFov);
            LuaDLL.wlua_setcfuncfield(L, -2, "ChangeFov");
            LuaDLL.lua_pushcfunction(L, ForceLeaveCloseUpMode);
            LuaDLL.wlua_setcfuncfield(L, -2, "ForceLeaveCloseUpMode");
            LuaDLL.lua_pushcfunction(L, SetThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetThreshold");
            LuaDLL.lua_pushcfunction(L, SetEulerAngle);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetEulerAngle");
            // The Lua key "GetCameraParam" is bound to extra_GetCameraParam, not to GetCameraParam
            // directly.
            LuaDLL.lua_pushcfunction(L, extra_GetCameraParam);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetCameraParam");
            // Stores the finished table for MainCamera's type before the local copy is removed.
            LuaStatic.RegisterClassTable(L, typeof(MainCamera));
            // Pops the function table, leaving the stack as Register found it.
            LuaDLL.lua_pop(L, 1);
            return;
        }
        /// <summary>
        /// Wires metatables and publishes the class; stack slots are referred to below as T, the
        /// class table, and M, the new table.
        /// </summary>
        static public void SetMtLink(IntPtr L)
        {
            string key = "MainCamera_";
            LuaDLL.setCurrentMtName(key);
            // Pushes T, the table built by Register.
            LuaStatic.GetClassTable(L, typeof(MainCamera));
            // When the helper reports a class metatable, it is set on T, which pops it and leaves
            // T on top again.
            if (LuaStatic.GetClassMetatable(L, typeof(MainCamera)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // M is created here; its name field and __gc entry are filled next.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "MainCamera");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            // __gc runs when Lua collects a value whose metatable is M, so cleanup goes through
            // LuaStatic.GameObjectGC.
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // This third table, N, becomes M's metatable below.
            LuaDLL.lua_newtable(L);
            
            // Fetches the Lua global createcstable, defined outside this file, which receives the
            // three tables.
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the next table up, since every push moves the target one
            // slot further from the top; the three calls push T, M and N in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(T, M, N) with no results requested, leaving T, M and N on the
            // stack.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets N as M's metatable and pops N, leaving T and M.
            LuaDLL.lua_setmetatable(L, -2);
            // Pushes package and then package.loaded, so M is now at -3.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Storing M in package.loaded under "MainCamera" lets require("MainCamera") return it
            // without loading a file.
            LuaDLL.lua_setfield(L, -2, "MainCamera");
            // The global is only created when the type mapper accepts the short name, which the
            // LUA_ADD_TYPE_NAME phase arranges.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("MainCamera"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "MainCamera");
            }
            // A fresh copy of M goes on top for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(MainCamera));
            // Five pops remove T, M, package, package.loaded and the extra copy of M, provided
            // RegisterUserdataMetatable leaves the stack as it found it.
            LuaDLL.lua_pop(L, 5);
            return;
        }
        /// <summary>
        /// Returns four Lua numbers: minpitch, maxpitch, mindist and maxdist, in that order.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        static public int GetCameraParam(IntPtr L)
        {
            try
            {
                float minpitch;
                float maxpitch;
                float mindist;
                float maxdist;
                // The out parameters must all be assigned by MainCamera.GetCameraParam before the
                // pushes below read them.
                MainCamera.GetCameraParam(out minpitch, out maxpitch, out mindist, out maxdist);
                LuaDLL.lua_pushnumber(L, minpitch);
                LuaDLL.lua_pushnumber(L, maxpitch);
                LuaDLL.lua_pushnumber(L, mindist);
                LuaDLL.lua_pushnumber(L, maxdist);
                // The count of four matches the pushes, so "local a, b, c, d =
                // MainCamera.GetCameraParam()" receives all values.
                return 4;
            }
            catch(Exception e)
            {
                // Unlike the other callbacks, this catch builds the error text itself, passes it
                // to LuaStatic.traceback and raises it with lua_error instead of calling
                // wlua_error.
                string error = e.ToString();
                LuaStatic.traceback(L, error);
                LuaDLL.lua_error(L);
                // This return is there because C# requires every path to return an int.
                return 1;
            }
        }
    }
}
