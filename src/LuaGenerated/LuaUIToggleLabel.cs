/*
 * Exposes the fields of a UIToggleLabel component and its SetToggleLabel method to Lua as static
 * callbacks that read arguments from the Lua stack and push results back. Each callback treats
 * stack slot 1 as the target object and slot 2 as the new value, and returns how many values it
 * pushed. Any C# exception becomes a Lua error through LuaDLL.wlua_error. Initialize runs in
 * phases: LUA_REGISTER builds a function table and hands it to LuaStatic.RegisterClassTable;
 * LUA_SET_MTLINK fetches that class table, builds a metatable chain and publishes it in
 * package.loaded and, when the name is accepted, as a global; LUA_ADD_TYPE_NAME records the type
 * with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated {
    /// <summary>
    /// Has only static members apart from an empty constructor, so instances carry no state; every
    /// callback works on the UIToggleLabel passed in from Lua.
    /// </summary>
    public class LuaUIToggleLabel {
        
        
        /// <summary>
        /// Refers to the same dictionary object as LuaStatic.objs, because Dictionary is a
        /// reference type, so entries added through either name are seen through the other.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        
        #region ================= Methods =================        
        public LuaUIToggleLabel() {
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute, repeated on every callback below, lets the method be
        /// handed to native Lua as a lua_CFunction, which is how Register passes it through
        /// lua_pushcfunction.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_targetLabel(IntPtr L) {
            try {
                // The as-cast means a value of another type and a null from Funcs.GetObj both end
                // in the same null branch, instead of throwing an InvalidCastException.
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    // This null branch, repeated in every callback, records a traceback tagged
                    // "nullobj call" and raises a Lua error; the return 1 after it is only reached
                    // if lua_error returns.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Both branches push through AddGameObject2Lua, and the null case passes null
                // explicitly, so Lua gets whatever that helper pushes for a missing label and the
                // getter still reports one result.
                if( obj.targetLabel == null ) {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else {
                    LuaStatic.AddGameObject2Lua(L, obj.targetLabel);
                }
                // Returning 1 tells Lua this getter left exactly one value on the stack.
                return 1;
            }
            catch(Exception exc) {
                // Exceptions from Funcs.GetObj, the property access or the push helper are all
                // caught here, and wlua_error's return value becomes the callback's result.
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_targetLabel(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_isnoneornil is true both for an omitted second argument and for an explicit
                // nil, so either clears the label reference.
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // Unlike slot 1, slot 2 uses a direct cast: an object that is not a UILabel
                    // throws InvalidCastException, which the catch below turns into a Lua error
                    // rather than storing null.
                    obj.targetLabel = (UILabel)Funcs.GetObj(L, 2);
                }
                else {
                    obj.targetLabel = null;
                }
                // Setters push nothing, so they report 0 results.
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ChangeFontSize(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The C# bool arrives in Lua as a Lua boolean.
                LuaDLL.lua_pushboolean(L, obj.ChangeFontSize);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ChangeFontSize(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truth rules, so only nil, false or an omitted value
                // give false; passing the number 0 turns the flag on.
                obj.ChangeFontSize = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ChangeFontPosition(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same boolean round trip as ChangeFontSize, applied to the position flag.
                LuaDLL.lua_pushboolean(L, obj.ChangeFontPosition);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ChangeFontPosition(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As in set_ChangeFontSize, any value except nil or false, for example 0 or a
                // string, sets the flag to true.
                obj.ChangeFontPosition = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_normalFontSize(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The int field is pushed as a Lua integer.
                LuaDLL.lua_pushinteger(L, obj.normalFontSize);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_normalFontSize(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tointeger gives 0 for a value that is not a number or numeric string, so a
                // nil or table argument sets the size to 0 instead of raising an error; the (int)
                // cast narrows the integer the wrapper returns.
                obj.normalFontSize = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_normalPosition(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Encoded by WriteVector3ToLua; set_normalPosition decodes with the matching
                // ReadVector3FromLua, so a value read here can be passed straight back.
                LuaStatic.WriteVector3ToLua(L, obj.normalPosition);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_normalPosition(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                // Slot 2 is decoded by ReadVector3FromLua; Vector3 is a struct, so the field
                // receives its own copy and later changes to the Lua value do not reach it.
                arg0 = (UnityEngine.Vector3)LuaStatic.ReadVector3FromLua(L, 2);
                obj.normalPosition = arg0;
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_normalTextColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reading the field yields a copy, since Color is a value type; altering that
                // value in Lua does not change the component until it is passed back to
                // set_normalTextColor.
                LuaStatic.AddGameObject2Lua(L, obj.normalTextColor);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_normalTextColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // The (UnityEngine.Color) cast unboxes the object from Funcs.GetObj, so
                    // anything other than a boxed Color, such as a number or a vector, throws and
                    // is reported through wlua_error.
                    obj.normalTextColor = (UnityEngine.Color)Funcs.GetObj(L, 2);
                }
                else {
                    // nil or an omitted value resets the color to the default Color, with r, g, b
                    // and a all 0, not to white.
                    obj.normalTextColor = new UnityEngine.Color();
                }
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_normalEffectStyle(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum goes to Lua as its underlying integer, so Lua code compares
                // UILabel.Effect values as numbers.
                LuaDLL.lua_pushinteger(L, (int)obj.normalEffectStyle);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_normalEffectStyle(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum cast accepts any integer, including ones that name no UILabel.Effect
                // member; for example 7 is stored as (UILabel.Effect)7 without complaint, and a
                // non-numeric argument stores 0.
                obj.normalEffectStyle = (UILabel.Effect)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_normalEffectColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushes a copy of the effect color, as get_normalTextColor does for the text
                // color.
                LuaStatic.AddGameObject2Lua(L, obj.normalEffectColor);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_normalEffectColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // Same unboxing cast as set_normalTextColor, with the same reset to an
                    // all-zero Color for nil below.
                    obj.normalEffectColor = (UnityEngine.Color)Funcs.GetObj(L, 2);
                }
                else {
                    obj.normalEffectColor = new UnityEngine.Color();
                }
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_normalEffectDistance(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Uses the Vector2 helper, matching ReadVector2FromLua in
                // set_normalEffectDistance.
                LuaStatic.WriteVector2ToLua(L, obj.normalEffectDistance);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_normalEffectDistance(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector2 arg0 = new UnityEngine.Vector2();
                // The decoded Vector2 is stored whole; only x and y exist, so no third component
                // is kept.
                arg0 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.normalEffectDistance = arg0;
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_selectFontSize(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Selected-state counterpart of get_normalFontSize, pushed as a Lua integer.
                LuaDLL.lua_pushinteger(L, obj.selectFontSize);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_selectFontSize(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same conversion as set_normalFontSize, so a non-numeric argument stores 0.
                obj.selectFontSize = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_selectPosition(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Encoded with WriteVector3ToLua, the pair of the ReadVector3FromLua call in
                // set_selectPosition.
                LuaStatic.WriteVector3ToLua(L, obj.selectPosition);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_selectPosition(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0 = new UnityEngine.Vector3();
                // The helper's result is assigned here without the explicit Vector3 cast written
                // in set_normalPosition; both store the value decoded from slot 2.
                arg0 = LuaStatic.ReadVector3FromLua(L, 2);
                obj.selectPosition = arg0;
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_selectTextColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushes a copy of the selected text color; changes in Lua need
                // set_selectTextColor to take effect.
                LuaStatic.AddGameObject2Lua(L, obj.selectTextColor);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_selectTextColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // Slot 2 must hold a boxed Color, or the unboxing cast throws and the catch
                    // reports it.
                    obj.selectTextColor = (UnityEngine.Color)Funcs.GetObj(L, 2);
                }
                else {
                    // nil or no argument gives a Color with every channel 0.
                    obj.selectTextColor = new UnityEngine.Color();
                }
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_selectEffectStyle(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushed as the enum's integer value, like get_normalEffectStyle.
                LuaDLL.lua_pushinteger(L, (int)obj.selectEffectStyle);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_selectEffectStyle(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Any integer passes the cast, defined member or not, as in set_normalEffectStyle.
                obj.selectEffectStyle = (UILabel.Effect)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_selectEffectColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushes a copy of the selected effect color.
                LuaStatic.AddGameObject2Lua(L, obj.selectEffectColor);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_selectEffectColor(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // Same unboxing rule as the other color setters.
                    obj.selectEffectColor = (UnityEngine.Color)Funcs.GetObj(L, 2);
                }
                else {
                    // Cleared to the all-zero default Color when slot 2 is nil or absent.
                    obj.selectEffectColor = new UnityEngine.Color();
                }
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_selectEffectDistance(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Encoded with WriteVector2ToLua for reading back through
                // set_selectEffectDistance.
                LuaStatic.WriteVector2ToLua(L, obj.selectEffectDistance);
                return 1;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_selectEffectDistance(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector2 arg0 = new UnityEngine.Vector2();
                // The Vector2 from ReadVector2FromLua replaces the field as a whole copy.
                arg0 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
                obj.selectEffectDistance = arg0;
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
                
        /// <summary>
        /// Forwards to UIToggleLabel.SetToggleLabel with no arguments beyond the target and returns
        /// 0 because nothing is pushed; an exception thrown inside that method becomes a Lua error
        /// through the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetToggleLabel(IntPtr L) {
            try {
                UIToggleLabel obj = Funcs.GetObj(L, 1) as UIToggleLabel;
                if(obj == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.SetToggleLabel();
                return 0;
            }
            catch(Exception exc) {
                return LuaDLL.wlua_error(L, exc);
            }
        }
        
        /// <summary>
        /// Called once per phase with the phase in initializeType; any value other than the three
        /// handled below falls through to default and does nothing. SetMtLink fetches the class
        /// table that Register hands to RegisterClassTable, so it expects LUA_REGISTER to have run
        /// for this type before LUA_SET_MTLINK.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch(initializeType) {
                case LuaInitializeType.LUA_REGISTER: {
                    Register(L);
                    break;
                }
                case LuaInitializeType.LUA_SET_MTLINK: {
                    SetMtLink(L);
                    break;
                }
                case LuaInitializeType.LUA_ADD_TYPE_NAME: {
                    // SetMtLink consults the same mapper singleton through IsValidTypeShortName
                    // when deciding whether to set the UIToggleLabel global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIToggleLabel));
                    break;
                }
                default: {
                    break;
                }
            }
        }
        
        public static void Register(IntPtr L) {
            // The name carries a trailing underscore and is the same string SetMtLink passes; it
            // is set before any wlua_setcfuncfield call.
            LuaDLL.setCurrentMtName("UIToggleLabel_");
            // Each pair below pushes a callback and stores it at index -2, which is this table
            // because the function sits at -1; the store pops the function, so -2 keeps pointing
            // at the table.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_targetLabel);
            // Field names match the C# method names, so Lua reaches each property through explicit
            // get_ and set_ functions.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_targetLabel");
            LuaDLL.lua_pushcfunction(L, set_targetLabel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_targetLabel");
            LuaDLL.lua_pushcfunction(L, get_ChangeFontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ChangeFontSize");
            LuaDLL.lua_pushcfunction(L, set_ChangeFontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ChangeFontSize");
            LuaDLL.lua_pushcfunction(L, get_ChangeFontPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ChangeFontPosition");
            LuaDLL.lua_pushcfunction(L, set_ChangeFontPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ChangeFontPosition");
            LuaDLL.lua_pushcfunction(L, get_normalFontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalFontSize");
            LuaDLL.lua_pushcfunction(L, set_normalFontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalFontSize");
            LuaDLL.lua_pushcfunction(L, get_normalPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalPosition");
            LuaDLL.lua_pushcfunction(L, set_normalPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalPosition");
            LuaDLL.lua_pushcfunction(L, get_normalTextColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalTextColor");
            LuaDLL.lua_pushcfunction(L, set_normalTextColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalTextColor");
            LuaDLL.lua_pushcfunction(L, get_normalEffectStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalEffectStyle");
            LuaDLL.lua_pushcfunction(L, set_normalEffectStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalEffectStyle");
            LuaDLL.lua_pushcfunction(L, get_normalEffectColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalEffectColor");
            LuaDLL.lua_pushcfunction(L, set_normalEffectColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalEffectColor");
            LuaDLL.lua_pushcfunction(L, get_normalEffectDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_normalEffectDistance");
            LuaDLL.lua_pushcfunction(L, set_normalEffectDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_normalEffectDistance");
            LuaDLL.lua_pushcfunction(L, get_selectFontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_selectFontSize");
            LuaDLL.lua_pushcfunction(L, set_selectFontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_selectFontSize");
            LuaDLL.lua_pushcfunction(L, get_selectPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_selectPosition");
            LuaDLL.lua_pushcfunction(L, set_selectPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_selectPosition");
            LuaDLL.lua_pushcfunction(L, get_selectTextColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_selectTextColor");
            LuaDLL.lua_pushcfunction(L, set_selectTextColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_selectTextColor");
            LuaDLL.lua_pushcfunction(L, get_selectEffectStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_selectEffectStyle");
            LuaDLL.lua_pushcfunction(L, set_selectEffectStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_selectEffectStyle");
            LuaDLL.lua_pushcfunction(L, get_selectEffectColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_selectEffectColor");
            LuaDLL.lua_pushcfunction(L, set_selectEffectColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_selectEffectColor");
            LuaDLL.lua_pushcfunction(L, get_selectEffectDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_selectEffectDistance");
            LuaDLL.lua_pushcfunction(L, set_selectEffectDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_selectEffectDistance");
            LuaDLL.lua_pushcfunction(L, SetToggleLabel);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetToggleLabel");
            // RegisterClassTable receives the table while it is still on top; the pop of one that
            // follows assumes that call leaves the table in place, and it restores the stack to
            // its state on entry.
            LuaStatic.RegisterClassTable(L, typeof(UIToggleLabel));
            LuaDLL.lua_pop(L, 1);
        }
        #region metatable
        public static void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("UIToggleLabel_");
            // Pushes the class table stored by Register; the stack is now: class.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UIToggleLabel));
            // When GetClassMetatable returns true, lua_setmetatable pops the pushed metatable and
            // attaches it to the class table at -2; the offsets below rely on the false case
            // leaving nothing extra on the stack.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIToggleLabel))) {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            // Starts the table mt that Lua later sees as UIToggleLabel; stack: class, mt. It gets
            // a name field and LuaStatic.GameObjectGC as its __gc entry.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIToggleLabel");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A third table t is pushed and later becomes mt's metatable; stack: class, mt, t,
            // then createcstable on top.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the value three slots below the newest top: first class,
            // then mt, then t, so the call is createcstable(class, mt, t).
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // lua_pcall with 3 arguments and 0 results pops the function and its arguments,
            // leaving class, mt, t.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops t and installs it as mt's metatable, so mt's behaviour comes from whatever
            // createcstable put into t; stack: class, mt.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            // Stack: class, mt, package, package.loaded; the copy of mt at -3 is stored as
            // package.loaded.UIToggleLabel, so require("UIToggleLabel") returns mt without running
            // a loader.
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIToggleLabel");
            // The global is set only when the mapper accepts the short name; lua_setglobal
            // consumes the pushed copy, so the offsets below are the same either way.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIToggleLabel")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIToggleLabel");
            }
            // mt is pushed once more and is on top when RegisterUserdataMetatable runs for this
            // type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIToggleLabel));
            // Pops class, mt, package, package.loaded and the last copy of mt, assuming
            // RegisterUserdataMetatable leaves the stack as it found it.
            LuaDLL.lua_pop(L, 5);
        }
        #endregion
        #endregion
    }
}
