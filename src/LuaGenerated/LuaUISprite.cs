/*
 * Exposes a Unity UISprite to Lua through static callbacks that native Lua code can call to read
 * and write the sprite's properties and invoke two of its methods. Each callback takes the sprite
 * as Lua argument 1 and, for setters, the new value as argument 2. It resolves the sprite through
 * Funcs.GetObj and pushes any result back onto the Lua stack. Register collects these callbacks
 * into a table and hands it to LuaStatic as the UISprite class table. SetMtLink later fetches that
 * table, builds a metatable carrying a name and a __gc hook, and publishes it through
 * package.loaded and, when the type mapper allows, a global. Initialize picks which of these steps
 * runs for a given setup phase.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

namespace LuaGenerated
{
    /// <summary>
    /// Has no instance state; every member is static, and Lua reaches the sprite's members through
    /// entries named get_X and set_X that mirror UISprite member names.
    /// </summary>
    public class LuaUISprite
    {
        /// <summary>
        /// Holds the dictionary instance that LuaStatic.objs referred to when this class was
        /// initialised, keyed by long.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        /// <summary>
        /// The attribute lets the method be handed to native Lua as a lua_CFunction pointer; the
        /// int it returns is the number of values left on the Lua stack as results, which is why
        /// getters return 1 and setters return 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_material(IntPtr L)
        {
            // Managed exceptions must not unwind into native Lua frames, so the whole body is
            // wrapped and the catch converts any exception into a Lua error.
            try
            {
                // The as-cast gives null both when GetObj finds nothing and when the object is
                // some other type, so both cases take the error branch.
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                // UISprite is a Unity object, so this == null test is also true for a component
                // that has been destroyed but is still referenced.
                if (self == null)
                {
                    // Builds a traceback carrying the message and raises it as a Lua error, so
                    // calling a getter on a missing or wrong receiver fails in Lua rather than
                    // returning a value.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                else if (self.material == null)
                {
                    // Passes an explicit null instead of self.material, because Unity's == null is
                    // also true for a destroyed material; Lua then receives plain null rather than
                    // a dead object reference.
                    LuaStatic.AddGameObject2Lua(L, null);
                    return 1;
                }
                // Pushes exactly one value, matching the single result this getter reports.
                LuaStatic.AddGameObject2Lua(L, self.material);
                return 1;
            }
            catch (Exception e)
            {
                // The value wlua_error returns becomes the callback's result count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_atlas(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                else if (self.atlas == null)
                {
                    // Same normalisation as for the material: an atlas that compares equal to null
                    // is handed to Lua as an explicit null.
                    LuaStatic.AddGameObject2Lua(L, null);
                    return 1;
                }
                // Returns the live atlas object, so Lua code can pass it straight back to
                // set_atlas.
                LuaStatic.AddGameObject2Lua(L, self.atlas);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_atlas(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A missing or nil argument 2 clears the atlas. Any other value goes through
                // GetObj and a hard cast to UIAtlas: an object of another type throws
                // InvalidCastException, which the catch reports to Lua, while a value GetObj
                // resolves to null leaves the atlas null.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                    self.atlas = (UIAtlas) Funcs.GetObj(L, 2);
                else
                    self.atlas = null;

                // Setters push nothing, so they report zero results.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_spriteName(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reads the sprite's current name each call; nothing is cached on the Lua side.
                LuaDLL.lua_pushstring(L, self.spriteName);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_spriteName(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Argument 2 is converted with lua_tostring and assigned without a type check, so
                // whatever that conversion yields for a non-string value becomes the new name.
                self.spriteName = LuaDLL.lua_tostring(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isValid(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // isValid is evaluated by UISprite at the moment of the call and pushed as a Lua
                // boolean.
                LuaDLL.lua_pushboolean(L, self.isValid);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_border(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // border is a Vector4; WriteVector4ToLua decides how its four components are laid
                // out in Lua.
                LuaStatic.WriteVector4ToLua(L, self.border);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pixelSize(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // pixelSize is a float pushed as a Lua number; a value such as 0.5 widens to the
                // double 0.5 with no loss.
                LuaDLL.lua_pushnumber(L, self.pixelSize);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_minWidth(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // minWidth is pushed with lua_pushinteger so it stays integral on the Lua side.
                LuaDLL.lua_pushinteger(L, self.minWidth);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_minHeight(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushed the same way as minWidth.
                LuaDLL.lua_pushinteger(L, self.minHeight);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_drawingDimensions(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // drawingDimensions is read fresh from the sprite on every call, so Lua sees the
                // value for the sprite's current size and settings.
                LuaStatic.WriteVector4ToLua(L, self.drawingDimensions);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_premultipliedAlpha(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushed as a Lua boolean, read from the sprite each call.
                LuaDLL.lua_pushboolean(L, self.premultipliedAlpha);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isCustomUV(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reads the flag that set_isCustomUV below writes.
                LuaDLL.lua_pushboolean(L, self.isCustomUV);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_isCustomUV(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness, where only nil and false are false.
                // Passing 0 therefore turns custom UVs on, and omitting argument 2 turns them off.
                self.isCustomUV = LuaDLL.lua_toboolean(L, 2) ? true : false;

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_customUScale(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // customUScale is a float widened to a Lua number.
                LuaDLL.lua_pushnumber(L, self.customUScale);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_customUScale(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber yields a double that is narrowed to float with no type check first;
                // for example 0.1 is stored as the nearest float, about 0.100000001, so reading it
                // back through the getter gives that value, not exactly 0.1.
                self.customUScale = (float) LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_customVScale(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reads the value that set_customVScale below writes.
                LuaDLL.lua_pushnumber(L, self.customVScale);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_customVScale(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same double-to-float narrowing as set_customUScale, with no check that argument
                // 2 is a number.
                self.customVScale = (float) LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_customUOffset(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reads the value that set_customUOffset below writes.
                LuaDLL.lua_pushnumber(L, self.customUOffset);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_customUOffset(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Narrowed from double to float, as in the scale setters.
                self.customUOffset = (float) LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_customVOffset(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reads the value that set_customVOffset below writes.
                LuaDLL.lua_pushnumber(L, self.customVOffset);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_customVOffset(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Narrowed from double to float, as in the scale setters.
                self.customVOffset = (float) LuaDLL.lua_tonumber(L, 2);

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetAtlasSprite(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Asks the sprite itself for its sprite data; a null result is handed to Lua as an
                // explicit null, as in the object getters above.
                UISpriteData _UISpriteData = self.GetAtlasSprite();
                if (_UISpriteData == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                    return 1;
                }
                // The UISpriteData object itself is returned, so Lua sees the same instance the
                // sprite uses.
                LuaStatic.AddGameObject2Lua(L, _UISpriteData);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int MakePixelPerfect(IntPtr L)
        {
            try
            {
                UISprite self = Funcs.GetObj(L, 1) as UISprite;
                if (self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Only argument 1 is read; any further Lua arguments are ignored, and no result is
                // pushed.
                self.MakePixelPerfect();

                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        /// <summary>
        /// Runs one setup step per call, chosen by initializeType, and does nothing for any other
        /// value. SetMtLink fetches the class table that Register stores through
        /// RegisterClassTable, so the LUA_REGISTER phase has to run for this class before
        /// LUA_SET_MTLINK.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    LuaUISprite.Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    LuaUISprite.SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records UISprite with the shared type mapper that SetMtLink later queries
                    // when deciding whether to publish a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UISprite));
                    break;
            }
        }
        public static void Register(IntPtr L)
        {
            // Sets the metatable name the following LuaDLL calls work under; SetMtLink sets the
            // same name before its own calls.
            LuaDLL.setCurrentMtName("UISprite_");
            // The new table at the top of the stack collects the callbacks. Each pair below pushes
            // a function and stores it in that table, at index -2, under the name Lua code uses to
            // call it.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_material);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_material");
            LuaDLL.lua_pushcfunction(L, get_atlas);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_atlas");
            LuaDLL.lua_pushcfunction(L, set_atlas);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_atlas");
            LuaDLL.lua_pushcfunction(L, get_spriteName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_spriteName");
            LuaDLL.lua_pushcfunction(L, set_spriteName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_spriteName");
            LuaDLL.lua_pushcfunction(L, get_isValid);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isValid");
            LuaDLL.lua_pushcfunction(L, get_border);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_border");
            LuaDLL.lua_pushcfunction(L, get_pixelSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelSize");
            LuaDLL.lua_pushcfunction(L, get_minWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_minWidth");
            LuaDLL.lua_pushcfunction(L, get_minHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_minHeight");
            LuaDLL.lua_pushcfunction(L, get_drawingDimensions);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_drawingDimensions");
            LuaDLL.lua_pushcfunction(L, get_premultipliedAlpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_premultipliedAlpha");
            LuaDLL.lua_pushcfunction(L, get_isCustomUV);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isCustomUV");
            LuaDLL.lua_pushcfunction(L, set_isCustomUV);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isCustomUV");
            LuaDLL.lua_pushcfunction(L, get_customUScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_customUScale");
            LuaDLL.lua_pushcfunction(L, set_customUScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_customUScale");
            LuaDLL.lua_pushcfunction(L, get_customVScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_customVScale");
            LuaDLL.lua_pushcfunction(L, set_customVScale);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_customVScale");
            LuaDLL.lua_pushcfunction(L, get_customUOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_customUOffset");
            LuaDLL.lua_pushcfunction(L, set_customUOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_customUOffset");
            LuaDLL.lua_pushcfunction(L, get_customVOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_customVOffset");
            LuaDLL.lua_pushcfunction(L, set_customVOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_customVOffset");
            LuaDLL.lua_pushcfunction(L, GetAtlasSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetAtlasSprite");
            LuaDLL.lua_pushcfunction(L, MakePixelPerfect);
            LuaDLL.wlua_setcfuncfield(L, -2, "MakePixelPerfect");
            // The filled table is still on top of the stack here and is handed to LuaStatic as the
            // UISprite class table, which SetMtLink later retrieves with GetClassTable.
            LuaStatic.RegisterClassTable(L, typeof(UISprite));
            // Pops the table, leaving the stack as it was on entry.
            LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UISprite_");
            // Stack now holds the class table.
            LuaStatic.GetClassTable(L, typeof(UISprite));
            // When GetClassMetatable reports true, the metatable it pushed is attached to the
            // class table and popped, leaving the class table on top again.
            if (LuaStatic.GetClassMetatable(L, typeof(UISprite)))
                LuaDLL.lua_setmetatable(L, -2);
            // A new table M gets a name field and a __gc entry, so GameObjectGC runs when Lua
            // collects a userdata that uses M.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UISprite");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Stack is now: class table, M, new table T.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue of -4 reaches past the values just pushed, so the three copies are
            // the class table, M and T, in that order, as createcstable's arguments.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Three arguments and no results: the call removes the function and its arguments,
            // leaving class table, M, T.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // T becomes the metatable of M and is popped, leaving class table and M.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // With package and loaded pushed, -3 is M, so package.loaded.UISprite is set to M and
            // require of that name returns it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UISprite");
            // M is published as the global UISprite only when the type mapper accepts that short
            // name; setglobal consumes the copy pushed for it.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UISprite"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UISprite");
            }
            // Pushes another copy of M, which RegisterUserdataMetatable records as the metatable
            // for UISprite userdata.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UISprite));
            // Pops the five values the steps above leave: class table, M, package, loaded and the
            // last copy of M.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
