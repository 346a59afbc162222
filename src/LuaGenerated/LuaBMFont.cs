/*
 * Exposes BMFont instances to Lua. Each static callback follows the Lua C-function convention: it
 * reads its arguments from the stack of L, with the BMFont receiver at index 1, and returns how
 * many results it pushed. Initialize runs in phases. Register fills a table with these callbacks
 * and passes it to RegisterClassTable. SetMtLink builds a second table with a name and a __gc
 * handler, wires it up through the Lua global createcstable, and publishes it in package.loaded
 * and optionally as the global BMFont. Every callback turns a missing receiver into a Lua error
 * and routes .NET exceptions through wlua_error.
 */
namespace LuaGenerated
{
    /// <summary>
    /// All members are static and act on whichever lua_State L points to. The only shared state is
    /// the cached delegates and the objs alias below.
    /// </summary>
    public class LuaBMFont
    {
        /// <summary>
        /// Pushes the receiver's isValid flag as a Lua boolean; returning 1 tells Lua that one
        /// result is on the stack.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isValid(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                // The as-cast yields null both when GetObj finds nothing and when it finds an
                // object of another type, so both cases are reported through traceback and
                // lua_error.
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, self.isValid);

                return 1;
            }
            catch (System.Exception e)
            {
                // Any .NET exception raised by GetObj or the property is handed to wlua_error, and
                // its return value becomes the callback's result instead of the exception
                // unwinding into the native Lua caller.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes charSize as a Lua integer, with the same receiver check and exception routing as
        /// get_isValid.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_charSize(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.charSize);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Lua setters get the receiver at index 1 and the new value at index 2. The method returns
        /// 0 because it pushes nothing.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_charSize(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // The value is not type-checked. Under standard lua_tointeger rules a nil or
                // non-numeric argument reads as 0, so calling the setter without a value stores 0.
                self.charSize = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes baseOffset as a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_baseOffset(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.baseOffset);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores the integer at index 2 into baseOffset; a missing value reads as 0, as in
        /// set_charSize.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_baseOffset(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.baseOffset = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes texWidth as a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_texWidth(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.texWidth);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores the integer at index 2 into texWidth and pushes no result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_texWidth(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.texWidth = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes texHeight as a Lua integer.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_texHeight(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.texHeight);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores the integer at index 2 into texHeight and pushes no result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_texHeight(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.texHeight = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// glyphCount is read-only from Lua, because Register installs no set_glyphCount.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_glyphCount(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, self.glyphCount);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes spriteName through lua_pushstring as the single result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_spriteName(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushstring(L, self.spriteName);

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Stores the string form of the value at index 2 into spriteName and returns 0 results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_spriteName(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.spriteName = LuaInterface.LuaDLL.lua_tostring(L, 2);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Copies the glyphs collection into a fresh Lua table and returns that table. Later
        /// changes to the C# collection do not show up in an array that Lua already holds.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_glyphs(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // The counter supplies 1-based keys so the table reads as a Lua sequence; three
                // glyphs get keys 1, 2 and 3.
                int counter = 0;
                // The new table stays directly under the per-item pushes. Each iteration adds a
                // value and a key, and settable consumes both, so when the loop ends the table is
                // back on top and is the one result.
                LuaInterface.LuaDLL.lua_newtable(L);
                 
                // If glyphs is null, foreach throws NullReferenceException, which the catch below
                // passes to wlua_error.
                foreach (BMGlyph item in  self.glyphs)
                {
                    // Both branches call the same helper; the null branch just passes null
                    // explicitly.
                    if (item==null)
                    {
                       LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, item);
                    }
                    counter++;
                    // Stack after this push: table, value, key. lua_insert(-2) swaps the last two
                    // into table, key, value, which is the layout lua_settable(-3) needs to do
                    // table[key] = value and pop both.
                    LuaInterface.LuaDLL.lua_pushnumber(L, counter);
                    LuaInterface.LuaDLL.lua_insert(L, -2);
                    LuaInterface.LuaDLL.lua_settable(L, -3);
                }
                 
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Wrapper for the one-argument BMFont.GetGlyph. The integer at index 2 is the argument,
        /// and the returned glyph, or null, is pushed through AddGameObject2Lua as the single
        /// result.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetGlyph(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                System.Int32 arg0 = 0;

                arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                // The int overload is chosen statically because arg0 is declared System.Int32.
                var ret0 = self.GetGlyph(arg0);

                if (ret0 == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret0);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Exposes the two-argument GetGlyph overload under its own Lua name, because a Lua table
        /// field holds only one function and the plain GetGlyph name is already taken. Index 2 is
        /// the integer and index 3 the flag.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetGlyphEx(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                System.Int32 arg0 = 0;
                System.Boolean arg1 = false;

                arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                // Lua truthiness applies: only nil and false give false. An omitted third argument
                // therefore means false, while a Lua 0 means true.
                arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);

                var ret0 = self.GetGlyph(arg0, arg1);

                if (ret0==null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret0);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calls BMFont.Clear on the receiver and returns 0 results.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Clear(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                self.Clear();

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Forwards four integers from stack indexes 2 to 5, in that order, to BMFont.Trim. Each
        /// missing argument reads as 0, so Trim(font) from Lua becomes Trim(0, 0, 0, 0).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Trim(System.IntPtr L)
        {
            try
            {
                BMFont self = LuaInterface.Funcs.GetObj(L, 1) as BMFont;
                if (self == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                System.Int32 arg0 = 0;
                System.Int32 arg1 = 0;
                System.Int32 arg2 = 0;
                System.Int32 arg3 = 0;

                arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 2);

                arg1 = LuaInterface.LuaDLL.lua_tointeger(L, 3);

                arg2 = LuaInterface.LuaDLL.lua_tointeger(L, 4);

                arg3 = LuaInterface.LuaDLL.lua_tointeger(L, 5);

                self.Trim(arg0, arg1, arg2, arg3);

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Refers to the same dictionary object as LuaStatic.objs rather than a separate map keyed
        /// by long.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        /// <summary>
        /// Each delegate is created on first use in Register or SetMtLink and then reused. The
        /// static field keeps that one instance referenced for as long as the Lua side may call its
        /// function pointer.
        /// </summary>
        private static LuaInterface.lua_CFunction isValidGetter = null;
        private static LuaInterface.lua_CFunction charSizeGetter = null;
        private static LuaInterface.lua_CFunction charSizeSetter = null;
        private static LuaInterface.lua_CFunction baseOffsetGetter = null;
        private static LuaInterface.lua_CFunction baseOffsetSetter = null;
        private static LuaInterface.lua_CFunction texWidthGetter = null;
        private static LuaInterface.lua_CFunction texWidthSetter = null;
        private static LuaInterface.lua_CFunction texHeightGetter = null;
        private static LuaInterface.lua_CFunction texHeightSetter = null;
        private static LuaInterface.lua_CFunction glyphCountGetter = null;
        private static LuaInterface.lua_CFunction spriteNameGetter = null;
        private static LuaInterface.lua_CFunction spriteNameSetter = null;
        private static LuaInterface.lua_CFunction glyphsGetter = null;
        private static LuaInterface.lua_CFunction getGlyphFunction = null;
        private static LuaInterface.lua_CFunction getGlyphExFunction = null;
        private static LuaInterface.lua_CFunction clearFunction = null;
        private static LuaInterface.lua_CFunction trimFunction = null;
        private static LuaInterface.lua_CFunction gcFunction = null;

        /// <summary>
        /// Dispatches one setup phase per call; any other LuaInitializeType value does nothing.
        /// SetMtLink starts from the class table that GetClassTable returns for BMFont, the same
        /// type Register passed to RegisterClassTable.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records BMFont with LuaStringToTypeMapper; SetMtLink later asks the same
                    // mapper whether "BMFont" is a valid short name.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(BMFont));
                    break;
            }
        }

        /// <summary>
        /// Builds the table of callbacks under the Lua names used by scripts. Properties appear as
        /// get_ and set_ pairs; isValid, glyphCount and glyphs have getters only.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // Uses the same "BMFont_" name that SetMtLink sets.
            LuaInterface.LuaDLL.setCurrentMtName("BMFont_");

            // The table stays at -1 while each function is pushed above it, so wlua_setcfuncfield
            // always addresses it at -2.
            LuaInterface.LuaDLL.lua_newtable(L);

            // The conditional creates and caches the delegate only the first time; later calls
            // push the cached instance.
            LuaInterface.LuaDLL.lua_pushcfunction(L, isValidGetter == null ? (isValidGetter = new LuaInterface.lua_CFunction(get_isValid)) : isValidGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isValid");
            LuaInterface.LuaDLL.lua_pushcfunction(L, charSizeGetter == null ? (charSizeGetter = new LuaInterface.lua_CFunction(get_charSize)) : charSizeGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_charSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, charSizeSetter == null ? (charSizeSetter = new LuaInterface.lua_CFunction(set_charSize)) : charSizeSetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_charSize");
            LuaInterface.LuaDLL.lua_pushcfunction(L, baseOffsetGetter == null ? (baseOffsetGetter = new LuaInterface.lua_CFunction(get_baseOffset)) : baseOffsetGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_baseOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, baseOffsetSetter == null ? (baseOffsetSetter = new LuaInterface.lua_CFunction(set_baseOffset)) : baseOffsetSetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_baseOffset");
            LuaInterface.LuaDLL.lua_pushcfunction(L, texWidthGetter == null ? (texWidthGetter = new LuaInterface.lua_CFunction(get_texWidth)) : texWidthGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_texWidth");
            LuaInterface.LuaDLL.lua_pushcfunction(L, texWidthSetter == null ? (texWidthSetter = new LuaInterface.lua_CFunction(set_texWidth)) : texWidthSetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_texWidth");
            LuaInterface.LuaDLL.lua_pushcfunction(L, texHeightGetter == null ? (texHeightGetter = new LuaInterface.lua_CFunction(get_texHeight)) : texHeightGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_texHeight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, texHeightSetter == null ? (texHeightSetter = new LuaInterface.lua_CFunction(set_texHeight)) : texHeightSetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_texHeight");
            LuaInterface.LuaDLL.lua_pushcfunction(L, glyphCountGetter == null ? (glyphCountGetter = new LuaInterface.lua_CFunction(get_glyphCount)) : glyphCountGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_glyphCount");
            LuaInterface.LuaDLL.lua_pushcfunction(L, spriteNameGetter == null ? (spriteNameGetter = new LuaInterface.lua_CFunction(get_spriteName)) : spriteNameGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_spriteName");
            LuaInterface.LuaDLL.lua_pushcfunction(L, spriteNameSetter == null ? (spriteNameSetter = new LuaInterface.lua_CFunction(set_spriteName)) : spriteNameSetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_spriteName");
            LuaInterface.LuaDLL.lua_pushcfunction(L, glyphsGetter == null ? (glyphsGetter = new LuaInterface.lua_CFunction(get_glyphs)) : glyphsGetter);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_glyphs");
            LuaInterface.LuaDLL.lua_pushcfunction(L, getGlyphFunction == null ? (getGlyphFunction = new LuaInterface.lua_CFunction(GetGlyph)) : getGlyphFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetGlyph");
            LuaInterface.LuaDLL.lua_pushcfunction(L, getGlyphExFunction == null ? (getGlyphExFunction = new LuaInterface.lua_CFunction(GetGlyphEx)) : getGlyphExFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetGlyphEx");
            LuaInterface.LuaDLL.lua_pushcfunction(L, clearFunction == null ? (clearFunction = new LuaInterface.lua_CFunction(Clear)) : clearFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Clear");
            LuaInterface.LuaDLL.lua_pushcfunction(L, trimFunction == null ? (trimFunction = new LuaInterface.lua_CFunction(Trim)) : trimFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Trim");


            // Hands the filled table, still on top of the stack, to RegisterClassTable for the
            // BMFont type.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(BMFont));

            // This single pop balances the lua_newtable above.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links the class table to its metatable, then builds a second table with a name and a
        /// __gc handler. That table is passed to createcstable and published through
        /// package.loaded, optionally as the global BMFont, and through RegisterUserdataMetatable.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("BMFont_");

            // Call the class table fetched here C. The comments below trace the stack as C, then T
            // for the next new table, then U.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(BMFont));

            // When GetClassMetatable reports true, lua_setmetatable attaches the value on top to
            // the class table directly below it.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(BMFont)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }

            // T gets a name field set to "BMFont".
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "BMFont");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

            // T's __gc is LuaStatic.GameObjectGC, wrapped in a delegate that is cached like the
            // others.
            LuaInterface.LuaDLL.lua_pushcfunction(L, gcFunction == null ? (gcFunction = new LuaInterface.lua_CFunction(LuaInterface.LuaStatic.GameObjectGC)) : gcFunction);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Stack is now C, T, U, and createcstable is pushed above U.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each push shifts the stack, so three copies of -4 pick C, then T, then U. The call
            // is therefore createcstable(C, T, U).
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // The call asks for 0 results, so on success the function and its three arguments are
            // gone and the stack is back to C, T, U.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes U the metatable of T and pops U, leaving C, T.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            // Pushes package and then package.loaded, so -3 now points at T.
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Sets package.loaded.BMFont = T, so a Lua require("BMFont") returns T without
            // searching for a module.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "BMFont");
            // The global is created only when the mapper accepts "BMFont" as a short type name;
            // the stack layout is the same either way.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("BMFont"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "BMFont");
            }
            // Pushes another copy of T for RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(BMFont));

            // The five slots popped here are C, T, package, loaded and the extra copy of T pushed
            // just before RegisterUserdataMetatable.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
