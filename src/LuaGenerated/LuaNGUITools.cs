/*
 * Exposes the static NGUITools utilities to Lua as native-callable functions. Each wrapper reads
 * its arguments from the Lua stack by position, calls the matching NGUITools member, pushes any
 * result and returns how many values it pushed. Object arguments that are nil or absent become
 * null; anything else is fetched with Funcs.GetObj and cast, so a value of the wrong type throws
 * and is reported as a Lua error. Initialize is called once per setup phase: Register builds the
 * function table and hands it to LuaStatic, and SetMtLink later takes the class table for the same
 * type, links metatables and publishes a module table to Lua. C# overloads get separate Lua names
 * such as Ex, Ex2 or a numeric suffix, and the Lua caller picks the overload by name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
    /// <summary>
    /// Holds only static members: one lua_CFunction-shaped wrapper per exposed NGUITools member,
    /// plus the setup methods that register them. There is no instance state; every call works only
    /// on the Lua state pointer L it receives.
    /// </summary>
    public class LuaNGUITools
    {
    	/// <summary>
    	/// Holds the dictionary instance that LuaStatic.objs referred to when this class was
    	/// initialised. Since it is the same object, entries added or removed through either name
    	/// are visible through both; a later reassignment of LuaStatic.objs would not be followed
    	/// here.
    	/// </summary>
    	public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    	
        /// <summary>
        /// Getter for NGUITools.soundVolume. It reads no arguments, pushes the volume as a Lua
        /// number and returns 1, because a Lua C function's return value is the number of results
        /// it left on the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_soundVolume(IntPtr L)
        {
            // Each wrapper puts its whole body inside a try whose catch takes any Exception, so no
            // managed exception escapes back into the native Lua caller.
            try
            {
                
                LuaDLL.lua_pushnumber(L, NGUITools.soundVolume);
                
                return 1;
            }
            catch(Exception e)
            {
                // LuaDLL.wlua_error turns the exception into a Lua error, and its return value
                // becomes this function's result.
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Setter for NGUITools.soundVolume. The new value is read from stack slot 1, so Lua must
        /// pass it as the first argument with no self value ahead of it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_soundVolume(IntPtr L)
        {
            try
            {
                // Under the Lua C API's lua_tonumber, a value that is neither a number nor a
                // numeric string reads as 0, so calling with nil sets the volume to 0. The double
                // is then narrowed to float.
                NGUITools.soundVolume = (float)LuaDLL.lua_tonumber(L, 1);
				
                // Returns 0 because a setter leaves no results on the stack.
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Getter for NGUITools.fileAccess. Register adds no matching setter, so Lua can only read
        /// this value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_fileAccess(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushboolean(L, NGUITools.fileAccess);
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Getter for NGUITools.screenSize, which has no setter in Register. The Vector2 goes
        /// through LuaStatic.WriteVector2ToLua, which must leave exactly one value on the stack to
        /// match the returned count of 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_screenSize(IntPtr L)
        {
            try
            {
                
                LuaStatic.WriteVector2ToLua(L, NGUITools.screenSize);
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Getter for NGUITools.clipboard. The string is pushed with lua_pushstring.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_clipboard(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushstring(L, NGUITools.clipboard);
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Setter for NGUITools.clipboard. It takes the string from slot 1 with lua_tostring, which
        /// is also the path a number in that slot goes through.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_clipboard(IntPtr L)
        {
            try
            {
                NGUITools.clipboard = LuaDLL.lua_tostring(L, 1);
				
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Getter for NGUITools.mGlobalSoundToggle, pushed as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mGlobalSoundToggle(IntPtr L)
        {
            try
            {
                
                LuaDLL.lua_pushboolean(L, NGUITools.mGlobalSoundToggle);
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mGlobalSoundToggle(IntPtr L)
        {
            try
            {
                // Lua truthiness applies here: only nil and false give false, so 0 or an empty
                // string passed from Lua turns the toggle on.
                NGUITools.mGlobalSoundToggle = LuaDLL.lua_toboolean(L, 1);
				
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Plays an AudioClip through NGUITools.PlaySound(clip) and returns the resulting
        /// AudioSource, or nil, as a single Lua value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int PlaySound(IntPtr L)
        {
            try
            {
				AudioClip arg0 = null;
				// Leaves the clip null when slot 1 is nil or absent; it only calls Funcs.GetObj
				// when Lua actually passed something.
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					// The cast throws InvalidCastException if the object in slot 1 is not an
					// AudioClip, and the catch turns that into a Lua error.
					arg0 = (AudioClip)Funcs.GetObj(L, 1);
				}
				AudioSource o = NGUITools.PlaySound(arg0);
				// For an AudioSource variable, == null uses UnityEngine.Object's equality, which
				// is also true for a destroyed object. Such an object is therefore pushed as a
				// plain null rather than as a stale reference; both branches push one value.
				if (o == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, o);
				return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Two-argument form of PlaySound: the clip in slot 1 and a float in slot 2, passed to
        /// NGUITools.PlaySound(clip, float).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int PlaySoundEx(IntPtr L)
        {
            try
            {
                AudioClip arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (AudioClip)Funcs.GetObj(L, 1);
                }
                // Slot 2 is read with lua_tonumber, so leaving it out passes 0 rather than any
                // default of the C# overload.
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                AudioSource o = NGUITools.PlaySound(arg0,arg1);
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                    return 1;
                }
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards two integers to NGUITools.RandomRange and pushes the integer it returns.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RandomRange(IntPtr L)
        {
            try
            {
                
                
                // lua_tointeger reads a non-numeric value as 0, so RandomRange() with no arguments
                // calls NGUITools.RandomRange(0, 0).
                int arg0 = LuaDLL.lua_tointeger(L, 1);
                
                
                int arg1 = LuaDLL.lua_tointeger(L, 2);
                
                
                int o = NGUITools.RandomRange(arg0, arg1);
				
                LuaDLL.lua_pushinteger(L, o);
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Passes the GameObject in slot 1 (or null) to NGUITools.GetHierarchy and pushes the
        /// resulting string.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetHierarchy(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				string o = NGUITools.GetHierarchy(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Looks up a camera by the integer layer in slot 1. A missing or destroyed Camera comes
        /// back to Lua as null, by the same Unity-aware check used in PlaySound.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int FindCameraForLayer(IntPtr L)
        {
            try
            {
                
                
                int arg0 = LuaDLL.lua_tointeger(L, 1);
                
                
                Camera o = NGUITools.FindCameraForLayer(arg0);
				if (o == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Calls NGUITools.AddWidgetCollider(GameObject) and returns nothing to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AddWidgetCollider(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				NGUITools.AddWidgetCollider(arg0);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Bool form of AddWidgetCollider. A missing slot 2 reads as false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AddWidgetColliderEx(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                NGUITools.AddWidgetCollider(arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Calls the single-argument NGUITools.UpdateWidgetCollider with a GameObject.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UpdateWidgetCollider(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                NGUITools.UpdateWidgetCollider(arg0);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GameObject plus bool form of UpdateWidgetCollider.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UpdateWidgetColliderEx(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                NGUITools.UpdateWidgetCollider(arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// The BoxCollider cast decides which C# overload is called: C# picks the overload at
        /// compile time from arg0's static type. Passing a BoxCollider to UpdateWidgetColliderEx
        /// instead would fail its GameObject cast and raise a Lua error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UpdateWidgetColliderEx2(IntPtr L)
        {
            try
            {
                BoxCollider arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (BoxCollider)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                NGUITools.UpdateWidgetCollider(arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// BoxCollider2D form. It works like UpdateWidgetColliderEx2, but the cast selects the 2D
        /// overload.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UpdateWidgetColliderEx3(IntPtr L)
        {
            try
            {
                BoxCollider2D arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (BoxCollider2D)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                NGUITools.UpdateWidgetCollider(arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Accepts any UnityEngine.Object in slot 1 and pushes the string that
        /// NGUITools.GetTypeName returns for it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetTypeName(IntPtr L)
        {
            try
            {
				UnityEngine.Object arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (UnityEngine.Object)Funcs.GetObj(L, 1);
				}
				string o = NGUITools.GetTypeName(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Pushes the integer depth that NGUITools.CalculateRaycastDepth computes for the
        /// GameObject in slot 1.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CalculateRaycastDepth(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				int o = NGUITools.CalculateRaycastDepth(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Single-argument CalculateNextDepth; the integer result is pushed back to Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CalculateNextDepth(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				int o = NGUITools.CalculateNextDepth(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// CalculateNextDepth with an extra bool from slot 2, read with Lua truthiness.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CalculateNextDepthEx(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                int o = NGUITools.CalculateNextDepth(arg0, arg1);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Passes a GameObject and an integer amount to NGUITools.AdjustDepth and returns its
        /// integer result. A missing amount reads as 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AdjustDepth(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				int arg1 = LuaDLL.lua_tointeger(L, 2);
				int o = NGUITools.AdjustDepth(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards the GameObject in slot 1 to NGUITools.BringForward and returns no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BringForward(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				NGUITools.BringForward(arg0);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards the GameObject in slot 1 to NGUITools.PushBack and returns no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int PushBack(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				NGUITools.PushBack(arg0);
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
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int NormalizeDepths(IntPtr L)
        {
            try
            {
                
                
                NGUITools.NormalizeDepths();
                
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards one GameObject to NGUITools.NormalizeWidgetDepths and pushes nothing.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int NormalizeWidgetDepths(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				NGUITools.NormalizeWidgetDepths(arg0);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Takes no arguments and calls NGUITools.NormalizePanelDepths.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int NormalizePanelDepths(IntPtr L)
        {
            try
            {
                
                
                NGUITools.NormalizePanelDepths();
                
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Creates UI with a single bool from slot 1 and returns the UIPanel, or null for a missing
        /// or destroyed panel.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CreateUI(IntPtr L)
        {
            try
            {
                
                
                bool arg0 = LuaDLL.lua_toboolean(L, 1);
                
                
                UIPanel o = NGUITools.CreateUI(arg0);
				if (o == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// CreateUI overload taking a bool in slot 1 and an integer in slot 2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CreateUIEx(IntPtr L)
        {
            try
            {
                bool arg0 = LuaDLL.lua_toboolean(L, 1);
                int arg1 = LuaDLL.lua_tointeger(L, 2);
                UIPanel o = NGUITools.CreateUI(arg0, arg1);
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                    return 1;
                }
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// CreateUI overload whose first argument is a Transform; the bool and integer move to
        /// slots 2 and 3.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CreateUIEx2(IntPtr L)
        {
            try
            {
                Transform arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Transform)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                int arg2 = LuaDLL.lua_tointeger(L, 3);
                UIPanel o = NGUITools.CreateUI(arg0, arg1, arg2);
                if (o == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                    return 1;
                }
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Passes a Transform and an integer layer to NGUITools.SetChildLayer. A nil Transform is
        /// forwarded as null.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetChildLayer(IntPtr L)
        {
            try
            {
				Transform arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Transform)Funcs.GetObj(L, 1);
				}
				int arg1 = LuaDLL.lua_tointeger(L, 2);
				NGUITools.SetChildLayer(arg0, arg1);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Takes four positional arguments: a GameObject, a UIAtlas, a string and an integer, in
        /// slots 1 to 4. The two object slots may be nil and are forwarded as null.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int AddSprite(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                UIAtlas arg1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (UIAtlas)Funcs.GetObj(L, 2);
                }
                string arg2 = LuaDLL.lua_tostring(L, 3);
                int arg3 = LuaDLL.lua_tointeger(L, 4);
                UISprite o = NGUITools.AddSprite(arg0, arg1, arg2, arg3);
				if (o == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Returns NGUITools.GetRoot for the GameObject in slot 1, with the same null handling as
        /// the other object-returning wrappers.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetRoot(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				GameObject o = NGUITools.GetRoot(arg0);
				if (o == null)
				{
					LuaStatic.AddGameObject2Lua(L, null);
					return 1;
				}
				LuaStatic.AddGameObject2Lua(L, o);
				return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Destroys the object in slot 1 through NGUITools.Destroy and then drops the Lua-side
        /// mapping for the userdata in that slot.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Destroy(IntPtr L)
        {
            try
            {
				UnityEngine.Object arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (UnityEngine.Object)Funcs.GetObj(L, 1);
				}
				NGUITools.Destroy(arg0);
				// Runs after GetObj has already resolved the object, so the lookup happens before
				// the entry is removed. lua_touserdata takes the raw pointer of the value in slot
				// 1, and RemoveGameObject works from that pointer rather than from the managed
				// object.
				IntPtr ubPtr = LuaDLL.lua_touserdata(L, 1);
				LuaStatic.RemoveGameObject(ubPtr);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards the object in slot 1 to NGUITools.DestroyImmediate and returns no values.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int DestroyImmediate(IntPtr L)
        {
            try
            {
				UnityEngine.Object arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (UnityEngine.Object)Funcs.GetObj(L, 1);
				}
				NGUITools.DestroyImmediate(arg0);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Sends the string in slot 1 to NGUITools.Broadcast.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Broadcast(IntPtr L)
        {
            try
            {
                string arg0 = LuaDLL.lua_tostring(L, 1);
                NGUITools.Broadcast(arg0);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Broadcast with a second parameter.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int BroadcastEx(IntPtr L)
        {
            try
            {
                string arg0 = LuaDLL.lua_tostring(L, 1);
                object arg1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Not cast, so any object GetObj produces for slot 2 is forwarded as the
                    // broadcast parameter.
                    arg1 = Funcs.GetObj(L, 2);
                }
                NGUITools.Broadcast(arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Reads two Transforms, each nullable, from slots 1 and 2, passes them in that order to
        /// NGUITools.IsChild and pushes the boolean result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int IsChild(IntPtr L)
        {
            try
            {
                Transform arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Transform)Funcs.GetObj(L, 1);
                }
                Transform arg1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (Transform)Funcs.GetObj(L, 2);
                }
                bool o = NGUITools.IsChild(arg0, arg1);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Two-argument NGUITools.SetActive with a GameObject and a bool. Nothing is registered
        /// under the bare name SetActive, so Lua uses SetActiveEx or SetActiveEx2.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetActiveEx(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                NGUITools.SetActive(arg0, arg1);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Three-argument SetActive; the bools come from slots 2 and 3, and an absent one reads as
        /// false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetActiveEx2(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                bool arg1 = LuaDLL.lua_toboolean(L, 2);
                bool arg2 = LuaDLL.lua_toboolean(L, 3);
                NGUITools.SetActive(arg0, arg1, arg2);
                return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Passes a GameObject and a bool to NGUITools.SetActiveChildren.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetActiveChildren(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				bool arg1 = LuaDLL.lua_toboolean(L, 2);
				NGUITools.SetActiveChildren(arg0, arg1);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetActive for a Behaviour. The cast requires a Behaviour, so a GameObject must go
        /// through GetActive2 instead.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetActive(IntPtr L)
        {
            try
            {
                Behaviour arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Behaviour)Funcs.GetObj(L, 1);
                }
                bool o = NGUITools.GetActive(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetActive for a GameObject; it selects the other C# overload through the cast.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetActive2(IntPtr L)
        {
            try
            {
                GameObject arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (GameObject)Funcs.GetObj(L, 1);
                }
                bool o = NGUITools.GetActive(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Passes a GameObject and a bool to NGUITools.SetActiveSelf.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetActiveSelf(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				bool arg1 = LuaDLL.lua_toboolean(L, 2);
				NGUITools.SetActiveSelf(arg0, arg1);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Passes a GameObject and an integer layer to NGUITools.SetLayer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetLayer(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				int arg1 = LuaDLL.lua_tointeger(L, 2);
				NGUITools.SetLayer(arg0, arg1);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Reads a Vector3 from slot 1, rounds it with NGUITools.Round and writes the result back
        /// as a Lua vector.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Round(IntPtr L)
        {
            try
            {
                
                
				// The default-constructed vector is overwritten at once by the value
				// LuaStatic.ReadVector3FromLua reads from slot 1.
				UnityEngine.Vector3 arg0 = new UnityEngine.Vector3() ;
				UnityEngine.Vector3 argTemp0 = LuaStatic.ReadVector3FromLua(L, 1);
				arg0 = argTemp0;

                UnityEngine.Vector3 o = NGUITools.Round(arg0);
				LuaStatic.WriteVector3ToLua(L, o);
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards the Transform in slot 1 to NGUITools.MakePixelPerfect and returns nothing.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int MakePixelPerfect(IntPtr L)
        {
            try
            {
				Transform arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Transform)Funcs.GetObj(L, 1);
				}
				NGUITools.MakePixelPerfect(arg0);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Saves data under the name in slot 1 and pushes the boolean that NGUITools.Save returns.
        /// Slot 2 may hold a ByteArray object or a Lua string.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Save(IntPtr L)
        {
            try
            {
                
                
                
                string arg0 = LuaDLL.lua_tostring(L, 1);
                
                
                
                
                // arg1 ends up as the ByteArray's bytes, the string's bytes, or null, depending on
                // which branch below runs.
                byte[] arg1=null;
                ByteArray argByteArray2 = null;
                // A userdata is assumed to be a ByteArray. Any other userdata fails the cast and
                // raises a Lua error. The ByteArray that Load returns can be passed back in here
                // directly.
                if (LuaDLL.lua_isuserdata(L, 2))
                   {
                      argByteArray2=(ByteArray)Funcs.GetObj(L,2);
                      arg1=argByteArray2.bytes;
                   }
                else if (LuaDLL.lua_isstring(L, 2))
                   {
                      // In the Lua C API, lua_isstring is also true for numbers, so a number in
                      // slot 2 is saved as the bytes of its string form.
                      arg1=LuaDLL.lua_tolstring(L,2);
                   }
                else
                   {
                      // Any other value, including nil or an absent slot, passes null to
                      // NGUITools.Save.
                      arg1=null;
                   }
                
                
                bool o = NGUITools.Save(arg0, arg1);
				
                LuaDLL.lua_pushboolean(L, o);
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Loads data by the name in slot 1 and returns it to Lua as a ByteArray object, or null
        /// when NGUITools.Load returns null.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Load(IntPtr L)
        {
            try
            {
                
                
                
                string arg0 = LuaDLL.lua_tostring(L, 1);
                
                
                
                byte[] o = NGUITools.Load(arg0);
                if (o != null)
				{
					// Wraps the byte array in a ByteArray so Lua receives an object rather than a
					// raw string, the same shape Save accepts in slot 2.
					ByteArray b=new ByteArray(o);
					LuaStatic.AddGameObject2Lua(L,b);
				}
                else
				{
					LuaStatic.AddGameObject2Lua(L, null);
				}
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Applies NGUITools.ApplyPMA to a Color. Unlike the vector wrappers, both the argument and
        /// the result go through the generic object path, via GetObj and AddGameObject2Lua.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ApplyPMA(IntPtr L)
        {
            try
            {
                

				// If slot 1 is nil, the default Color with all four components 0 is used. A
				// non-Color object fails the unboxing cast and becomes a Lua error.
				UnityEngine.Color arg0 = new UnityEngine.Color() ;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (UnityEngine.Color)Funcs.GetObj(L, 1);
				}

                UnityEngine.Color o = NGUITools.ApplyPMA(arg0);
				// The returned Color struct is boxed into an object before being pushed.
				LuaStatic.AddGameObject2Lua(L, o);
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards the GameObject in slot 1 to NGUITools.MarkParentAsChanged.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int MarkParentAsChanged(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				NGUITools.MarkParentAsChanged(arg0);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Returns the Vector3 array from NGUITools.GetSides(Camera) as a new Lua array table with
        /// 1-based keys, in the array's order.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetSides(IntPtr L)
        {
            try
            {
				Camera arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Camera)Funcs.GetObj(L, 1);
				}
				UnityEngine.Vector3[] o = NGUITools.GetSides(arg0);
                // num is the next 1-based key; it is incremented before use, so the first element
                // is stored at key 1.
                int num = 0;
                // The result table goes on the stack first and stays at the bottom of the loop's
                // work area. If NGUITools.GetSides returned null, the foreach throws and the catch
                // reports a Lua error.
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    // Worked stack trace for one element, with table t on top: the vector v is
                    // pushed, giving [t, v]; key 1 is pushed, giving [t, v, 1]; lua_insert(-2)
                    // moves the key under the value, giving [t, 1, v]; lua_settable(-3) stores
                    // t[1] = v and pops both, leaving [t] for the next element.
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                // Only the filled table is left above the arguments, hence the 1.
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetSides overload taking a Camera and a float. The float is read from slot 2 with
        /// lua_tonumber and defaults to 0 when absent. The result is built into a 1-based table
        /// exactly as in GetSides.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetSides2(IntPtr L)
        {
            try
            {
                Camera arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Camera)Funcs.GetObj(L, 1);
                }
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Vector3[] o = NGUITools.GetSides(arg0,arg1);
                int num = 0;
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetSides overload taking a Camera and a Transform, both nullable. The table is built as
        /// in GetSides.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetSides3(IntPtr L)
        {
            try
            {
                Camera arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Camera)Funcs.GetObj(L, 1);
                }
                Transform arg1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (Transform)Funcs.GetObj(L, 2);
                }
                UnityEngine.Vector3[] o = NGUITools.GetSides(arg0, arg1);
                int num = 0;
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetSides overload taking a Camera, a float and a Transform in slots 1 to 3.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetSides4(IntPtr L)
        {
            try
            {
                Camera arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Camera)Funcs.GetObj(L, 1);
                }
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                Transform arg2 = null;
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (Transform)Funcs.GetObj(L, 3);
                }
                UnityEngine.Vector3[] o = NGUITools.GetSides(arg0, arg1, arg2);
                int num = 0;
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Returns NGUITools.GetWorldCorners(Camera) as a 1-based Lua array of vectors, built with
        /// the same push, insert and settable sequence as GetSides.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetWorldCorners(IntPtr L)
        {
            try
            {
				Camera arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (Camera)Funcs.GetObj(L, 1);
				}
				UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0);
                int num = 0;
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetWorldCorners overload adding a float from slot 2, which reads as 0 when omitted.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetWorldCorners2(IntPtr L)
        {
            try
            {
                Camera arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Camera)Funcs.GetObj(L, 1);
                }
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0,arg1);
                int num = 0;
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetWorldCorners overload taking a Camera and a Transform.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetWorldCorners3(IntPtr L)
        {
            try
            {
                Camera arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Camera)Funcs.GetObj(L, 1);
                }
                Transform arg1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (Transform)Funcs.GetObj(L, 2);
                }
                UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0, arg1);
                int num = 0;
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// GetWorldCorners overload taking a Camera, a float and a Transform in slots 1 to 3.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetWorldCorners4(IntPtr L)
        {
            try
            {
                Camera arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (Camera)Funcs.GetObj(L, 1);
                }
                float arg1 = (float)LuaDLL.lua_tonumber(L, 2);
                Transform arg2 = null;
                if (!LuaDLL.lua_isnoneornil(L, 3))
                {
                    arg2 = (Transform)Funcs.GetObj(L, 3);
                }
                UnityEngine.Vector3[] o = NGUITools.GetWorldCorners(arg0, arg1, arg2);
                int num = 0;
                LuaDLL.lua_newtable(L);
                foreach(Vector3 item in o)
                {
                    LuaStatic.WriteVector3ToLua(L, item);
                    num++;
                    LuaDLL.lua_pushnumber(L,num);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L,-3);

                }
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Passes an untyped object from slot 1 (nil becomes null) and a string from slot 2 to
        /// NGUITools.GetFuncName, then pushes the returned string.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetFuncName(IntPtr L)
        {
            try
            {
                
                object arg0=null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0=Funcs.GetObj(L,1);
                }
                
                string arg1 = LuaDLL.lua_tostring(L, 2);
                
                
                string o = NGUITools.GetFuncName(arg0, arg1);
				
                LuaDLL.lua_pushstring(L, o);
                
                
                return 1;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }
    	
        /// <summary>
        /// Forwards the GameObject in slot 1 to NGUITools.ImmediatelyCreateDrawCalls.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ImmediatelyCreateDrawCalls(IntPtr L)
        {
            try
            {
				GameObject arg0 = null;
				if (!LuaDLL.lua_isnoneornil(L, 1))
				{
					arg0 = (GameObject)Funcs.GetObj(L, 1);
				}
				NGUITools.ImmediatelyCreateDrawCalls(arg0);
				return 0;
            }
            catch(Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Entry point called once per setup phase. SetMtLink works on the table returned by
        /// LuaStatic.GetClassTable for NGUITools, the same type Register passed to
        /// LuaStatic.RegisterClassTable, so the register phase has to run before the metatable
        /// phase.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                // Records NGUITools with LuaStringToTypeMapper. SetMtLink later asks the same
                // mapper whether "NGUITools" is a valid short name before creating a global.
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(NGUITools));
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                // Any other phase value does nothing for this class.
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds a table mapping Lua names to the wrappers above and gives it to LuaStatic. The
        /// string keys are the names Lua code uses, so renaming a C# method changes nothing in Lua
        /// unless its string changes too.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Sets the same metatable name that SetMtLink sets, before any function is pushed.
            LuaDLL.setCurrentMtName("NGUITools_");

            // Every wlua_setcfuncfield below uses index -2, which is this table, because each call
            // just pushed one function on top of it.
            LuaDLL.lua_newtable(L);
            	
			// get_/set_ pairs cover the read-write properties; fileAccess and screenSize have
			// getters only.
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_soundVolume));
			LuaDLL.wlua_setcfuncfield(L, -2, "get_soundVolume");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_soundVolume));
			LuaDLL.wlua_setcfuncfield(L, -2, "set_soundVolume");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_fileAccess));
			LuaDLL.wlua_setcfuncfield(L, -2, "get_fileAccess");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_screenSize));
			LuaDLL.wlua_setcfuncfield(L, -2, "get_screenSize");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_clipboard));
			LuaDLL.wlua_setcfuncfield(L, -2, "get_clipboard");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_clipboard));
			LuaDLL.wlua_setcfuncfield(L, -2, "set_clipboard");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_mGlobalSoundToggle));
			LuaDLL.wlua_setcfuncfield(L, -2, "get_mGlobalSoundToggle");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_mGlobalSoundToggle));
			LuaDLL.wlua_setcfuncfield(L, -2, "set_mGlobalSoundToggle");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(PlaySound));
			LuaDLL.wlua_setcfuncfield(L, -2, "PlaySound");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(PlaySoundEx));
			LuaDLL.wlua_setcfuncfield(L, -2, "PlaySoundEx");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(RandomRange));
			LuaDLL.wlua_setcfuncfield(L, -2, "RandomRange");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetHierarchy));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetHierarchy");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(FindCameraForLayer));
			LuaDLL.wlua_setcfuncfield(L, -2, "FindCameraForLayer");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(AddWidgetCollider));
			LuaDLL.wlua_setcfuncfield(L, -2, "AddWidgetCollider");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(AddWidgetColliderEx));
			LuaDLL.wlua_setcfuncfield(L, -2, "AddWidgetColliderEx");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(UpdateWidgetCollider));
			LuaDLL.wlua_setcfuncfield(L, -2, "UpdateWidgetCollider");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(UpdateWidgetColliderEx));
			LuaDLL.wlua_setcfuncfield(L, -2, "UpdateWidgetColliderEx");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(UpdateWidgetColliderEx2));
			LuaDLL.wlua_setcfuncfield(L, -2, "UpdateWidgetColliderEx2");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(UpdateWidgetColliderEx3));
			LuaDLL.wlua_setcfuncfield(L, -2, "UpdateWidgetColliderEx3");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetTypeName));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetTypeName");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(CalculateRaycastDepth));
			LuaDLL.wlua_setcfuncfield(L, -2, "CalculateRaycastDepth");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(CalculateNextDepth));
			LuaDLL.wlua_setcfuncfield(L, -2, "CalculateNextDepth");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(CalculateNextDepthEx));
			LuaDLL.wlua_setcfuncfield(L, -2, "CalculateNextDepthEx");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(AdjustDepth));
			LuaDLL.wlua_setcfuncfield(L, -2, "AdjustDepth");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(BringForward));
			LuaDLL.wlua_setcfuncfield(L, -2, "BringForward");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(PushBack));
			LuaDLL.wlua_setcfuncfield(L, -2, "PushBack");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(NormalizeDepths));
			LuaDLL.wlua_setcfuncfield(L, -2, "NormalizeDepths");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(NormalizeWidgetDepths));
			LuaDLL.wlua_setcfuncfield(L, -2, "NormalizeWidgetDepths");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(NormalizePanelDepths));
			LuaDLL.wlua_setcfuncfield(L, -2, "NormalizePanelDepths");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(CreateUI));
			LuaDLL.wlua_setcfuncfield(L, -2, "CreateUI");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(CreateUIEx));
			LuaDLL.wlua_setcfuncfield(L, -2, "CreateUIEx");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(CreateUIEx2));
			LuaDLL.wlua_setcfuncfield(L, -2, "CreateUIEx2");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetChildLayer));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetChildLayer");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(AddSprite));
			LuaDLL.wlua_setcfuncfield(L, -2, "AddSprite");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetRoot));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetRoot");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(Destroy));
			LuaDLL.wlua_setcfuncfield(L, -2, "Destroy");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(DestroyImmediate));
			LuaDLL.wlua_setcfuncfield(L, -2, "DestroyImmediate");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(Broadcast));
			LuaDLL.wlua_setcfuncfield(L, -2, "Broadcast");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(BroadcastEx));
			LuaDLL.wlua_setcfuncfield(L, -2, "BroadcastEx");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(IsChild));
			LuaDLL.wlua_setcfuncfield(L, -2, "IsChild");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetActiveEx));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetActiveEx");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetActiveEx2));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetActiveEx2");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetActiveChildren));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetActiveChildren");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetActive));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetActive");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetActive2));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetActive2");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetActiveSelf));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetActiveSelf");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetLayer));
			LuaDLL.wlua_setcfuncfield(L, -2, "SetLayer");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(Round));
			LuaDLL.wlua_setcfuncfield(L, -2, "Round");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(MakePixelPerfect));
			LuaDLL.wlua_setcfuncfield(L, -2, "MakePixelPerfect");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(Save));
			LuaDLL.wlua_setcfuncfield(L, -2, "Save");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(Load));
			LuaDLL.wlua_setcfuncfield(L, -2, "Load");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(ApplyPMA));
			LuaDLL.wlua_setcfuncfield(L, -2, "ApplyPMA");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(MarkParentAsChanged));
			LuaDLL.wlua_setcfuncfield(L, -2, "MarkParentAsChanged");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetSides));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetSides");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetSides2));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetSides2");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetSides3));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetSides3");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetSides4));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetSides4");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetWorldCorners));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetWorldCorners");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetWorldCorners2));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetWorldCorners2");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetWorldCorners3));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetWorldCorners3");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetWorldCorners4));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetWorldCorners4");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetFuncName));
			LuaDLL.wlua_setcfuncfield(L, -2, "GetFuncName");
			LuaDLL.lua_pushcfunction(L, new lua_CFunction(ImmediatelyCreateDrawCalls));
			LuaDLL.wlua_setcfuncfield(L, -2, "ImmediatelyCreateDrawCalls");
			// Passes the finished function table, still on top of the stack, to LuaStatic for
			// NGUITools.
			LuaStatic.RegisterClassTable(L, typeof(NGUITools));
			// Pops one value to balance the lua_newtable at the start.
			LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Links the class table to its metatable and builds the module table T that Lua code
        /// reaches by name. The stack trace in the comments below assumes GetClassTable pushes one
        /// value; the five values popped at the end match that count.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("NGUITools_");
            
            // Stack after this call: [C], the class table for NGUITools.
            LuaStatic.GetClassTable(L, typeof(NGUITools));
            // Only when GetClassMetatable reports true is a metatable on the stack;
            // lua_setmetatable then pops it and attaches it to C, leaving [C] again.
            if (LuaStatic.GetClassMetatable(L, typeof(NGUITools)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            // Stack: [C, T]. T is the table that package.loaded and the global will refer to.
            LuaDLL.lua_newtable(L);

            // T.name holds the type name "NGUITools".
            LuaDLL.lua_pushstring(L, "NGUITools");
            LuaDLL.lua_setfield(L, -2, "name");

            // T.__gc is LuaStatic.GameObjectGC. Lua only runs __gc from a value's metatable, so
            // this matters where T serves as a metatable, such as the copy handed to
            // RegisterUserdataMetatable below.
            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaStatic.GameObjectGC));
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // Stack: [C, T, U]. U becomes T's metatable once createcstable has filled it in.
            LuaDLL.lua_newtable(L);

            // Stack: [C, T, U, createcstable]. The function comes from the Lua global of that
            // name.
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies a deeper entry as the stack grows: the first copies C, the
            // second T and the third U. The call therefore receives (C, T, U) in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable with 3 arguments and 0 results, leaving [C, T, U] when it
            // succeeds.
            LuaDLL.lua_pcall(L, 3, 0, 0);

            // Pops U and makes it T's metatable, so any key missing on T is looked up through U.
            // Stack: [C, T].
            LuaDLL.lua_setmetatable(L, -2);
            
            // Stack: [C, T, package, package.loaded] after the next getfield.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Copies T and stores it as package.loaded.NGUITools, so require("NGUITools") returns
            // T rather than C. The setfield pops the copy again.
            LuaDLL.lua_pushvalue(L,-3);
            LuaDLL.lua_setfield(L, -2, "NGUITools");

            // The global NGUITools is created only when the mapper accepts the short name;
            // otherwise T can still be reached through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("NGUITools"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "NGUITools");
            }

            // Pushes T once more as the top value for LuaStatic.RegisterUserdataMetatable, making
            // the stack [C, T, package, package.loaded, T].
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(NGUITools));

            // Pops those five values: C, T, package, package.loaded and the copy of T. This
            // returns the stack to its height on entry.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
