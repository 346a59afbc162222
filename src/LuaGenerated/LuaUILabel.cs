/*
 * Exposes NGUI's UILabel to Lua as a set of static native callbacks. Each callback takes the label
 * from Lua stack slot 1, checks that it is a live Unity object, converts the remaining arguments
 * from Lua values, then reads or writes one property or calls one method and pushes any results
 * back. Property accessors appear as get_ and set_ functions, with read-only ones having a getter
 * alone. Overloaded methods get numbered names such as GetCharacterIndex_2, because one table key
 * can hold only one function. Initialize runs in phases: Register builds the function table,
 * SetMtLink attaches metatables and publishes the table to Lua, and the type-name phase records
 * UILabel for lookup by string.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;


namespace LuaGenerated {
 public class LuaUILabel {
  /// <summary>
  /// Holds a reference to the same dictionary instance as LuaStatic.objs, not a copy, so an entry
  /// added through either name is visible through both; keys are long.
  /// </summary>
  public static readonly Dictionary<long, object> objs = LuaStatic.objs;

  /// <summary>
  /// No shown member uses an instance: every callback is static and works only from the Lua state
  /// pointer it is given.
  /// </summary>
  public LuaUILabel() {
  }

  /// <summary>
  /// MonoPInvokeCallback marks the method as a native callback so that ahead-of-time compiled
  /// builds can call it through a lua_CFunction delegate. The int returned is the number of values
  /// left on the Lua stack as results, 1 for every getter.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_finalFontSize(IntPtr L) {
   // The try spans the whole body so that a managed exception, including a failed cast, does not
   // unwind into the native Lua caller; the catch hands it to wlua_error instead.
   try {
    // Slot 1 is the receiver, as in a colon call such as label:get_finalFontSize(). The as cast
    // yields null when the slot holds something other than a UILabel, so a wrong object takes the
    // same error path as a missing one.
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    // Casting both sides to UnityEngine.Object selects Unity's overloaded equality, which also
    // reports a destroyed component as null. A label whose GameObject has been destroyed therefore
    // stops here instead of being used.
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     // Builds a traceback with the text nullobj call before the error is raised; the same guard of
     // traceback, lua_error and return opens every callback in this class.
     LuaStatic.traceback(L, "nullobj call");
     // lua_error raises the Lua error; the return 1 that follows only matters if control comes
     // back from it.
     LuaDLL.lua_error(L);
     return 1;
    }
    // The property is read at call time and pushed as a Lua integer, so Lua gets the label's
    // current value rather than one cached by this binding.
    LuaDLL.lua_pushinteger(L, ia.finalFontSize);
    return 1;
   }
   catch (Exception exe) {
    // The exception is passed to wlua_error, and whatever count it returns becomes this callback's
    // result count.
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_isAnchoredHorizontally(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Pushed as a Lua boolean. Like finalFontSize, this value has only a getter, and Register
    // stores no set_ key for it.
    LuaDLL.lua_pushboolean(L, ia.isAnchoredHorizontally);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_isAnchoredVertically(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Read-only like its horizontal counterpart; Lua receives true or false.
    LuaDLL.lua_pushboolean(L, ia.isAnchoredVertically);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_material(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Unity's null comparison is used again. A material that has been destroyed is handed to
    // AddGameObject2Lua as null, the same as a label with no material.
    if ((UnityEngine.Object)ia.material == (UnityEngine.Object)null) {
     LuaStatic.AddGameObject2Lua(L, null);
    }
    else {
     LuaStatic.AddGameObject2Lua(L, ia.material);
    }
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_material(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Empty or nil in slot 2 clears the material. Any other value is fetched with GetObj and cast
    // straight to Material, so a value of another type throws InvalidCastException, which the
    // catch reports as a Lua error.
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     ia.material = (UnityEngine.Material)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     ia.material = null;
    }
    // Setters return 0 because they leave no results on the stack for Lua.
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_font(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Same null handling as get_material. The font is read once for the check and once more to
    // push it.
    if ((UnityEngine.Object)ia.font == (UnityEngine.Object)null) {
     LuaStatic.AddGameObject2Lua(L, null);
    }
    else {
     LuaStatic.AddGameObject2Lua(L, ia.font);
    }
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_font(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     // Cast to UIFont. font and bitmapFont both take UIFont here, while trueTypeFont takes
     // UnityEngine.Font and ambigiousFont takes any UnityEngine.Object.
     ia.font = (UIFont)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     ia.font = null;
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_bitmapFont(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The bitmap font is pushed through the same wrapping helper as font and material.
    if ((UnityEngine.Object)ia.bitmapFont == (UnityEngine.Object)null) {
     LuaStatic.AddGameObject2Lua(L, null);
    }
    else {
     LuaStatic.AddGameObject2Lua(L, ia.bitmapFont);
    }
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_bitmapFont(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     // A value that is not a UIFont fails this cast and ends in the catch; nil clears the field
     // instead.
     ia.bitmapFont = (UIFont)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     ia.bitmapFont = null;
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_trueTypeFont(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // A destroyed Font also counts as null here because of the UnityEngine.Object cast.
    if ((UnityEngine.Object)ia.trueTypeFont == (UnityEngine.Object)null) {
     LuaStatic.AddGameObject2Lua(L, null);
    }
    else {
     LuaStatic.AddGameObject2Lua(L, ia.trueTypeFont);
    }
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_trueTypeFont(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     // A UIFont passed here fails the cast to UnityEngine.Font and is reported as a Lua error.
     ia.trueTypeFont = (UnityEngine.Font)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     ia.trueTypeFont = null;
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_ambigiousFont(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (ia.ambigiousFont == (UnityEngine.Object)null) {
     LuaStatic.AddGameObject2Lua(L, null);
    }
    else {
     // The value is passed on as a UnityEngine.Object; its concrete type decides what the Lua side
     // receives from AddGameObject2Lua.
     LuaStatic.AddGameObject2Lua(L, ia.ambigiousFont);
    }
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_ambigiousFont(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     // The cast only requires a UnityEngine.Object, which makes this the loosest of the four font
     // setters.
     ia.ambigiousFont = (UnityEngine.Object)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     ia.ambigiousFont = null;
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_text(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Lua receives the label's text as a string.
    LuaDLL.lua_pushstring(L, ia.text);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_text(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lua_tostring reads slot 2 with Lua's own conversion, so a number argument arrives in string
    // form. Unlike the object setters, nil is not handled separately: whatever lua_tostring gives
    // for it is assigned.
    ia.text = LuaDLL.lua_tostring(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_textColor(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Color is a struct, so it is boxed and pushed through AddGameObject2Lua as an object.
    // set_textColor expects that same boxed form back from GetObj, whereas vectors travel through
    // the Read and Write vector helpers.
    LuaStatic.AddGameObject2Lua(L, ia.textColor);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_textColor(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     // This is an unboxing cast, so the object GetObj returns must be a boxed Color exactly.
     // Anything else throws InvalidCastException and becomes a Lua error.
     ia.textColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     // Nil resets to new Color(), whose four components are all 0: transparent black, not white.
     ia.textColor = new UnityEngine.Color();
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_defaultFontSize(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Read-only: Register adds no set_defaultFontSize, so Lua can change the size only through
    // set_fontSize.
    LuaDLL.lua_pushinteger(L, ia.defaultFontSize);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_fontSize(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The font size is returned as a Lua integer.
    LuaDLL.lua_pushinteger(L, ia.fontSize);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_fontSize(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lua_tointeger yields 0 when slot 2 is not a number, so calling without a value sets fontSize
    // to 0 rather than failing.
    ia.fontSize = LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_fontStyle(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Enums cross the boundary as their underlying integer, so Lua code works with the numeric
    // values of FontStyle.
    LuaDLL.lua_pushinteger(L, (int)ia.fontStyle);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_fontStyle(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The integer from slot 2 is cast straight to FontStyle with no mapping, so the stored member
    // is the one with that numeric value.
    ia.fontStyle = (FontStyle)LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_alignment(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The alignment is pushed as its integer value, like every enum in this binding.
    LuaDLL.lua_pushinteger(L, (int)ia.alignment);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_alignment(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The integer is converted to NGUIText.Alignment by a plain cast; a missing argument reads as
    // 0.
    ia.alignment = (NGUIText.Alignment)LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_applyGradient(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The gradient flag is pushed as a Lua boolean.
    LuaDLL.lua_pushboolean(L, ia.applyGradient);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_applyGradient(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lua_toboolean follows Lua truthiness: only nil and false give false, so passing 0 or an
    // empty string turns the gradient on.
    ia.applyGradient = LuaDLL.lua_toboolean(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_gradientTop(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The top gradient colour is boxed and pushed like textColor; set_gradientTop accepts the same
    // boxed form back.
    LuaStatic.AddGameObject2Lua(L, ia.gradientTop);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_gradientTop(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     // Slot 2 must unbox to Color; a mismatch is reported through the catch.
     ia.gradientTop = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     // Nil stores transparent black, (0, 0, 0, 0).
     ia.gradientTop = new UnityEngine.Color();
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_gradientBottom(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The bottom gradient colour is pushed in the same boxed form as gradientTop.
    LuaStatic.AddGameObject2Lua(L, ia.gradientBottom);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_gradientBottom(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     ia.gradientBottom = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     // Nil stores all-zero components here too.
     ia.gradientBottom = new UnityEngine.Color();
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_spacingX(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Integer spacing; the fractional variant is exposed separately as floatSpacingX.
    LuaDLL.lua_pushinteger(L, ia.spacingX);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_spacingX(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // A missing or non-numeric argument becomes 0 through lua_tointeger.
    ia.spacingX = LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_spacingY(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Vertical integer spacing, pushed as a Lua integer.
    LuaDLL.lua_pushinteger(L, ia.spacingY);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_spacingY(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Stored as an int; a non-number in slot 2 gives 0.
    ia.spacingY = LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_useFloatSpacing(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Reports whether the float spacing fields are the ones in use, as a boolean.
    LuaDLL.lua_pushboolean(L, ia.useFloatSpacing);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_useFloatSpacing(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Lua truthiness applies: any value other than nil or false sets the flag.
    ia.useFloatSpacing = LuaDLL.lua_toboolean(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_floatSpacingX(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // floatSpacingX is pushed as a Lua number, a double, which holds every float value exactly.
    LuaDLL.lua_pushnumber(L, ia.floatSpacingX);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_floatSpacingX(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lua_tonumber returns a double, narrowed here to float; 0.1 from Lua is stored as the nearest
    // float, about 0.100000001.
    ia.floatSpacingX = (float)LuaDLL.lua_tonumber(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_floatSpacingY(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The vertical float spacing is widened to a Lua number without loss.
    LuaDLL.lua_pushnumber(L, ia.floatSpacingY);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_floatSpacingY(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Narrowed to float in the same way as floatSpacingX; a non-number reads as 0.
    ia.floatSpacingY = (float)LuaDLL.lua_tonumber(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_effectiveSpacingY(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Read-only: no setter is registered for effectiveSpacingY. Lua sees a number.
    LuaDLL.lua_pushnumber(L, ia.effectiveSpacingY);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_effectiveSpacingX(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Read-only counterpart for the horizontal axis, pushed as a Lua number.
    LuaDLL.lua_pushnumber(L, ia.effectiveSpacingX);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_overflowEllipsis(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The ellipsis flag is pushed as a Lua boolean.
    LuaDLL.lua_pushboolean(L, ia.overflowEllipsis);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_overflowEllipsis(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Uses Lua truthiness, so omitting the argument clears the flag.
    ia.overflowEllipsis = LuaDLL.lua_toboolean(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_overflowWidth(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // overflowWidth is returned as an integer.
    LuaDLL.lua_pushinteger(L, ia.overflowWidth);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_overflowWidth(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // A non-number in slot 2 stores 0.
    ia.overflowWidth = LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_supportEncoding(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The encoding flag is pushed as a boolean.
    LuaDLL.lua_pushboolean(L, ia.supportEncoding);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_supportEncoding(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Only nil and false disable encoding support; every other Lua value enables it.
    ia.supportEncoding = LuaDLL.lua_toboolean(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_symbolStyle(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The symbol style is pushed as the integer value of NGUIText.SymbolStyle.
    LuaDLL.lua_pushinteger(L, (int)ia.symbolStyle);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_symbolStyle(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Cast straight to NGUIText.SymbolStyle; a missing argument stores the member with value 0.
    ia.symbolStyle = (NGUIText.SymbolStyle)LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_overflowMethod(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // UILabel.Overflow crosses as an integer, so Lua compares against numeric values.
    LuaDLL.lua_pushinteger(L, (int)ia.overflowMethod);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_overflowMethod(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The integer is stored as UILabel.Overflow without validation against the enum's members.
    ia.overflowMethod = (UILabel.Overflow)LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_lineWidth(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lineWidth is pushed as an integer.
    LuaDLL.lua_pushinteger(L, ia.lineWidth);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_lineWidth(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lua_tointeger gives 0 for a non-number, so calling without a value stores 0.
    ia.lineWidth = LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_lineHeight(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lineHeight is pushed as an integer.
    LuaDLL.lua_pushinteger(L, ia.lineHeight);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_lineHeight(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // lineHeight is written from slot 2, with a non-number reading as 0.
    ia.lineHeight = LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_multiLine(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The multi-line flag is pushed as a boolean.
    LuaDLL.lua_pushboolean(L, ia.multiLine);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_multiLine(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Truthiness rule: nil or false turns multi-line off, and anything else turns it on.
    ia.multiLine = LuaDLL.lua_toboolean(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_localCorners(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The corner array is read once into a local; the loop then copies each element into a new Lua
    // table, so the table is a snapshot, not a live view.
    UnityEngine.Vector3[] objs9 = ia.localCorners;
    int count9 = 0;
    // The table is created before the loop so that it stays below the items pushed in each pass.
    LuaDLL.lua_newtable(L);
    foreach (UnityEngine.Vector3 var9 in objs9) {
     // Pushes one Vector3 above the table in whatever Lua form WriteVector3ToLua produces.
     LuaStatic.WriteVector3ToLua(L, var9);
     // The counter is incremented before use so keys start at 1, following Lua array convention:
     // with four corners the keys are 1, 2, 3 and 4.
     count9++;
     LuaDLL.lua_pushnumber(L, count9);
     // lua_insert moves the key below the vector, leaving table, key, value on the stack. settable
     // at -3 then stores table[key] = vector and pops both, so only the table remains for the next
     // pass.
     LuaDLL.lua_insert(L, -2);
     LuaDLL.lua_settable(L, -3);
    }
    // The table is the single result; an empty corner array gives an empty table.
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_worldCorners(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Same snapshot-and-copy loop as get_localCorners, applied to the worldCorners array.
    UnityEngine.Vector3[] objs10 = ia.worldCorners;
    int count10 = 0;
    LuaDLL.lua_newtable(L);
    foreach (UnityEngine.Vector3 var10 in objs10) {
     LuaStatic.WriteVector3ToLua(L, var10);
     count10++;
     LuaDLL.lua_pushnumber(L, count10);
     LuaDLL.lua_insert(L, -2);
     // Stores the vector under its 1-based key and pops key and value, keeping the table on top.
     LuaDLL.lua_settable(L, -3);
    }
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_drawingDimensions(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The Vector4 is written through its helper as one Lua value.
    LuaStatic.WriteVector4ToLua(L, ia.drawingDimensions);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_maxLineCount(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // maxLineCount is pushed as an integer.
    LuaDLL.lua_pushinteger(L, ia.maxLineCount);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_maxLineCount(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Omitting the argument stores 0, since that is what lua_tointeger returns for a missing
    // value.
    ia.maxLineCount = LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_effectStyle(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // effectStyle crosses as the integer of UILabel.Effect.
    LuaDLL.lua_pushinteger(L, (int)ia.effectStyle);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_effectStyle(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // A plain cast from the integer in slot 2 to UILabel.Effect.
    ia.effectStyle = (UILabel.Effect)LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_effectColor(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // effectColor is boxed and pushed like the other colour getters.
    LuaStatic.AddGameObject2Lua(L, ia.effectColor);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_effectColor(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     // Slot 2 must unbox to Color; anything else is reported as a Lua error through the catch.
     ia.effectColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     // Nil clears the effect colour to transparent black.
     ia.effectColor = new UnityEngine.Color();
    }
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_effectDistance(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // effectDistance travels through WriteVector2ToLua, the counterpart of the ReadVector2FromLua
    // call in the setter, so the getter's output can be passed back in.
    LuaStatic.WriteVector2ToLua(L, ia.effectDistance);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_effectDistance(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The freshly made Vector2 is overwritten at once. The stored value is whatever
    // ReadVector2FromLua returns for slot 2, and nil is not handled separately here.
    UnityEngine.Vector2 v;
    v = new UnityEngine.Vector2();
    v = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
    ia.effectDistance = v;
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_shrinkToFit(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The shrink flag is pushed as a boolean.
    LuaDLL.lua_pushboolean(L, ia.shrinkToFit);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_shrinkToFit(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Truthiness: only nil and false turn shrinking off.
    ia.shrinkToFit = LuaDLL.lua_toboolean(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_processedText(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Read-only: processedText has a getter and no set_ entry.
    LuaDLL.lua_pushstring(L, ia.processedText);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_printedSize(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // printedSize is a read-only Vector2, written with the same helper as effectDistance.
    LuaStatic.WriteVector2ToLua(L, ia.printedSize);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_localSize(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // localSize is read-only and pushed as a Vector2.
    LuaStatic.WriteVector2ToLua(L, ia.localSize);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_modifier(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The modifier crosses as the integer of UILabel.Modifier.
    LuaDLL.lua_pushinteger(L, (int)ia.modifier);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_modifier(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Cast straight from the integer in slot 2 to UILabel.Modifier.
    ia.modifier = (UILabel.Modifier)LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_printedText(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Read-only string; Register stores no setter for printedText.
    LuaDLL.lua_pushstring(L, ia.printedText);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int get_keepCrispWhenShrunk(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // UILabel.Crispness is pushed as its integer value.
    LuaDLL.lua_pushinteger(L, (int)ia.keepCrispWhenShrunk);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int set_keepCrispWhenShrunk(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // The integer from slot 2 is cast to UILabel.Crispness; a missing value stores member 0.
    ia.keepCrispWhenShrunk = (UILabel.Crispness)LuaDLL.lua_tointeger(L, 2);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetSides(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Slot 2 is an optional Transform. Nil or no argument passes null to GetSides, and any other
    // value must cast to Transform or the call fails in the catch.
    UnityEngine.Transform a;
    if (!LuaDLL.lua_isnoneornil(L, 2)) {
     a = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
    }
    else {
     a = null;
    }
    // The returned array is copied into a 1-based Lua table by the same push, insert and settable
    // sequence as get_localCorners.
    UnityEngine.Vector3[] objs0 = ia.GetSides(a);
    int count0 = 0;
    LuaDLL.lua_newtable(L);
    foreach (UnityEngine.Vector3 var0 in objs0) {
     LuaStatic.WriteVector3ToLua(L, var0);
     count0++;
     LuaDLL.lua_pushnumber(L, count0);
     LuaDLL.lua_insert(L, -2);
     LuaDLL.lua_settable(L, -3);
    }
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int MarkAsChanged(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Takes no arguments beyond the receiver and leaves no results for Lua.
    ia.MarkAsChanged();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int ProcessText(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Runs ProcessText on the label and returns nothing to Lua.
    ia.ProcessText();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int MakePixelPerfect(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // No arguments and no results; only the receiver guard runs first.
    ia.MakePixelPerfect();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int AssumeNaturalSize(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Returns 0 results; the label is updated in place.
    ia.AssumeNaturalSize();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetCharacterIndex(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // cp is built in two steps through cp1, and the net effect is cp = ReadVector3FromLua(L, 2),
    // passed to the Vector3 overload.
    UnityEngine.Vector3 cp;
    cp = new UnityEngine.Vector3();
    UnityEngine.Vector3 cp1;
    cp1 = new UnityEngine.Vector3();
    cp1 = LuaStatic.ReadVector3FromLua(L, 2);
    cp = cp1;
    int v = ia.GetCharacterIndex(cp);
    // The character index is pushed as the single integer result.
    LuaDLL.lua_pushinteger(L, v);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetCharacterIndex_2(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // This is the Vector2 overload. Lua selects it by the name GetCharacterIndex_2, since the two
    // overloads need separate keys in the method table.
    UnityEngine.Vector2 v;
    v = new UnityEngine.Vector2();
    UnityEngine.Vector2 v1;
    v1 = new UnityEngine.Vector2();
    v1 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
    v = v1;
    // The C# compiler picks the Vector2 overload from v's static type.
    int v2 = ia.GetCharacterIndex(v);
    LuaDLL.lua_pushinteger(L, v2);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetCharacterIndexAtPosition(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    UnityEngine.Vector3 cp;
    cp = new UnityEngine.Vector3();
    UnityEngine.Vector3 cp1;
    cp1 = new UnityEngine.Vector3();
    cp1 = LuaStatic.ReadVector3FromLua(L, 2);
    cp = cp1;
    // Slot 3 is read with Lua truthiness, so omitting it passes false.
    bool a;
    a = false;
    a = LuaDLL.lua_toboolean(L, 3);
    // The Vector3 overload, with the flag from slot 3; one integer is returned to Lua.
    int v = ia.GetCharacterIndexAtPosition(cp, a);
    LuaDLL.lua_pushinteger(L, v);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetCharacterIndexAtPosition_2(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    UnityEngine.Vector2 v;
    v = new UnityEngine.Vector2();
    UnityEngine.Vector2 v1;
    v1 = new UnityEngine.Vector2();
    v1 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
    v = v1;
    bool a;
    a = false;
    a = LuaDLL.lua_toboolean(L, 3);
    // Same call as GetCharacterIndexAtPosition but with the Vector2 overload, chosen by v's type.
    int v2 = ia.GetCharacterIndexAtPosition(v, a);
    LuaDLL.lua_pushinteger(L, v2);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetWordAtPosition(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    UnityEngine.Vector3 cp;
    cp = new UnityEngine.Vector3();
    UnityEngine.Vector3 cp1;
    cp1 = new UnityEngine.Vector3();
    cp1 = LuaStatic.ReadVector3FromLua(L, 2);
    cp = cp1;
    // The word found at the position is pushed as a string.
    string v = ia.GetWordAtPosition(cp);
    LuaDLL.lua_pushstring(L, v);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetWordAtPosition_2(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    UnityEngine.Vector2 v;
    v = new UnityEngine.Vector2();
    UnityEngine.Vector2 v1;
    v1 = new UnityEngine.Vector2();
    v1 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
    v = v1;
    // The Vector2 overload of GetWordAtPosition, exposed under the _2 name.
    string v2 = ia.GetWordAtPosition(v);
    LuaDLL.lua_pushstring(L, v2);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetWordAtCharacterIndex(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    int v;
    v = 0;
    // A non-number in slot 2 becomes index 0 through lua_tointeger.
    v = LuaDLL.lua_tointeger(L, 2);
    string v1 = ia.GetWordAtCharacterIndex(v);
    LuaDLL.lua_pushstring(L, v1);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetUrlAtPosition(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    UnityEngine.Vector3 cp;
    cp = new UnityEngine.Vector3();
    UnityEngine.Vector3 cp1;
    cp1 = new UnityEngine.Vector3();
    cp1 = LuaStatic.ReadVector3FromLua(L, 2);
    cp = cp1;
    // The Vector3 overload; the result is pushed as a string.
    string v = ia.GetUrlAtPosition(cp);
    LuaDLL.lua_pushstring(L, v);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetUrlAtPosition_2(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    UnityEngine.Vector2 v;
    v = new UnityEngine.Vector2();
    UnityEngine.Vector2 v1;
    v1 = new UnityEngine.Vector2();
    v1 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
    v = v1;
    // The Vector2 overload of GetUrlAtPosition, under the _2 key.
    string v2 = ia.GetUrlAtPosition(v);
    LuaDLL.lua_pushstring(L, v2);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetUrlAtCharacterIndex(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    int v;
    v = 0;
    // The character index comes from slot 2; a missing value reads as 0.
    v = LuaDLL.lua_tointeger(L, 2);
    string v1 = ia.GetUrlAtCharacterIndex(v);
    LuaDLL.lua_pushstring(L, v1);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int GetCharacterIndex_3(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // GetCharacterIndex_3 is the overload that takes an index and a KeyCode. Both arrive from Lua
    // as integers, so Lua must pass the numeric KeyCode value.
    int it;
    it = 0;
    it = LuaDLL.lua_tointeger(L, 2);
    UnityEngine.KeyCode key;
    key = new UnityEngine.KeyCode();
    // The integer in slot 3 is cast straight to UnityEngine.KeyCode.
    key = (UnityEngine.KeyCode)LuaDLL.lua_tointeger(L, 3);
    int v = ia.GetCharacterIndex(it, key);
    LuaDLL.lua_pushinteger(L, v);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int PrintOverlay(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // start and end come from slots 2 and 3, and each reads as 0 when absent.
    int start;
    start = 0;
    start = LuaDLL.lua_tointeger(L, 2);
    int end;
    end = 0;
    end = LuaDLL.lua_tointeger(L, 3);
    // Slots 4 and 5 are optional UIGeometry objects. Nil passes null, and any other value must
    // cast to UIGeometry.
    UIGeometry caret;
    if (!LuaDLL.lua_isnoneornil(L, 4)) {
     caret = (UIGeometry)LuaInterface.Funcs.GetObj(L, 4);
    }
    else {
     caret = null;
    }
    UIGeometry highlight;
    if (!LuaDLL.lua_isnoneornil(L, 5)) {
     highlight = (UIGeometry)LuaInterface.Funcs.GetObj(L, 5);
    }
    else {
     highlight = null;
    }
    // The colours in slots 6 and 7 must unbox to Color; nil gives transparent black.
    UnityEngine.Color caretColor;
    caretColor = new UnityEngine.Color();
    if (!LuaDLL.lua_isnoneornil(L, 6)) {
     caretColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 6);
    }
    else {
     caretColor = new UnityEngine.Color();
    }
    UnityEngine.Color highlightColor;
    highlightColor = new UnityEngine.Color();
    if (!LuaDLL.lua_isnoneornil(L, 7)) {
     highlightColor = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, 7);
    }
    else {
     highlightColor = new UnityEngine.Color();
    }
    // The six arguments are forwarded in slot order 2 to 7. Nothing is pushed, so Lua gets no
    // result.
    ia.PrintOverlay(start, end, caret, highlight, caretColor, highlightColor);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int OnFill(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // OnFill builds three fresh lists from the Lua array tables in slots 2, 3 and 4.
    BetterList<UnityEngine.Vector3> verts;
    verts = new BetterList<UnityEngine.Vector3>();
    // lua_objlen gives the length of the table in slot 2. A Lua array {a, b, c} yields 3, so
    // entries 1 to 3 are read.
    int count0 = LuaDLL.lua_objlen(L, 2);
    for (int i = 0; i < count0; i++) {
     UnityEngine.Vector3 var0;
     var0 = new UnityEngine.Vector3();
     // Each pass pushes key i + 1, and gettable replaces it with the entry. The entry is read at
     // -1 and then popped, so slots 2, 3 and 4 keep pointing at the argument tables.
     LuaDLL.lua_pushinteger(L, i + 1);
     LuaDLL.lua_gettable(L, 2);
     var0 = LuaStatic.ReadVector3FromLua(L, -1);
     LuaDLL.lua_pop(L, 1);
     verts.Add(var0);
    }
    BetterList<UnityEngine.Vector2> uvs;
    uvs = new BetterList<UnityEngine.Vector2>();
    int count1 = LuaDLL.lua_objlen(L, 3);
    for (int i = 0; i < count1; i++) {
     UnityEngine.Vector2 var0;
     var0 = new UnityEngine.Vector2();
     LuaDLL.lua_pushinteger(L, i + 1);
     LuaDLL.lua_gettable(L, 3);
     // UV entries are read as Vector2 through the same helper the Vector2 setters use.
     var0 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
     LuaDLL.lua_pop(L, 1);
     uvs.Add(var0);
    }
    BetterList<UnityEngine.Color> cols;
    cols = new BetterList<UnityEngine.Color>();
    int count2 = LuaDLL.lua_objlen(L, 4);
    for (int i = 0; i < count2; i++) {
     UnityEngine.Color var0;
     var0 = new UnityEngine.Color();
     LuaDLL.lua_pushinteger(L, i + 1);
     LuaDLL.lua_gettable(L, 4);
     // A nil entry inside the colour table becomes transparent black instead of failing the cast.
     if (!LuaDLL.lua_isnoneornil(L, -1)) {
      var0 = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, -1);
     }
     else {
      var0 = new UnityEngine.Color();
     }
     LuaDLL.lua_pop(L, 1);
     cols.Add(var0);
    }
    // The lists are new and are not copied back afterwards, so whatever OnFill adds or changes in
    // them is not visible to the Lua tables.
    ia.OnFill(verts, uvs, cols);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int ApplyOffset(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    BetterList<UnityEngine.Vector3> verts;
    verts = new BetterList<UnityEngine.Vector3>();
    // The vertex table in slot 2 is converted with the same length-indexed loop as OnFill.
    int count0 = LuaDLL.lua_objlen(L, 2);
    for (int i = 0; i < count0; i++) {
     UnityEngine.Vector3 var0;
     var0 = new UnityEngine.Vector3();
     LuaDLL.lua_pushinteger(L, i + 1);
     LuaDLL.lua_gettable(L, 2);
     var0 = LuaStatic.ReadVector3FromLua(L, -1);
     LuaDLL.lua_pop(L, 1);
     verts.Add(var0);
    }
    int start;
    start = 0;
    // start is taken from slot 3 after the table loop, which has already popped everything it
    // pushed.
    start = LuaDLL.lua_tointeger(L, 3);
    // The Vector2 result is the single value returned; changes made to verts stay in the managed
    // list.
    UnityEngine.Vector2 v = ia.ApplyOffset(verts, start);
    LuaStatic.WriteVector2ToLua(L, v);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int ApplyShadow(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    BetterList<UnityEngine.Vector3> verts;
    verts = new BetterList<UnityEngine.Vector3>();
    // The three tables in slots 2 to 4 are converted exactly as in OnFill, with nil colours
    // becoming zero.
    int count0 = LuaDLL.lua_objlen(L, 2);
    for (int i = 0; i < count0; i++) {
     UnityEngine.Vector3 var0;
     var0 = new UnityEngine.Vector3();
     LuaDLL.lua_pushinteger(L, i + 1);
     LuaDLL.lua_gettable(L, 2);
     var0 = LuaStatic.ReadVector3FromLua(L, -1);
     LuaDLL.lua_pop(L, 1);
     verts.Add(var0);
    }
    BetterList<UnityEngine.Vector2> uvs;
    uvs = new BetterList<UnityEngine.Vector2>();
    int count1 = LuaDLL.lua_objlen(L, 3);
    for (int i = 0; i < count1; i++) {
     UnityEngine.Vector2 var0;
     var0 = new UnityEngine.Vector2();
     LuaDLL.lua_pushinteger(L, i + 1);
     LuaDLL.lua_gettable(L, 3);
     var0 = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, -1);
     LuaDLL.lua_pop(L, 1);
     uvs.Add(var0);
    }
    BetterList<UnityEngine.Color> cols;
    cols = new BetterList<UnityEngine.Color>();
    int count2 = LuaDLL.lua_objlen(L, 4);
    for (int i = 0; i < count2; i++) {
     UnityEngine.Color var0;
     var0 = new UnityEngine.Color();
     LuaDLL.lua_pushinteger(L, i + 1);
     LuaDLL.lua_gettable(L, 4);
     if (!LuaDLL.lua_isnoneornil(L, -1)) {
      var0 = (UnityEngine.Color)LuaInterface.Funcs.GetObj(L, -1);
     }
     else {
      var0 = new UnityEngine.Color();
     }
     LuaDLL.lua_pop(L, 1);
     cols.Add(var0);
    }
    // x and y in slots 5 and 6 are integers; r and b in slots 7 and 8 are read as doubles and
    // narrowed to float.
    int x;
    x = 0;
    x = LuaDLL.lua_tointeger(L, 5);
    int y;
    y = 0;
    y = LuaDLL.lua_tointeger(L, 6);
    float r;
    r = 0;
    r = (float)LuaDLL.lua_tonumber(L, 7);
    float b;
    b = 0;
    b = (float)LuaDLL.lua_tonumber(L, 8);
    // All seven arguments are forwarded, and nothing is returned to Lua.
    ia.ApplyShadow(verts, uvs, cols, x, y, r, b);
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int CalculateOffsetToFit(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    string text;
    // The text to measure comes from slot 2, converted by lua_tostring.
    text = LuaDLL.lua_tostring(L, 2);
    int v = ia.CalculateOffsetToFit(text);
    // The computed offset is pushed as one integer.
    LuaDLL.lua_pushinteger(L, v);
    return 1;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int SetCurrentProgress(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // No arguments and no results; the call acts on the label alone.
    ia.SetCurrentProgress();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int SetCurrentPercent(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Same shape as SetCurrentProgress: receiver only, nothing returned.
    ia.SetCurrentPercent();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int SetCurrentSelection(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Receiver only, nothing returned.
    ia.SetCurrentSelection();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int Wrap(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    string text;
    text = LuaDLL.lua_tostring(L, 2);
    // The out parameter becomes a second return value, so Lua writes local ok, rest =
    // label:Wrap(text).
    string remainder;
    remainder = null;
    bool v = ia.Wrap(text, out remainder);
    LuaDLL.lua_pushboolean(L, v);
    LuaDLL.lua_pushstring(L, remainder);
    // Two values were pushed, the boolean and then the remainder, so the count is 2.
    return 2;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int Wrap_2(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    string text;
    text = LuaDLL.lua_tostring(L, 2);
    string remainder;
    remainder = null;
    int height;
    height = 0;
    // The height limit comes from slot 3; a missing value passes 0.
    height = LuaDLL.lua_tointeger(L, 3);
    bool v = ia.Wrap(text, out remainder, height);
    LuaDLL.lua_pushboolean(L, v);
    LuaDLL.lua_pushstring(L, remainder);
    // Returns the boolean and the remainder string, in that order.
    return 2;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
  public static int UpdateNGUIText(IntPtr L) {
   try {
    UILabel ia = LuaInterface.Funcs.GetObj(L, 1) as UILabel;
    if ((UnityEngine.Object)ia == (UnityEngine.Object)null) {
     LuaStatic.traceback(L, "nullobj call");
     LuaDLL.lua_error(L);
     return 1;
    }
    // Receiver only; nothing is returned to Lua.
    ia.UpdateNGUIText();
    return 0;
   }
   catch (Exception exe) {
    return LuaDLL.wlua_error(L, exe, null);
   }
  }

  /// <summary>
  /// Called once for each initialization phase with the same Lua state. Values not matched by a
  /// case fall out of the switch and do nothing.
  /// </summary>
  public static void Initialize(IntPtr L, LuaInitializeType initializeType) {
   switch(initializeType) {
    // Builds the function table and hands it to RegisterClassTable.
    case LuaInitializeType.LUA_REGISTER:
    { Register(L);
    }
    break;
    // Attaches metatables and publishes the class table to Lua. It looks the table up by type, so
    // the register phase needs to have run before it.
    case LuaInitializeType.LUA_SET_MTLINK:
    { SetMtLink(L);
    }
    break;
    // Records UILabel with the string-to-type mapper so the class can be found by name.
    case LuaInitializeType.LUA_ADD_TYPE_NAME:
    { LuaStringToTypeMapper.Instance.AddClassType(typeof(UILabel));
    }
    break;
   }
  }

  /// <summary>
  /// Creates a table holding every callback above under its Lua name, then passes it to
  /// RegisterClassTable. The Lua stack is left as it was found.
  /// </summary>
  public static void Register(IntPtr L) {
   // ---- Create global metatable for class UILabel
   LuaDLL.setCurrentMtName("UILabel_");
   // The new table stays on the stack for the whole block. After each function push the function
   // is at -1 and the table at -2, which is why every store targets -2.
   LuaDLL.lua_newtable(L);
   {
    // ---- Register all property accessor and method functions
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_finalFontSize));
    // The key string is the name Lua code calls, so renaming a key here changes the Lua interface
    // even if the C# method keeps its name.
    LuaDLL.wlua_setcfuncfield(L, -2, "get_finalFontSize");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_isAnchoredHorizontally));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_isAnchoredHorizontally");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_isAnchoredVertically));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_isAnchoredVertically");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_material));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_material");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_material));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_material");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_font));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_font");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_font));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_font");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_bitmapFont));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_bitmapFont");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_bitmapFont));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_bitmapFont");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_trueTypeFont));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_trueTypeFont");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_trueTypeFont));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_trueTypeFont");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_ambigiousFont));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_ambigiousFont");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_ambigiousFont));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_ambigiousFont");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_text));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_text");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_text));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_text");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_textColor));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_textColor");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_textColor));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_textColor");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_defaultFontSize));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultFontSize");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_fontSize));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_fontSize");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_fontSize));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_fontSize");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_fontStyle));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_fontStyle");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_fontStyle));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_fontStyle");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_alignment));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_alignment");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_alignment));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_alignment");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_applyGradient));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_applyGradient");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_applyGradient));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_applyGradient");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_gradientTop));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_gradientTop");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_gradientTop));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_gradientTop");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_gradientBottom));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_gradientBottom");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_gradientBottom));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_gradientBottom");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_spacingX));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_spacingX");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_spacingX));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_spacingX");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_spacingY));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_spacingY");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_spacingY));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_spacingY");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_useFloatSpacing));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_useFloatSpacing");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_useFloatSpacing));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_useFloatSpacing");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_floatSpacingX));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_floatSpacingX");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_floatSpacingX));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_floatSpacingX");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_floatSpacingY));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_floatSpacingY");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_floatSpacingY));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_floatSpacingY");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_effectiveSpacingY));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_effectiveSpacingY");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_effectiveSpacingX));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_effectiveSpacingX");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_overflowEllipsis));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_overflowEllipsis");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_overflowEllipsis));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_overflowEllipsis");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_overflowWidth));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_overflowWidth");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_overflowWidth));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_overflowWidth");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_supportEncoding));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_supportEncoding");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_supportEncoding));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_supportEncoding");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_symbolStyle));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_symbolStyle");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_symbolStyle));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_symbolStyle");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_overflowMethod));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_overflowMethod");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_overflowMethod));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_overflowMethod");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_lineWidth));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_lineWidth");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_lineWidth));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_lineWidth");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_lineHeight));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_lineHeight");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_lineHeight));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_lineHeight");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_multiLine));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_multiLine");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_multiLine));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_multiLine");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_localCorners));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_localCorners");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_worldCorners));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_worldCorners");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_drawingDimensions));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_drawingDimensions");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_maxLineCount));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_maxLineCount");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_maxLineCount));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_maxLineCount");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_effectStyle));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_effectStyle");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_effectStyle));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_effectStyle");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_effectColor));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_effectColor");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_effectColor));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_effectColor");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_effectDistance));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_effectDistance");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_effectDistance));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_effectDistance");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_shrinkToFit));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_shrinkToFit");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_shrinkToFit));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_shrinkToFit");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_processedText));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_processedText");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_printedSize));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_printedSize");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_localSize));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_localSize");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_modifier));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_modifier");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_modifier));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_modifier");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_printedText));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_printedText");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(get_keepCrispWhenShrunk));
    LuaDLL.wlua_setcfuncfield(L, -2, "get_keepCrispWhenShrunk");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(set_keepCrispWhenShrunk));
    LuaDLL.wlua_setcfuncfield(L, -2, "set_keepCrispWhenShrunk");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetSides));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetSides");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(MarkAsChanged));
    LuaDLL.wlua_setcfuncfield(L, -2, "MarkAsChanged");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(ProcessText));
    LuaDLL.wlua_setcfuncfield(L, -2, "ProcessText");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(MakePixelPerfect));
    LuaDLL.wlua_setcfuncfield(L, -2, "MakePixelPerfect");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(AssumeNaturalSize));
    LuaDLL.wlua_setcfuncfield(L, -2, "AssumeNaturalSize");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetCharacterIndex));
    // Overloads are stored under separate keys: the base name for the first, and _2 and _3 for the
    // others.
    LuaDLL.wlua_setcfuncfield(L, -2, "GetCharacterIndex");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetCharacterIndex_2));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetCharacterIndex_2");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetCharacterIndexAtPosition));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetCharacterIndexAtPosition");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetCharacterIndexAtPosition_2));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetCharacterIndexAtPosition_2");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetWordAtPosition));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetWordAtPosition");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetWordAtPosition_2));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetWordAtPosition_2");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetWordAtCharacterIndex));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetWordAtCharacterIndex");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetUrlAtPosition));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetUrlAtPosition");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetUrlAtPosition_2));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetUrlAtPosition_2");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetUrlAtCharacterIndex));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetUrlAtCharacterIndex");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(GetCharacterIndex_3));
    LuaDLL.wlua_setcfuncfield(L, -2, "GetCharacterIndex_3");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(PrintOverlay));
    LuaDLL.wlua_setcfuncfield(L, -2, "PrintOverlay");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(OnFill));
    LuaDLL.wlua_setcfuncfield(L, -2, "OnFill");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(ApplyOffset));
    LuaDLL.wlua_setcfuncfield(L, -2, "ApplyOffset");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(ApplyShadow));
    LuaDLL.wlua_setcfuncfield(L, -2, "ApplyShadow");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(CalculateOffsetToFit));
    LuaDLL.wlua_setcfuncfield(L, -2, "CalculateOffsetToFit");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetCurrentProgress));
    LuaDLL.wlua_setcfuncfield(L, -2, "SetCurrentProgress");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetCurrentPercent));
    LuaDLL.wlua_setcfuncfield(L, -2, "SetCurrentPercent");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(SetCurrentSelection));
    LuaDLL.wlua_setcfuncfield(L, -2, "SetCurrentSelection");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(Wrap));
    LuaDLL.wlua_setcfuncfield(L, -2, "Wrap");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(Wrap_2));
    LuaDLL.wlua_setcfuncfield(L, -2, "Wrap_2");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(UpdateNGUIText));
    LuaDLL.wlua_setcfuncfield(L, -2, "UpdateNGUIText");
   }
   // RegisterClassTable receives the finished table while it is on top. The pop afterwards removes
   // it, keeping the stack balanced.
   LuaStatic.RegisterClassTable(L, typeof(UILabel));
   LuaDLL.lua_pop(L, 1);
  }

  /// <summary>
  /// Links the class table to its metatable and creates a second table that carries the type name
  /// and a __gc handler. It then calls the Lua function createcstable, stores the result in
  /// package.loaded, and registers it with RegisterUserdataMetatable.
  /// </summary>
  public static void SetMtLink(IntPtr L) {
   // ---- Init metatable and create its link to class table
   LuaDLL.setCurrentMtName("UILabel_");
   // Pushes the class table for UILabel; call it T.
   LuaStatic.GetClassTable(L, typeof(UILabel));
   // If a class metatable is found, it is pushed above T and the call returns true. setmetatable
   // at -2 then attaches it to T and pops it.
   if (LuaStatic.GetClassMetatable(L, typeof(UILabel))) {
    LuaDLL.lua_setmetatable(L, -2);
   }
   // Pushes a new table M above T; the fields set below go into M.
   LuaDLL.lua_newtable(L);
   {
    LuaDLL.lua_pushstring(L, "UILabel");
    // M.name is set to the string UILabel.
    LuaDLL.lua_setfield(L, -2, "name");
    LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaStatic.GameObjectGC));
    // M.__gc is LuaStatic.GameObjectGC, so it runs when a userdata that uses M as its metatable is
    // collected.
    LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
    // Pushes a third table N, giving T, M, N on the stack.
    LuaDLL.lua_newtable(L);
    // Pushes the global createcstable function above N.
    LuaDLL.lua_getglobal(L, "createcstable");
    // ---- Set copy values from UILabel to cs table
    LuaDLL.lua_pushvalue(L, -4);
    // Each pushvalue(-4) reaches one slot further up because the stack grows by one per push. The
    // three pushes copy T, then M, then N, so the call is createcstable(T, M, N).
    LuaDLL.lua_pushvalue(L, -4);
    LuaDLL.lua_pushvalue(L, -4);
    // Three arguments and no results: pcall removes the function and its arguments, leaving T, M,
    // N.
    LuaDLL.lua_pcall(L, 3, 0, 0);
    // Sets N as the metatable of M and pops N, leaving T, M.
    LuaDLL.lua_setmetatable(L, -2);
    // Pushes the package table and then its loaded table above M.
    LuaDLL.lua_getglobal(L, "package");
    LuaDLL.lua_getfield(L, -1, "loaded");
    LuaDLL.lua_pushvalue(L, -3);
    // package.loaded.UILabel = M, so require of UILabel in Lua returns M; setfield pops the copy
    // of M.
    LuaDLL.lua_setfield(L, -2, "UILabel");
    // ----- Set UILabel variable as global in Lua. 
    if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UILabel")) {
     // The global UILabel is set only when the mapper accepts the short name. It points to the
     // same table M.
     LuaDLL.lua_pushvalue(L, -3);
     LuaDLL.lua_setglobal(L, "UILabel");
    }
    LuaDLL.lua_pushvalue(L, -3);
    // A copy of M is pushed for RegisterUserdataMetatable.
    LuaStatic.RegisterUserdataMetatable(L, typeof(UILabel));
    // Pops five slots, T, M, package, package.loaded and the copy of M, which matches the stack
    // only if RegisterUserdataMetatable leaves it as it found it.
    LuaDLL.lua_pop(L, 5);
   }
  }
 }
}
