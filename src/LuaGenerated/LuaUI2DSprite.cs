/*
 * Exposes UI2DSprite to Lua through static callbacks with the lua_CFunction signature. Each
 * callback takes its target from stack slot 1, then reads or writes one property or calls
 * MakePixelPerfect, and pushes any result. Initialize runs setup in phases chosen by the caller.
 * Register fills a table with the callbacks under names such as get_sprite2D and set_sprite2D and
 * hands it to RegisterClassTable. SetMtLink builds a second table named "UI2DSprite" with a __gc
 * handler, passes the class table, that table and a fresh metatable to the Lua global
 * createcstable, then publishes the named table in package.loaded and possibly as a global.
 */
using System;
using LuaInterface;

namespace LuaGenerated
{
    public class LuaUI2DSprite
    {
        /// <summary>
        /// Every callback here follows one pattern: a missing or wrong target raises a Lua error
        /// with a traceback, and any .NET exception is caught and turned into a Lua error by
        /// wlua_error. The int returned is the number of results left for Lua: 1 for getters, 0 for
        /// setters and MakePixelPerfect.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sprite2D(IntPtr L)
        {
            try
            {
                // The as-cast gives null both when slot 1 is nil and when it holds an object of
                // another type, so both cases land in the same error branch.
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    // The return after lua_error only takes effect if control comes back from it.
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The explicit null branch pushes a plain null, so a destroyed Unity object, which
                // compares equal to null through Unity's overloaded ==, reaches Lua the same way
                // as an unset sprite.
                if (obj.sprite2D == null) LuaStatic.AddGameObject2Lua(L, null);
                else LuaStatic.AddGameObject2Lua(L, obj.sprite2D);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sprite2D(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // A missing or nil second argument clears the sprite. Any other value is cast, and
                // a value that is not a Sprite throws InvalidCastException, which the catch
                // reports to Lua.
                if (!LuaDLL.lua_isnoneornil(L, 2)) { obj.sprite2D = (UnityEngine.Sprite)Funcs.GetObj(L, 2); }
                else { obj.sprite2D = null; }
                // Zero results, so the Lua call returns nothing.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_material(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.material == null) LuaStatic.AddGameObject2Lua(L, null);
                else LuaStatic.AddGameObject2Lua(L, obj.material);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_material(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Same clear-on-nil rule as set_sprite2D; a value that is not a Material fails the
                // cast and goes out through wlua_error.
                if (!LuaDLL.lua_isnoneornil(L, 2)) { obj.material = (UnityEngine.Material)Funcs.GetObj(L, 2); }
                else { obj.material = null; }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_shader(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.shader == null) LuaStatic.AddGameObject2Lua(L, null);
                else LuaStatic.AddGameObject2Lua(L, obj.shader);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_shader(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // A value that is not a Shader fails the cast here, and nil or a missing argument
                // clears the shader.
                if (!LuaDLL.lua_isnoneornil(L, 2)) { obj.shader = (UnityEngine.Shader)Funcs.GetObj(L, 2); }
                else { obj.shader = null; }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Read-only from Lua, because Register adds no set_mainTexture.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mainTexture(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.mainTexture == null) LuaStatic.AddGameObject2Lua(L, null);
                else LuaStatic.AddGameObject2Lua(L, obj.mainTexture);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Pushed as a Lua boolean; also read-only, since Register adds no matching setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_premultipliedAlpha(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushboolean(L, obj.premultipliedAlpha); return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The Vector4 is written to Lua by WriteVector4ToLua, and Register adds no setter for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_drawingDimensions(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteVector4ToLua(L, obj.drawingDimensions);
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
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaStatic.WriteVector4ToLua(L, obj.border);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_border(IntPtr L)
        {
            try
            {
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                var value = new UnityEngine.Vector4();
                // Argument 2 is read as a Vector4, and the whole value then replaces border in one
                // assignment.
                value = LuaStatic.ReadVector4FromLua(L, 2);
                obj.border = value;
                return 0;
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
                UI2DSprite obj = Funcs.GetObj(L, 1) as UI2DSprite;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Lua passes only the target, and no result is pushed back.
                obj.MakePixelPerfect();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }


        /// <summary>
        /// Holds a reference to the same dictionary as LuaStatic.objs, keyed by long, so every
        /// binding class that does this shares one instance.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Each phase value runs one setup step. A value other than these three does nothing,
        /// because the switch has no default.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER: Register(L); break;
                case LuaInitializeType.LUA_SET_MTLINK: SetMtLink(L); break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME: LuaStringToTypeMapper.Instance.AddClassType(typeof(UI2DSprite)); break;
            }
        }


        public static void Register(IntPtr L)
        {
            // The name set here applies to the calls that follow, until the next setCurrentMtName.
            LuaDLL.setCurrentMtName("UI2DSprite_");
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.get_sprite2D));
            // Each pair pushes a function, which leaves the new table at -2. It then stores the
            // function under the name that Lua code uses to call it.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sprite2D");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.set_sprite2D));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sprite2D");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.get_material));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_material");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.set_material));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_material");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.get_shader));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shader");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.set_shader));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_shader");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.get_mainTexture));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mainTexture");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.get_premultipliedAlpha));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_premultipliedAlpha");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.get_drawingDimensions));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_drawingDimensions");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.get_border));
            LuaDLL.wlua_setcfuncfield(L, -2, "get_border");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.set_border));
            LuaDLL.wlua_setcfuncfield(L, -2, "set_border");

            LuaDLL.lua_pushcfunction(L, new lua_CFunction(LuaUI2DSprite.MakePixelPerfect));
            LuaDLL.wlua_setcfuncfield(L, -2, "MakePixelPerfect");


            // The filled table goes to RegisterClassTable, and the pop then removes the table
            // pushed by lua_newtable.
            LuaStatic.RegisterClassTable(L, typeof(UI2DSprite));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            // Register gave its table to RegisterClassTable, and this step looks one up for the
            // same type through GetClassTable.
            LuaDLL.setCurrentMtName("UI2DSprite_");
            LuaStatic.GetClassTable(L, typeof(UI2DSprite));
            // The class table gets a metatable only when GetClassMetatable reports one. On false,
            // the lua_setmetatable call is skipped.
            if (LuaStatic.GetClassMetatable(L, typeof(UI2DSprite)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // The new table is what Lua code sees as UI2DSprite. It carries the type name and uses
            // GameObjectGC as its __gc handler.
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushstring(L, "UI2DSprite");
            LuaDLL.lua_setfield(L, -2, "name");

            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // The stack is now: class table, new table, empty table, createcstable. Each pushvalue
            // -4 copies one of the first three in order, so createcstable is called with (class
            // table, new table, empty table), and the pcall keeps no results.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // The empty table, as createcstable left it, becomes the metatable of the new table
            // and is popped.
            LuaDLL.lua_setmetatable(L, -2);

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Storing the table in package.loaded makes require("UI2DSprite") return it without
            // loading anything.
            LuaDLL.lua_setfield(L, -2, "UI2DSprite");
            // The global name is only set when the type mapper accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UI2DSprite"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UI2DSprite");
            }
            LuaDLL.lua_pushvalue(L, -3);
            // A copy of the new table is pushed for RegisterUserdataMetatable.
            LuaStatic.RegisterUserdataMetatable(L, typeof(UI2DSprite));
            // Pops the class table, the new table, package, package.loaded and that copy.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
