/*
 * Exposes Unity's RectTransform to Lua through static callbacks. Each callback finds the
 * RectTransform in Lua stack slot 1, reads any further arguments from slots 2 and up, calls the
 * matching Unity property or method, and pushes results back. It returns the number of values it
 * pushed. Initialize runs the setup phases: Register builds a table of these callbacks and stores
 * it as the class table for RectTransform, and SetMtLink later fetches that table to wire up
 * metatables, package.loaded and a global. Most callbacks turn exceptions into Lua errors through
 * wlua_error, and the two ForLua helpers share one static corner buffer.
 */
namespace LuaGenerated.LuaUnityEngine {
    using UnityEngine;
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    
	/// <summary>
	/// Holds only static members apart from an empty constructor; Lua reaches the callbacks through
	/// the function pointers that Register stores.
	/// </summary>
	public class LuaRectTransform {
		/// <summary>
		/// Points at the same dictionary instance as LuaStatic.objs, so any entry added through
		/// either name shows up in both.
		/// </summary>
		public static readonly Dictionary<long,object> objs = LuaStatic.objs;
        
        public LuaRectTransform() {
        }
        
        /// <summary>
        /// Getter pattern shared by every get_ callback: the RectTransform comes from slot 1, the
        /// converted property value is pushed, and the return of 1 tells Lua to take that one
        /// pushed value as the result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_rect(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                // A missing object, or a slot-1 value that is not a RectTransform, fails the `as`
                // cast and raises a Lua error with a traceback; the following return only matters
                // if lua_error returns control.
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The Rect is converted by LuaStatic and pushed onto the stack; it is read-only
                // here, since Register stores no setter for rect.
                LuaStatic.WriteRectToLua(L, obj.rect );
                
                return 1;
            }
            catch(Exception e) {
                // Turns a managed exception into a Lua error, so the exception does not escape
                // through the native call boundary; the callback returns whatever wlua_error
                // returns.
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_anchorMin(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector2ToLua(L, obj.anchorMin );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Setter pattern shared by every set_ callback: the object comes from slot 1 and the new
        /// value from slot 2, and returning 0 gives the Lua caller no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_anchorMin(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The default Vector2 is replaced on the next line, so the value written always
                // comes from ReadVector2FromLua.
                Vector2 arg0 = new Vector2 ();
                arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.anchorMin = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_anchorMax(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector2ToLua(L, obj.anchorMax );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_anchorMax(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector2 arg0 = new Vector2 ();
                arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.anchorMax = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Uses the three-component anchored position, read and written through the Vector3
        /// helpers, unlike the Vector2 anchoredPosition pair below it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_anchoredPosition3D(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector3ToLua(L, obj.anchoredPosition3D );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_anchoredPosition3D(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector3 arg0 = new Vector3 ();
                // ReadVector3FromLua's result is assigned directly, while the Vector2 setters cast
                // ReadVector2FromLua's result to Vector2.
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                obj.anchoredPosition3D = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_anchoredPosition(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector2ToLua(L, obj.anchoredPosition );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_anchoredPosition(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector2 arg0 = new Vector2 ();
                arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.anchoredPosition = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sizeDelta(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector2ToLua(L, obj.sizeDelta );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sizeDelta(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector2 arg0 = new Vector2 ();
                arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.sizeDelta = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pivot(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector2ToLua(L, obj.pivot );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_pivot(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector2 arg0 = new Vector2 ();
                arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.pivot = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_offsetMin(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector2ToLua(L, obj.offsetMin );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_offsetMin(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector2 arg0 = new Vector2 ();
                arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.offsetMin = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_offsetMax(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaStatic.WriteVector2ToLua(L, obj.offsetMax );
                
                return 1;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_offsetMax(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                Vector2 arg0 = new Vector2 ();
                arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.offsetMax = arg0 ;
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Fills a caller-supplied Lua array in place: the table at slot 2 is copied into a Vector3
        /// array of the same length, Unity writes local corners into that array, and every element
        /// is written back to the table, so the result lives in the table and nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLocalCorners(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3[] arg0 = null;
                {
                    List<UnityEngine.Vector3> _list = new List<UnityEngine.Vector3>();
                    // The table's length sets the array size, e.g. a table of four vectors gives a
                    // four-element array; Unity's GetLocalCorners fills four corners, so the table
                    // needs at least four entries.
                    int _length = LuaDLL.lua_objlen(L, 2);
                    
                    for(int i=0;i<_length;++i) {
                        UnityEngine.Vector3 _result = new UnityEngine.Vector3();
                        // Pushes key i+1 because Lua arrays are 1-based, fetches table[i+1] onto
                        // the top, converts it and pops it, which leaves the stack as it was
                        // before each iteration.
                        LuaDLL.lua_pushinteger(L, (i+1));
                        LuaDLL.lua_gettable(L, 2);
                        _result = LuaStatic.ReadVector3FromLua(L, -1);
                        LuaDLL.lua_pop(L, 1);
                        _list.Add(_result);
                    }
                    
                    // The incoming element values only size and seed the array; Unity overwrites
                    // the first four before they are written back.
                    arg0 = _list.ToArray();
                }
                
                
                // Unity writes corners into the array's first four elements.
                obj.GetLocalCorners( arg0 );
                // Writes every element back at its 1-based key, so a table of six entries gets
                // four new corners at keys 1 to 4 and its own values, after conversion, at keys 5
                // and 6.
                for(int i=0;i<arg0.Length;++i) {
                    LuaDLL.lua_pushinteger(L, (i+1));
                    LuaStatic.WriteVector3ToLua(L, arg0[i]);
                    LuaDLL.lua_settable(L, 2);
                }
                
                // Returns no values; Lua reads the corners from the table it passed.
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Same table-in, table-out flow as GetLocalCorners, but the corners are in world space.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetWorldCorners(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3[] arg0 = null;
                {
                    List<UnityEngine.Vector3> _list = new List<UnityEngine.Vector3>();
                    int _length = LuaDLL.lua_objlen(L, 2);
                    
                    for(int i=0;i<_length;++i) {
                        UnityEngine.Vector3 _result = new UnityEngine.Vector3();
                        LuaDLL.lua_pushinteger(L, (i+1));
                        LuaDLL.lua_gettable(L, 2);
                        _result = LuaStatic.ReadVector3FromLua(L, -1);
                        LuaDLL.lua_pop(L, 1);
                        _list.Add(_result);
                    }
                    
                    arg0 = _list.ToArray();
                }
                
                
                // World-space corners land in the first four array elements, and the loop below
                // copies the whole array back to the Lua table.
                obj.GetWorldCorners( arg0 );
                for(int i=0;i<arg0.Length;++i) {
                    LuaDLL.lua_pushinteger(L, (i+1));
                    LuaStatic.WriteVector3ToLua(L, arg0[i]);
                    LuaDLL.lua_settable(L, 2);
                }
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Takes the edge as an integer in slot 3, the inset in slot 3... see below; argument slots
        /// are edge 2, inset 3, size 4, all after the RectTransform in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetInsetAndSizeFromParentEdge(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.RectTransform.Edge arg0 = UnityEngine.RectTransform.Edge.Left;
                // The Lua integer is cast straight to the Edge enum, so Lua passes the enum's
                // numeric value, e.g. 0 for Left; the Left default above is always overwritten.
                arg0 = (UnityEngine.RectTransform.Edge)LuaDLL.lua_tointeger(L, 2);
                float arg1 = 0f;
                // lua_tonumber gives 0 for a non-numeric argument, so a missing inset or size
                // becomes 0.
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                float arg2 = 0f;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                
                obj.SetInsetAndSizeFromParentEdge( arg0 , arg1 , arg2 );
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetSizeWithCurrentAnchors(IntPtr L) {
            try {
                
                UnityEngine.RectTransform obj = Funcs.GetObj(L, 1) as UnityEngine.RectTransform;
                if (obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Lua passes the axis as its enum integer, e.g. 0 for Horizontal and 1 for
                // Vertical; the default here is always replaced by the cast.
                UnityEngine.RectTransform.Axis arg0 = UnityEngine.RectTransform.Axis.Horizontal;
                arg0 = (UnityEngine.RectTransform.Axis)LuaDLL.lua_tointeger(L, 2);
                float arg1 = 0f;
                // The new size along that axis comes from slot 3 as a Lua number narrowed to
                // float.
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                
                obj.SetSizeWithCurrentAnchors( arg0 , arg1 );
                
                return 0;
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Registered in Lua as GetLocalCornersForLua; this wrapper adds the try/catch that the
        /// undecorated helper lacks, so errors become Lua errors instead of exceptions crossing
        /// into native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetLocalCornersForLua(IntPtr L) {
            try {
                
                return GetLocalCornersForLua(L);
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Registered as GetWorldCornersForLua; it wraps the helper below in the same
        /// exception-to-Lua-error handling.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int extra_GetWorldCornersForLua(IntPtr L) {
            try {
                
                return GetWorldCornersForLua(L);
            }
            catch(Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Scratch array shared by both ForLua helpers and reused on every call, so no per-call
        /// array is allocated; each call overwrites it, and the four corners are pushed to Lua
        /// before the call returns.
        /// </summary>
        private static Vector3[] s_cornersBuffer = new Vector3[4];
        
        /// <summary>
        /// Returns the four local corners as four separate Lua results instead of filling a table,
        /// e.g. `a,b,c,d = rt:GetLocalCornersForLua()`.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetLocalCornersForLua(IntPtr L) {
            // Gets the RectTransform from slot 1 through LuaStatic.CheckObj, not the Funcs.GetObj
            // and null check used by the other callbacks.
            RectTransform rectTransform = LuaStatic.CheckObj<RectTransform>(L, 1);
            rectTransform.GetLocalCorners(s_cornersBuffer);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[0]);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[1]);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[2]);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[3]);
            // The count matches the four values pushed above, in buffer order from index 0 to 3.
            return 4;
        }
        
        /// <summary>
        /// World-space twin of GetLocalCornersForLua, writing into the same shared buffer and
        /// returning four values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetWorldCornersForLua(IntPtr L) {
            RectTransform rectTransform = LuaStatic.CheckObj<RectTransform>(L, 1);
            rectTransform.GetWorldCorners(s_cornersBuffer);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[0]);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[1]);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[2]);
            LuaStatic.WriteVector3ToLua(L, s_cornersBuffer[3]);
            return 4;
        }
        
        /// <summary>
        /// Each setup phase calls this once with its phase value; SetMtLink fetches the class table
        /// that Register stores, so LUA_REGISTER has to run before LUA_SET_MTLINK, and any other
        /// phase value does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records RectTransform with the type mapper, which SetMtLink later asks
                    // whether the short name "RectTransform" may become a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof (UnityEngine.RectTransform));
                    break;
            }
        }

        /// <summary>
        /// Builds one table of name-to-callback entries and hands it to LuaStatic as the class
        /// table for RectTransform.
        /// </summary>
        public static void Register(IntPtr L) {
            // SetMtLink sets the same name before its own work, so both phases run under
            // "RectTransform_".
            LuaDLL.setCurrentMtName("RectTransform_");
            LuaDLL.lua_newtable(L);
			
			// Each pair pushes a callback and stores it in the new table at -2 under its Lua name,
			// which leaves that table back on top for the next pair.
			LuaDLL.lua_pushcfunction(L, get_rect);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rect");
            LuaDLL.lua_pushcfunction(L, get_anchorMin);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anchorMin");
            LuaDLL.lua_pushcfunction(L, set_anchorMin);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_anchorMin");
            LuaDLL.lua_pushcfunction(L, get_anchorMax);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anchorMax");
            LuaDLL.lua_pushcfunction(L, set_anchorMax);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_anchorMax");
            LuaDLL.lua_pushcfunction(L, get_anchoredPosition3D);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anchoredPosition3D");
            LuaDLL.lua_pushcfunction(L, set_anchoredPosition3D);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_anchoredPosition3D");
            LuaDLL.lua_pushcfunction(L, get_anchoredPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anchoredPosition");
            LuaDLL.lua_pushcfunction(L, set_anchoredPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_anchoredPosition");
            LuaDLL.lua_pushcfunction(L, get_sizeDelta);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sizeDelta");
            LuaDLL.lua_pushcfunction(L, set_sizeDelta);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sizeDelta");
            LuaDLL.lua_pushcfunction(L, get_pivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pivot");
            LuaDLL.lua_pushcfunction(L, set_pivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pivot");
            LuaDLL.lua_pushcfunction(L, get_offsetMin);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_offsetMin");
            LuaDLL.lua_pushcfunction(L, set_offsetMin);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_offsetMin");
            LuaDLL.lua_pushcfunction(L, get_offsetMax);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_offsetMax");
            LuaDLL.lua_pushcfunction(L, set_offsetMax);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_offsetMax");
            LuaDLL.lua_pushcfunction(L, GetLocalCorners);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLocalCorners");
            LuaDLL.lua_pushcfunction(L, GetWorldCorners);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetWorldCorners");
            LuaDLL.lua_pushcfunction(L, SetInsetAndSizeFromParentEdge);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetInsetAndSizeFromParentEdge");
            LuaDLL.lua_pushcfunction(L, SetSizeWithCurrentAnchors);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetSizeWithCurrentAnchors");
            // The Lua names GetLocalCornersForLua and GetWorldCornersForLua point at the extra_
            // wrappers, so Lua calls go through their try/catch.
            LuaDLL.lua_pushcfunction(L, extra_GetLocalCornersForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetLocalCornersForLua");
            LuaDLL.lua_pushcfunction(L, extra_GetWorldCornersForLua);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetWorldCornersForLua");
			// The finished table is passed while still on the stack top, and the pop below removes
			// it, so Register leaves the stack as it found it.
			LuaStatic.RegisterClassTable(L, typeof(UnityEngine.RectTransform));
			LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links the class table, a new type table with its own metatable, package.loaded, an
        /// optional global and the userdata metatable for RectTransform, then pops its working
        /// values.
        /// </summary>
        public static void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("RectTransform_");

            // The class table is expected on the stack top here; the negative indexes below count
            // back from it.
            LuaStatic.GetClassTable(L, typeof(UnityEngine.RectTransform));
			// When a class metatable exists, it is pushed and then popped by lua_setmetatable,
			// which attaches it to the class table at -2.
			if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.RectTransform))) {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // New table whose "name" field is "RectTransform" and whose "__gc" is
            // LuaStatic.GameObjectGC; this is the value later published to Lua.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "RectTransform");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // Empty table that createcstable fills and that then becomes the metatable of the
            // table created above.
            LuaDLL.lua_newtable(L);

            // With the function on top, each pushvalue(-4) copies the next item up, so the three
            // arguments are the class table, the named table and the empty table, in that order.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // pcall pops the function and its three arguments and keeps no results, leaving class
            // table, named table and empty table on the stack.
            LuaDLL.lua_pcall(L, 3, 0, 0);

            // Makes the filled table the metatable of the named table and pops it.
            LuaDLL.lua_setmetatable(L, -2);

			// Pushes package and package.loaded, so the named table sits at -3 for each publish
			// step below.
			LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Stores the named table in package.loaded under the key "UnityEngine.RectTransform",
            // so a require of that name returns it without running a loader.
            LuaDLL.lua_setfield(L, -2, "UnityEngine.RectTransform");

            // Sets the global only when the mapper reports "RectTransform" as a valid short name;
            // setglobal pops the copy, so the stack depth stays the same either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("RectTransform")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "RectTransform");
            }

            // A copy of the named table is on top when RegisterUserdataMetatable is called for the
            // RectTransform type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.RectTransform));

            // The five pops clear the class table, the named table, package, package.loaded and
            // the copy pushed for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
	}
}
