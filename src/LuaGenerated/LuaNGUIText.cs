/*
 * Exposes NGUIText's static text-layout fields and helper methods to Lua through a table of C
 * callbacks. Register builds that table with one entry per callback: a get_/set_ pair for each
 * static field, plus one entry for each method, with overloads given suffixed names such as
 * Update_2. SetMtLink then gives the table metatables, stores it in package.loaded and, when the
 * type mapper allows it, in a global. Initialize runs one of these steps, or the type-name
 * registration, for each phase. Every callback reads its arguments from fixed stack slots starting
 * at 1, converts them, calls the matching NGUIText member, pushes the results and returns how many
 * it pushed. All Lua callers read and write the same static NGUIText fields.
 */
namespace LuaGenerated
{
    using System;
    using LuaInterface;
    
    
    /// <summary>
    /// Has only static members apart from an empty constructor, so no instance is needed to
    /// register or call any callback.
    /// </summary>
    public class LuaNGUIText
    {
        
        public LuaNGUIText()
        {
        }
        
        /// <summary>
        /// MonoPInvokeCallback marks a static method that native code calls back into.
        /// Ahead-of-time Mono and IL2CPP builds need it on every method handed to
        /// lua_pushcfunction. The lua_CFunction delegate fixes the shape: the method takes the Lua
        /// state and returns the number of results it left on the stack.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_bitmapFont(System.IntPtr L)
        {
            // The whole body runs inside try so that no managed exception unwinds into native Lua
            // code. The catch passes the exception to wlua_error and returns that call's result as
            // the callback's result count. Every callback below follows this pattern.
            try
            {
                // The null test only chooses what is passed. Both branches call AddGameObject2Lua,
                // the first with a literal null, so exactly one value is pushed either way.
                if ((NGUIText.bitmapFont == null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, NGUIText.bitmapFont);
                }
                // Returning 1 tells Lua to take the single value just pushed as the getter's
                // result.
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_bitmapFont(System.IntPtr L)
        {
            try
            {
                // Slot 1 holds the new value. lua_isnoneornil is true both for an explicit nil and
                // for a call with no argument, and either one clears the field instead of calling
                // GetObj.
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    // The cast to UIFont throws InvalidCastException if GetObj yields an object of
                    // another type. The exception is raised before the assignment, so the field
                    // keeps its previous value and the catch reports the error to Lua.
                    NGUIText.bitmapFont = ((UIFont)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    NGUIText.bitmapFont = null;
                }
                // Setters push nothing, so they return 0 and the Lua call yields no values.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_dynamicFont(System.IntPtr L)
        {
            try
            {
                // Same shape as get_bitmapFont, but it reads the dynamicFont field.
                if ((NGUIText.dynamicFont == null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, NGUIText.dynamicFont);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_dynamicFont(System.IntPtr L)
        {
            try
            {
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    // Only an object assignable to UnityEngine.Font passes this cast. Anything
                    // else becomes a Lua error through the catch, and the old font is left in
                    // place.
                    NGUIText.dynamicFont = ((UnityEngine.Font)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    NGUIText.dynamicFont = null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_glyph(System.IntPtr L)
        {
            try
            {
                // GlyphInfo is compared with null and set to null in this pair, so it is a
                // reference type, and a null glyph reaches Lua as a null push.
                if ((NGUIText.glyph == null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, NGUIText.glyph);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_glyph(System.IntPtr L)
        {
            try
            {
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    // The value from slot 1 must already be a GlyphInfo object. Plain Lua tables
                    // or numbers can only pass if GetObj turns them into one.
                    NGUIText.glyph = ((NGUIText.GlyphInfo)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    NGUIText.glyph = null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_fontSize(System.IntPtr L)
        {
            try
            {
                // Integers are pushed with lua_pushinteger, so Lua receives a plain number rather
                // than a wrapped object.
                LuaDLL.lua_pushinteger(L, NGUIText.fontSize);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_fontSize(System.IntPtr L)
        {
            try
            {
                // Under the Lua C API, lua_tointeger yields 0 when slot 1 is missing or cannot be
                // converted to a number. So set_fontSize() with no argument stores 0.
                NGUIText.fontSize = LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_fontScale(System.IntPtr L)
        {
            try
            {
                // The float field widens to a Lua double with no loss, so a value set from C#
                // reads back exactly.
                LuaDLL.lua_pushnumber(L, NGUIText.fontScale);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_fontScale(System.IntPtr L)
        {
            try
            {
                // The Lua double is narrowed to float. For example, 0.1 is stored as the nearest
                // float, about 0.100000001, so get_fontScale afterwards does not return exactly
                // 0.1.
                NGUIText.fontScale = ((float)(LuaDLL.lua_tonumber(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_pixelDensity(System.IntPtr L)
        {
            try
            {
                // Same float-to-double push as get_fontScale.
                LuaDLL.lua_pushnumber(L, NGUIText.pixelDensity);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_pixelDensity(System.IntPtr L)
        {
            try
            {
                // A missing or non-numeric slot 1 reads as 0 through lua_tonumber, which stores a
                // pixel density of 0.
                NGUIText.pixelDensity = ((float)(LuaDLL.lua_tonumber(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_fontStyle(System.IntPtr L)
        {
            try
            {
                // Enums cross as their underlying integer, so Lua code compares the result with
                // numbers, not member names.
                LuaDLL.lua_pushinteger(L, ((int)(NGUIText.fontStyle)));
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_fontStyle(System.IntPtr L)
        {
            try
            {
                // The integer is cast straight to UnityEngine.FontStyle. A C# enum cast accepts
                // any int, so the number is stored exactly as Lua passed it.
                NGUIText.fontStyle = ((UnityEngine.FontStyle)(LuaDLL.lua_tointeger(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_alignment(System.IntPtr L)
        {
            try
            {
                // Alignment is pushed as its numeric member value, like fontStyle.
                LuaDLL.lua_pushinteger(L, ((int)(NGUIText.alignment)));
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_alignment(System.IntPtr L)
        {
            try
            {
                // Lua must pass the numeric value of an NGUIText.Alignment member; the string name
                // of a member reads as 0 here.
                NGUIText.alignment = ((NGUIText.Alignment)(LuaDLL.lua_tointeger(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_tint(System.IntPtr L)
        {
            try
            {
                // Color is a struct, so there is no null case to test. The value is boxed and
                // passed to AddGameObject2Lua, unlike the Vector2 result of CalculatePrintedSize,
                // which goes through WriteVector2ToLua.
                LuaStatic.AddGameObject2Lua(L, NGUIText.tint);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_tint(System.IntPtr L)
        {
            try
            {
                // A nil or missing argument does not leave the old tint in place. It assigns new
                // Color(), whose r, g, b and a are all 0, which is transparent black.
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    // Unboxing succeeds only when GetObj returns a boxed UnityEngine.Color. Any
                    // other type throws InvalidCastException, which becomes a Lua error.
                    NGUIText.tint = ((UnityEngine.Color)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    NGUIText.tint = new UnityEngine.Color();
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_rectWidth(System.IntPtr L)
        {
            try
            {
                // rectWidth is an int and goes to Lua as a plain number.
                LuaDLL.lua_pushinteger(L, NGUIText.rectWidth);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_rectWidth(System.IntPtr L)
        {
            try
            {
                // No bound is applied on this path, so a value such as -5 is stored as given.
                NGUIText.rectWidth = LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_rectHeight(System.IntPtr L)
        {
            try
            {
                // Reads rectHeight, the counterpart of rectWidth.
                LuaDLL.lua_pushinteger(L, NGUIText.rectHeight);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_rectHeight(System.IntPtr L)
        {
            try
            {
                // A missing argument stores 0, as with the other lua_tointeger setters.
                NGUIText.rectHeight = LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_regionWidth(System.IntPtr L)
        {
            try
            {
                // regionWidth is a separate static field from rectWidth, and neither setter
                // touches the other.
                LuaDLL.lua_pushinteger(L, NGUIText.regionWidth);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_regionWidth(System.IntPtr L)
        {
            try
            {
                // Stores slot 1 as an int with no adjustment.
                NGUIText.regionWidth = LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_regionHeight(System.IntPtr L)
        {
            try
            {
                // Pushes regionHeight as a number.
                LuaDLL.lua_pushinteger(L, NGUIText.regionHeight);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_regionHeight(System.IntPtr L)
        {
            try
            {
                // Writes regionHeight; a non-numeric argument reads as 0.
                NGUIText.regionHeight = LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_maxLines(System.IntPtr L)
        {
            try
            {
                // Pushes maxLines as a number.
                LuaDLL.lua_pushinteger(L, NGUIText.maxLines);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_maxLines(System.IntPtr L)
        {
            try
            {
                // set_maxLines(3) stores 3, and set_maxLines() with no argument stores 0.
                NGUIText.maxLines = LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_gradient(System.IntPtr L)
        {
            try
            {
                // Booleans go through lua_pushboolean, so Lua sees true or false, not 1 or 0.
                LuaDLL.lua_pushboolean(L, NGUIText.gradient);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_gradient(System.IntPtr L)
        {
            try
            {
                // lua_toboolean treats every value except nil and false as true. So
                // set_gradient(0) and set_gradient("") turn the flag on, while set_gradient()
                // turns it off.
                NGUIText.gradient = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_gradientBottom(System.IntPtr L)
        {
            try
            {
                // Like tint, gradientBottom is a Color struct, boxed and pushed with no null case.
                LuaStatic.AddGameObject2Lua(L, NGUIText.gradientBottom);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_gradientBottom(System.IntPtr L)
        {
            try
            {
                // nil sets gradientBottom to a zero Color rather than leaving its old value.
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    NGUIText.gradientBottom = ((UnityEngine.Color)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    NGUIText.gradientBottom = new UnityEngine.Color();
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_gradientTop(System.IntPtr L)
        {
            try
            {
                // Pushes gradientTop as a boxed Color.
                LuaStatic.AddGameObject2Lua(L, NGUIText.gradientTop);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_gradientTop(System.IntPtr L)
        {
            try
            {
                // Same nil rule as gradientBottom: no argument or nil stores an all-zero colour.
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    NGUIText.gradientTop = ((UnityEngine.Color)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    NGUIText.gradientTop = new UnityEngine.Color();
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_encoding(System.IntPtr L)
        {
            try
            {
                // Pushes the encoding flag as a Lua boolean.
                LuaDLL.lua_pushboolean(L, NGUIText.encoding);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_encoding(System.IntPtr L)
        {
            try
            {
                // Any value other than nil or false turns encoding on.
                NGUIText.encoding = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_spacingX(System.IntPtr L)
        {
            try
            {
                // spacingX goes to Lua as a double widened from float.
                LuaDLL.lua_pushnumber(L, NGUIText.spacingX);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_spacingX(System.IntPtr L)
        {
            try
            {
                // Values exactly representable in float, such as 1.5, survive the narrowing
                // unchanged, while 0.3 does not.
                NGUIText.spacingX = ((float)(LuaDLL.lua_tonumber(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_spacingY(System.IntPtr L)
        {
            try
            {
                // Pushes spacingY as a Lua number.
                LuaDLL.lua_pushnumber(L, NGUIText.spacingY);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_spacingY(System.IntPtr L)
        {
            try
            {
                // Narrows slot 1 to float; a missing argument stores 0.
                NGUIText.spacingY = ((float)(LuaDLL.lua_tonumber(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_premultiply(System.IntPtr L)
        {
            try
            {
                // Pushes premultiply as a Lua boolean.
                LuaDLL.lua_pushboolean(L, NGUIText.premultiply);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_premultiply(System.IntPtr L)
        {
            try
            {
                // Truthiness follows Lua rules, not C#: the number 0 counts as true here.
                NGUIText.premultiply = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_symbolStyle(System.IntPtr L)
        {
            try
            {
                // SymbolStyle is a nested NGUIText enum and crosses as its int value.
                LuaDLL.lua_pushinteger(L, ((int)(NGUIText.symbolStyle)));
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_symbolStyle(System.IntPtr L)
        {
            try
            {
                // Lua passes the enum's number, which is cast to NGUIText.SymbolStyle with no
                // membership check.
                NGUIText.symbolStyle = ((NGUIText.SymbolStyle)(LuaDLL.lua_tointeger(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_finalSize(System.IntPtr L)
        {
            try
            {
                // finalSize is pushed as an int.
                LuaDLL.lua_pushinteger(L, NGUIText.finalSize);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_finalSize(System.IntPtr L)
        {
            try
            {
                // Writes finalSize directly from slot 1.
                NGUIText.finalSize = LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_finalSpacingX(System.IntPtr L)
        {
            try
            {
                // Pushes finalSpacingX, widened to double.
                LuaDLL.lua_pushnumber(L, NGUIText.finalSpacingX);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_finalSpacingX(System.IntPtr L)
        {
            try
            {
                // Narrowed to float, like every float setter here.
                NGUIText.finalSpacingX = ((float)(LuaDLL.lua_tonumber(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_finalLineHeight(System.IntPtr L)
        {
            try
            {
                // Pushes finalLineHeight.
                LuaDLL.lua_pushnumber(L, NGUIText.finalLineHeight);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_finalLineHeight(System.IntPtr L)
        {
            try
            {
                // Writes finalLineHeight from a double narrowed to float.
                NGUIText.finalLineHeight = ((float)(LuaDLL.lua_tonumber(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_baseline(System.IntPtr L)
        {
            try
            {
                // Pushes baseline as a number.
                LuaDLL.lua_pushnumber(L, NGUIText.baseline);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_baseline(System.IntPtr L)
        {
            try
            {
                // A non-numeric argument stores 0 through lua_tonumber.
                NGUIText.baseline = ((float)(LuaDLL.lua_tonumber(L, 1)));
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int get_useSymbols(System.IntPtr L)
        {
            try
            {
                // Pushes useSymbols as a Lua boolean.
                LuaDLL.lua_pushboolean(L, NGUIText.useSymbols);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int set_useSymbols(System.IntPtr L)
        {
            try
            {
                // set_useSymbols() with no argument stores false.
                NGUIText.useSymbols = LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int Update(System.IntPtr L)
        {
            try
            {
                // Calls the overload with no parameters. No slot is read, so any arguments passed
                // from Lua are ignored, and nothing is pushed.
                NGUIText.Update();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// A Lua table cannot hold two functions under one key, so the bool overload of
        /// NGUIText.Update is registered as Update_2, and scripts pick the overload by name.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int Update_2(System.IntPtr L)
        {
            try
            {
                // The default value is overwritten at once. Calling Update_2() with no argument
                // passes false, because lua_toboolean reads a missing slot as false.
                bool arg0 = default(bool);
                arg0 = LuaDLL.lua_toboolean(L, 1);
                NGUIText.Update(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int Prepare(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                // Slot 1 is read as a string and passed on. The callback pushes nothing, so Lua
                // gets no return value.
                arg0 = LuaDLL.lua_tostring(L, 1);
                NGUIText.Prepare(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetSymbol(System.IntPtr L)
        {
            try
            {
                // Arguments are read in order: the string from slot 1, then integers from slots 2
                // and 3. A missing integer reads as 0.
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                int arg2 = default(int);
                arg2 = LuaDLL.lua_tointeger(L, 3);
                // Both integer arguments go in exactly as read, with no shift from Lua's 1-based
                // counting.
                BMSymbol o = NGUIText.GetSymbol(arg0, arg1, arg2);
                // A null BMSymbol is passed as null, so the call still yields one result.
                if ((o == null))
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
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetGlyphWidth(System.IntPtr L)
        {
            try
            {
                int arg0 = default(int);
                arg0 = LuaDLL.lua_tointeger(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // The two integers from slots 1 and 2 are passed in order, and the float result
                // widens to a Lua number.
                float o = NGUIText.GetGlyphWidth(arg0, arg1);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetGlyph(System.IntPtr L)
        {
            try
            {
                int arg0 = default(int);
                arg0 = LuaDLL.lua_tointeger(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // GetGlyph may return null; that case goes through the same AddGameObject2Lua call
                // with a literal null, so Lua still gets one result.
                NGUIText.GlyphInfo o = NGUIText.GetGlyph(arg0, arg1);
                if ((o == null))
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
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ParseAlpha(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // The integer in slot 2 goes in unchanged, with no 1-to-0 conversion, so callers
                // pass the C# position directly.
                float o = NGUIText.ParseAlpha(arg0, arg1);
                LuaDLL.lua_pushnumber(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ParseColor(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // The Color result is boxed and pushed through AddGameObject2Lua, so Lua receives
                // a wrapped object rather than separate components.
                UnityEngine.Color o = NGUIText.ParseColor(arg0, arg1);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ParseColor24(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // Same argument order as ParseColor: string in slot 1, integer in slot 2.
                UnityEngine.Color o = NGUIText.ParseColor24(arg0, arg1);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ParseColor32(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // Same shape again, calling the 32 variant.
                UnityEngine.Color o = NGUIText.ParseColor32(arg0, arg1);
                LuaStatic.AddGameObject2Lua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int EncodeColor(System.IntPtr L)
        {
            try
            {
                // The default value is overwritten on both paths. A nil or missing colour becomes
                // new Color(), so EncodeColor(nil) encodes an all-zero colour instead of raising
                // an error.
                UnityEngine.Color arg0 = default(UnityEngine.Color);
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    arg0 = ((UnityEngine.Color)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    arg0 = new UnityEngine.Color();
                }
                // The string result is pushed with lua_pushstring.
                string o = NGUIText.EncodeColor(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// This is the two-argument overload of EncodeColor, so it is exposed as EncodeColor_2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int EncodeColor_2(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                // The string comes from slot 1 and the colour from slot 2; a nil slot 2 falls back
                // to a zero Color.
                arg0 = LuaDLL.lua_tostring(L, 1);
                UnityEngine.Color arg1 = default(UnityEngine.Color);
                if ((LuaDLL.lua_isnoneornil(L, 2) == false))
                {
                    arg1 = ((UnityEngine.Color)(Funcs.GetObj(L, 2)));
                }
                else
                {
                    arg1 = new UnityEngine.Color();
                }
                string o = NGUIText.EncodeColor(arg0, arg1);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int EncodeAlpha(System.IntPtr L)
        {
            try
            {
                float arg0 = default(float);
                // Slot 1 is narrowed from double to float before encoding, so the callee sees the
                // float nearest the Lua value.
                arg0 = ((float)(LuaDLL.lua_tonumber(L, 1)));
                string o = NGUIText.EncodeAlpha(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int EncodeColor24(System.IntPtr L)
        {
            try
            {
                // Same nil fallback as EncodeColor.
                UnityEngine.Color arg0 = default(UnityEngine.Color);
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    arg0 = ((UnityEngine.Color)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    arg0 = new UnityEngine.Color();
                }
                string o = NGUIText.EncodeColor24(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int EncodeColor32(System.IntPtr L)
        {
            try
            {
                // Same nil fallback and string result as EncodeColor24.
                UnityEngine.Color arg0 = default(UnityEngine.Color);
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    arg0 = ((UnityEngine.Color)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    arg0 = new UnityEngine.Color();
                }
                string o = NGUIText.EncodeColor32(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ParseSymbol(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // The index is passed by ref. Lua gets the bool result first, then the index as it
                // stands after the call, and should use the second result instead of its own copy.
                bool o = NGUIText.ParseSymbol(arg0, ref arg1);
                LuaDLL.lua_pushboolean(L, o);
                LuaDLL.lua_pushinteger(L, arg1);
                // Two results: the bool and the updated index.
                return 2;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int IsHex(System.IntPtr L)
        {
            try
            {
                // char is a struct, so nil or no argument gives new char(), which is '\0'.
                // Otherwise the unboxing cast succeeds only when GetObj returns a boxed char
                // exactly, not a boxed number.
                char arg0 = default(char);
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    arg0 = ((char)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    arg0 = new char();
                }
                bool o = NGUIText.IsHex(arg0);
                LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// This overload of ParseSymbol is exposed as ParseSymbol_2. It reads ten slots: the text,
        /// the index, a table of colours, a bool, an int and five bools. It returns eight values:
        /// the bool result, then the seven ref values in parameter order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ParseSymbol_2(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                // A new BetterList is built from the Lua table in slot 3 for this call.
                BetterList<UnityEngine.Color> arg2 = new BetterList<UnityEngine.Color>();
                // lua_objlen gives the table's length, so entries 1 to n are read. A nil or
                // missing slot 3 gives 0, so the loop does not run and the list stays empty.
                int count = LuaDLL.lua_objlen(L, 3);
                for (int index = 0; index < count; index++)
                {
                    UnityEngine.Color item = default(UnityEngine.Color);
                    // The key index+1 maps the 0-based loop to Lua's 1-based array. lua_gettable
                    // replaces that key with t[key]. Slot 3 is an absolute index, so the values
                    // pushed on top do not shift it.
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 3);
                    // An entry that reads as nil, for example a hole inside the array, becomes a
                    // zero Color, so the list keeps one item per position 1 to n.
                    if ((LuaDLL.lua_isnoneornil(L, -1) == false))
                    {
                        item = ((UnityEngine.Color)(Funcs.GetObj(L, -1)));
                    }
                    else
                    {
                        item = new UnityEngine.Color();
                    }
                    // Popping the fetched value after each entry stops the stack from growing by
                    // one value per element.
                    LuaDLL.lua_pop(L, 1);
                    arg2.Add(item);
                }
                bool arg3 = default(bool);
                // Slot 4 feeds the plain bool parameter. Slots 5 to 10 feed ref parameters, whose
                // values after the call are returned.
                arg3 = LuaDLL.lua_toboolean(L, 4);
                int arg4 = default(int);
                arg4 = LuaDLL.lua_tointeger(L, 5);
                bool arg5 = default(bool);
                arg5 = LuaDLL.lua_toboolean(L, 6);
                bool arg6 = default(bool);
                arg6 = LuaDLL.lua_toboolean(L, 7);
                bool arg7 = default(bool);
                arg7 = LuaDLL.lua_toboolean(L, 8);
                bool arg8 = default(bool);
                arg8 = LuaDLL.lua_toboolean(L, 9);
                bool arg9 = default(bool);
                arg9 = LuaDLL.lua_toboolean(L, 10);
                // ref lets the callee change arg1, arg4 and arg5 through arg9. The values pushed
                // below are read after the call, so Lua sees what the callee left in them.
                bool o = NGUIText.ParseSymbol(arg0, ref arg1, arg2, arg3, ref arg4, ref arg5, ref arg6, ref arg7, ref arg8, ref arg9);
                LuaDLL.lua_pushboolean(L, o);
                LuaDLL.lua_pushinteger(L, arg1);
                LuaDLL.lua_pushinteger(L, arg4);
                LuaDLL.lua_pushboolean(L, arg5);
                LuaDLL.lua_pushboolean(L, arg6);
                LuaDLL.lua_pushboolean(L, arg7);
                LuaDLL.lua_pushboolean(L, arg8);
                LuaDLL.lua_pushboolean(L, arg9);
                // 8 is the bool result plus the seven ref values, pushed in parameter order.
                return 8;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int StripSymbols(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Takes the string from slot 1 and returns one string.
                string o = NGUIText.StripSymbols(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetExactCharacterIndex(System.IntPtr L)
        {
            try
            {
                // Slot 1 must be a Lua array of vectors. Each element is read by
                // ReadVector3FromLua and copied into a BetterList of Vector3.
                BetterList<UnityEngine.Vector3> arg0 = new BetterList<UnityEngine.Vector3>();
                int count0 = LuaDLL.lua_objlen(L, 1);
                for (int index = 0; index < count0; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 1);
                    // Each element is read from the stack top (-1) right after lua_gettable pushed
                    // it, then popped before the next key is pushed.
                    UnityEngine.Vector3 item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                BetterList<int> arg1 = new BetterList<int>();
                int count1 = LuaDLL.lua_objlen(L, 2);
                for (int index = 0; index < count1; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 2);
                    // Slot 2 is read the same way into a BetterList of int; non-numeric elements
                    // read as 0.
                    int item = LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                UnityEngine.Vector2 arg2 = default(UnityEngine.Vector2);
                // Slot 3 holds a single Vector2 read by ReadVector2FromLua, not a table of
                // vectors.
                arg2 = ((UnityEngine.Vector2)(LuaStatic.ReadVector2FromLua(L, 3)));
                int o = NGUIText.GetExactCharacterIndex(arg0, arg1, arg2);
                // The int result is pushed as a plain number.
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetApproximateCharacterIndex(System.IntPtr L)
        {
            try
            {
                // Same three-slot input as GetExactCharacterIndex; only the NGUIText method called
                // differs.
                BetterList<UnityEngine.Vector3> arg0 = new BetterList<UnityEngine.Vector3>();
                int count0 = LuaDLL.lua_objlen(L, 1);
                for (int index = 0; index < count0; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 1);
                    UnityEngine.Vector3 item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg0.Add(item);
                }
                BetterList<int> arg1 = new BetterList<int>();
                // An empty or nil slot 2 gives count 0 and an empty int list.
                int count1 = LuaDLL.lua_objlen(L, 2);
                for (int index = 0; index < count1; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 2);
                    int item = LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                UnityEngine.Vector2 arg2 = default(UnityEngine.Vector2);
                arg2 = ((UnityEngine.Vector2)(LuaStatic.ReadVector2FromLua(L, 3)));
                // The same vector list, int list and point are passed to the approximate variant.
                int o = NGUIText.GetApproximateCharacterIndex(arg0, arg1, arg2);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int EndLine(System.IntPtr L)
        {
            try
            {
                // nil or no argument means a null builder. Otherwise the object from GetObj must
                // be a StringBuilder.
                System.Text.StringBuilder arg0 = default(System.Text.StringBuilder);
                if ((LuaDLL.lua_isnoneornil(L, 1) == false))
                {
                    arg0 = ((System.Text.StringBuilder)(Funcs.GetObj(L, 1)));
                }
                else
                {
                    arg0 = null;
                }
                // The builder is passed by ref. The reference it holds after the call, which may
                // be a different object or null, is what gets pushed.
                NGUIText.EndLine(ref arg0);
                // The null check only picks what is passed; one result is pushed either way.
                if ((arg0 == null))
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, arg0);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int CalculatePrintedSize(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // The Vector2 result goes through WriteVector2ToLua instead of being boxed through
                // AddGameObject2Lua.
                UnityEngine.Vector2 o = NGUIText.CalculatePrintedSize(arg0);
                LuaStatic.WriteVector2ToLua(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int CalculateOffsetToFit(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Takes one string and pushes one integer.
                int o = NGUIText.CalculateOffsetToFit(arg0);
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int GetEndOfLineThatFits(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Takes one string and pushes one string.
                string o = NGUIText.GetEndOfLineThatFits(arg0);
                LuaDLL.lua_pushstring(L, o);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int WrapText(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // The out parameter takes no Lua slot. Lua passes the text in slot 1 and the bool
                // in slot 2, and arg1 is filled in by the call.
                string arg1 = default(string);
                bool arg2 = default(bool);
                arg2 = LuaDLL.lua_toboolean(L, 2);
                bool o = NGUIText.WrapText(arg0, out arg1, arg2);
                // Results come in order: the bool, then the output string.
                LuaDLL.lua_pushboolean(L, o);
                LuaDLL.lua_pushstring(L, arg1);
                return 2;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int WrapText_2(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                string arg1 = default(string);
                bool arg2 = default(bool);
                // Slots 2, 3 and 4 are the three bools in parameter order; any missing one reads
                // as false.
                arg2 = LuaDLL.lua_toboolean(L, 2);
                bool arg3 = default(bool);
                arg3 = LuaDLL.lua_toboolean(L, 3);
                bool arg4 = default(bool);
                arg4 = LuaDLL.lua_toboolean(L, 4);
                bool o = NGUIText.WrapText(arg0, out arg1, arg2, arg3, arg4);
                LuaDLL.lua_pushboolean(L, o);
                LuaDLL.lua_pushstring(L, arg1);
                // Same two results as WrapText: the bool, then the output string.
                return 2;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int PrintApproximateCharacterPositions(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // The vector list is built from the table in slot 2 and the int list from slot 3.
                // The string in slot 1 is read first.
                BetterList<UnityEngine.Vector3> arg1 = new BetterList<UnityEngine.Vector3>();
                int count1 = LuaDLL.lua_objlen(L, 2);
                for (int index = 0; index < count1; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 2);
                    UnityEngine.Vector3 item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                BetterList<int> arg2 = new BetterList<int>();
                int count2 = LuaDLL.lua_objlen(L, 3);
                for (int index = 0; index < count2; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 3);
                    int item = LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg2.Add(item);
                }
                // Nothing is pushed, so the Lua call yields no values.
                NGUIText.PrintApproximateCharacterPositions(arg0, arg1, arg2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int PrintExactCharacterPositions(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // Same slot layout as PrintApproximateCharacterPositions.
                BetterList<UnityEngine.Vector3> arg1 = new BetterList<UnityEngine.Vector3>();
                int count1 = LuaDLL.lua_objlen(L, 2);
                for (int index = 0; index < count1; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 2);
                    UnityEngine.Vector3 item = LuaStatic.ReadVector3FromLua(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg1.Add(item);
                }
                BetterList<int> arg2 = new BetterList<int>();
                int count2 = LuaDLL.lua_objlen(L, 3);
                for (int index = 0; index < count2; index++)
                {
                    LuaDLL.lua_pushinteger(L, (index + 1));
                    LuaDLL.lua_gettable(L, 3);
                    int item = LuaDLL.lua_tointeger(L, -1);
                    LuaDLL.lua_pop(L, 1);
                    arg2.Add(item);
                }
                // Calls the exact variant with the same three arguments, then returns 0.
                NGUIText.PrintExactCharacterPositions(arg0, arg1, arg2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ReplaceLink(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                string arg2 = default(string);
                arg2 = LuaDLL.lua_tostring(L, 3);
                // The text and the index are both ref. The results are the bool, the text after
                // the call and the index after the call, so Lua should take its updated string and
                // position from results 2 and 3.
                bool o = NGUIText.ReplaceLink(ref arg0, ref arg1, arg2);
                LuaDLL.lua_pushboolean(L, o);
                LuaDLL.lua_pushstring(L, arg0);
                LuaDLL.lua_pushinteger(L, arg1);
                return 3;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int InsertHyperlink(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                int arg1 = default(int);
                arg1 = LuaDLL.lua_tointeger(L, 2);
                string arg2 = default(string);
                arg2 = LuaDLL.lua_tostring(L, 3);
                string arg3 = default(string);
                arg3 = LuaDLL.lua_tostring(L, 4);
                // Four slots: the text, the index, then two strings. The results follow
                // ReplaceLink's shape: the bool, the updated text and the updated index.
                bool o = NGUIText.InsertHyperlink(ref arg0, ref arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o);
                LuaDLL.lua_pushstring(L, arg0);
                LuaDLL.lua_pushinteger(L, arg1);
                return 3;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
        public static int ReplaceLinks(System.IntPtr L)
        {
            try
            {
                string arg0 = default(string);
                arg0 = LuaDLL.lua_tostring(L, 1);
                // The string is passed by ref, and only its value after the call comes back, as a
                // single result.
                NGUIText.ReplaceLinks(ref arg0);
                LuaDLL.lua_pushstring(L, arg0);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        
        /// <summary>
        /// Called with the same Lua state once per setup phase. Each case runs one step, and a
        /// value not listed does nothing, because the switch has no default branch.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                {
                    // SetMtLink starts from GetClassTable for NGUIText, and Register is what
                    // passes the new table to RegisterClassTable. So this phase is handled before
                    // LUA_SET_MTLINK.
                    Register(L);
                    break;
                }
                case LuaInitializeType.LUA_SET_MTLINK:
                {
                    SetMtLink(L);
                    break;
                }
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                {
                    // Adds NGUIText to the string-to-type mapper. SetMtLink checks the same mapper
                    // with IsValidTypeShortName before setting a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(NGUIText));
                    break;
                }
            }
        }
        
        /// <summary>
        /// Fills one new Lua table with every callback under its script-visible name, then passes
        /// it to RegisterClassTable.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // SetMtLink passes the same name before its own stack work.
            LuaDLL.setCurrentMtName("NGUIText_");
            // The new table is at -1. After each pushcfunction it sits at -2, which is why every
            // wlua_setcfuncfield targets -2. This holds only while that call pops the function it
            // stores, as lua_setfield does.
            LuaDLL.lua_newtable(L);
            // The string key is the name scripts call. Renaming a C# method leaves the key
            // unchanged, while editing a string here changes what Lua code must use.
            LuaDLL.lua_pushcfunction(L, get_bitmapFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bitmapFont");
            LuaDLL.lua_pushcfunction(L, set_bitmapFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_bitmapFont");
            LuaDLL.lua_pushcfunction(L, get_dynamicFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dynamicFont");
            LuaDLL.lua_pushcfunction(L, set_dynamicFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_dynamicFont");
            LuaDLL.lua_pushcfunction(L, get_glyph);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_glyph");
            LuaDLL.lua_pushcfunction(L, set_glyph);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_glyph");
            LuaDLL.lua_pushcfunction(L, get_fontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fontSize");
            LuaDLL.lua_pushcfunction(L, set_fontSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fontSize");
            LuaDLL.lua_pushcfunction(L, get_fontScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fontScale");
            LuaDLL.lua_pushcfunction(L, set_fontScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fontScale");
            LuaDLL.lua_pushcfunction(L, get_pixelDensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelDensity");
            LuaDLL.lua_pushcfunction(L, set_pixelDensity);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelDensity");
            LuaDLL.lua_pushcfunction(L, get_fontStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fontStyle");
            LuaDLL.lua_pushcfunction(L, set_fontStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fontStyle");
            LuaDLL.lua_pushcfunction(L, get_alignment);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_alignment");
            LuaDLL.lua_pushcfunction(L, set_alignment);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_alignment");
            LuaDLL.lua_pushcfunction(L, get_tint);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_tint");
            LuaDLL.lua_pushcfunction(L, set_tint);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_tint");
            LuaDLL.lua_pushcfunction(L, get_rectWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rectWidth");
            LuaDLL.lua_pushcfunction(L, set_rectWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rectWidth");
            LuaDLL.lua_pushcfunction(L, get_rectHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rectHeight");
            LuaDLL.lua_pushcfunction(L, set_rectHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rectHeight");
            LuaDLL.lua_pushcfunction(L, get_regionWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_regionWidth");
            LuaDLL.lua_pushcfunction(L, set_regionWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_regionWidth");
            LuaDLL.lua_pushcfunction(L, get_regionHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_regionHeight");
            LuaDLL.lua_pushcfunction(L, set_regionHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_regionHeight");
            LuaDLL.lua_pushcfunction(L, get_maxLines);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxLines");
            LuaDLL.lua_pushcfunction(L, set_maxLines);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxLines");
            LuaDLL.lua_pushcfunction(L, get_gradient);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_gradient");
            LuaDLL.lua_pushcfunction(L, set_gradient);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_gradient");
            LuaDLL.lua_pushcfunction(L, get_gradientBottom);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_gradientBottom");
            LuaDLL.lua_pushcfunction(L, set_gradientBottom);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_gradientBottom");
            LuaDLL.lua_pushcfunction(L, get_gradientTop);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_gradientTop");
            LuaDLL.lua_pushcfunction(L, set_gradientTop);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_gradientTop");
            LuaDLL.lua_pushcfunction(L, get_encoding);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_encoding");
            LuaDLL.lua_pushcfunction(L, set_encoding);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_encoding");
            LuaDLL.lua_pushcfunction(L, get_spacingX);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_spacingX");
            LuaDLL.lua_pushcfunction(L, set_spacingX);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_spacingX");
            LuaDLL.lua_pushcfunction(L, get_spacingY);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_spacingY");
            LuaDLL.lua_pushcfunction(L, set_spacingY);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_spacingY");
            LuaDLL.lua_pushcfunction(L, get_premultiply);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_premultiply");
            LuaDLL.lua_pushcfunction(L, set_premultiply);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_premultiply");
            LuaDLL.lua_pushcfunction(L, get_symbolStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_symbolStyle");
            LuaDLL.lua_pushcfunction(L, set_symbolStyle);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_symbolStyle");
            LuaDLL.lua_pushcfunction(L, get_finalSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_finalSize");
            LuaDLL.lua_pushcfunction(L, set_finalSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_finalSize");
            LuaDLL.lua_pushcfunction(L, get_finalSpacingX);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_finalSpacingX");
            LuaDLL.lua_pushcfunction(L, set_finalSpacingX);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_finalSpacingX");
            LuaDLL.lua_pushcfunction(L, get_finalLineHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_finalLineHeight");
            LuaDLL.lua_pushcfunction(L, set_finalLineHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_finalLineHeight");
            LuaDLL.lua_pushcfunction(L, get_baseline);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_baseline");
            LuaDLL.lua_pushcfunction(L, set_baseline);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_baseline");
            LuaDLL.lua_pushcfunction(L, get_useSymbols);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useSymbols");
            LuaDLL.lua_pushcfunction(L, set_useSymbols);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useSymbols");
            // Both Update overloads are registered, under Update and Update_2.
            LuaDLL.lua_pushcfunction(L, Update);
            LuaDLL.wlua_setcfuncfield(L, -2, "Update");
            LuaDLL.lua_pushcfunction(L, Update_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Update_2");
            LuaDLL.lua_pushcfunction(L, Prepare);
            LuaDLL.wlua_setcfuncfield(L, -2, "Prepare");
            LuaDLL.lua_pushcfunction(L, GetSymbol);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetSymbol");
            LuaDLL.lua_pushcfunction(L, GetGlyphWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlyphWidth");
            LuaDLL.lua_pushcfunction(L, GetGlyph);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetGlyph");
            LuaDLL.lua_pushcfunction(L, ParseAlpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParseAlpha");
            LuaDLL.lua_pushcfunction(L, ParseColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParseColor");
            LuaDLL.lua_pushcfunction(L, ParseColor24);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParseColor24");
            LuaDLL.lua_pushcfunction(L, ParseColor32);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParseColor32");
            LuaDLL.lua_pushcfunction(L, EncodeColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "EncodeColor");
            LuaDLL.lua_pushcfunction(L, EncodeColor_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "EncodeColor_2");
            LuaDLL.lua_pushcfunction(L, EncodeAlpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "EncodeAlpha");
            LuaDLL.lua_pushcfunction(L, EncodeColor24);
            LuaDLL.wlua_setcfuncfield(L, -2, "EncodeColor24");
            LuaDLL.lua_pushcfunction(L, EncodeColor32);
            LuaDLL.wlua_setcfuncfield(L, -2, "EncodeColor32");
            LuaDLL.lua_pushcfunction(L, ParseSymbol);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParseSymbol");
            LuaDLL.lua_pushcfunction(L, IsHex);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsHex");
            // ParseSymbol_2 sits next to ParseSymbol in the table, so scripts choose between the
            // one-index form and the ten-argument form.
            LuaDLL.lua_pushcfunction(L, ParseSymbol_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParseSymbol_2");
            LuaDLL.lua_pushcfunction(L, StripSymbols);
            LuaDLL.wlua_setcfuncfield(L, -2, "StripSymbols");
            LuaDLL.lua_pushcfunction(L, GetExactCharacterIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetExactCharacterIndex");
            LuaDLL.lua_pushcfunction(L, GetApproximateCharacterIndex);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetApproximateCharacterIndex");
            LuaDLL.lua_pushcfunction(L, EndLine);
            LuaDLL.wlua_setcfuncfield(L, -2, "EndLine");
            LuaDLL.lua_pushcfunction(L, CalculatePrintedSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculatePrintedSize");
            LuaDLL.lua_pushcfunction(L, CalculateOffsetToFit);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateOffsetToFit");
            LuaDLL.lua_pushcfunction(L, GetEndOfLineThatFits);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetEndOfLineThatFits");
            LuaDLL.lua_pushcfunction(L, WrapText);
            LuaDLL.wlua_setcfuncfield(L, -2, "WrapText");
            LuaDLL.lua_pushcfunction(L, WrapText_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "WrapText_2");
            LuaDLL.lua_pushcfunction(L, PrintApproximateCharacterPositions);
            LuaDLL.wlua_setcfuncfield(L, -2, "PrintApproximateCharacterPositions");
            LuaDLL.lua_pushcfunction(L, PrintExactCharacterPositions);
            LuaDLL.wlua_setcfuncfield(L, -2, "PrintExactCharacterPositions");
            LuaDLL.lua_pushcfunction(L, ReplaceLink);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReplaceLink");
            LuaDLL.lua_pushcfunction(L, InsertHyperlink);
            LuaDLL.wlua_setcfuncfield(L, -2, "InsertHyperlink");
            LuaDLL.lua_pushcfunction(L, ReplaceLinks);
            LuaDLL.wlua_setcfuncfield(L, -2, "ReplaceLinks");
            // RegisterClassTable receives the table while it is on top. The pop that follows
            // removes it, so the stack ends at the height Register found it.
            LuaStatic.RegisterClassTable(L, typeof(NGUIText));
            LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Attaches metatables and publishes the module. Every step addresses the stack relative to
        /// its top, so the order of pushes and pops here must be kept.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("NGUIText_");
            // GetClassTable is expected to push the class table; the later pop count relies on it.
            LuaStatic.GetClassTable(L, typeof(NGUIText));
            // When GetClassMetatable returns true, the metatable sits above the class table, and
            // lua_setmetatable(-2) pops it and attaches it to the class table. The pop count below
            // assumes nothing is left pushed when it returns false.
            if (LuaStatic.GetClassMetatable(L, typeof(NGUIText)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // Creates a second table, T1, which becomes the module value. It gets a name field of
            // "NGUIText" and a __gc entry that points at GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "NGUIText");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // T3, a third table, becomes T1's metatable after createcstable has been called with
            // it.
            LuaDLL.lua_newtable(L);
            // The stack is now class table, T1, T3, createcstable. Each pushvalue(-4) reaches past
            // the copies already pushed, so the three copies are the class table, T1 and T3, in
            // that order.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // pcall with 3 arguments and 0 results removes the function and its arguments, leaving
            // class table, T1, T3.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops T3 and sets it as T1's metatable, leaving class table, T1.
            LuaDLL.lua_setmetatable(L, -2);
            // package and then package.loaded are pushed, so pushvalue(-3) below reaches T1 past
            // both.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // package.loaded.NGUIText = T1, so require("NGUIText") returns T1 without running a
            // loader.
            LuaDLL.lua_setfield(L, -2, "NGUIText");
            // The global NGUIText is set only when the mapper accepts the short name; otherwise
            // scripts reach the table only through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("NGUIText"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "NGUIText");
            }
            // One more copy of T1 goes on top for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(NGUIText));
            // The 5 pops cover the class table, T1, package, loaded and the T1 copy. That balances
            // the stack only if RegisterUserdataMetatable leaves its height unchanged.
            LuaDLL.lua_pop(L, 5);
        }
        
        /// <summary>
        /// Holds the same Dictionary instance as LuaStatic.objs, captured when this type is
        /// initialised. readonly stops the field from being pointed elsewhere, but the dictionary's
        /// contents can still change.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;
    }
}
