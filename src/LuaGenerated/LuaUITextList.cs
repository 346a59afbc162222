/*
 * Exposes a UITextList component's fields and its Clear and Add methods to Lua as static C
 * callbacks. Each callback takes the component from Lua stack slot 1 and stops with a traceback
 * and a Lua error when it is missing. It then reads or writes one member, using slot 2 where a
 * value is needed, and turns any .NET exception into a Lua error. Initialize drives three phases.
 * Register builds and stores the callback table, SetMtLink fetches it back and publishes the
 * script-facing UITextList table, and the type-name phase records the type with the string-to-type
 * mapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
    public class LuaUITextList
    {
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, captured when the type is
        /// initialized. Readonly stops reassignment of the field, not changes to the shared
        /// dictionary.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public LuaUITextList() { }

        /// <summary>
        /// The attribute marks the method as a native callback, which ahead-of-time builds need for
        /// delegates handed to native Lua code.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_textLabel(IntPtr L)
        {
            try
            {
                // The "as" cast yields null both for a missing argument and for an object of
                // another type, so both cases take the "nullobj call" path.
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    // This return is reached only if lua_error hands control back.
                    return 1;
                }

                // A null label goes through AddGameObject2Lua as null rather than skipping the
                // push, so the getter always leaves exactly one value for its return count of 1.
                if (lcsobj0.textLabel == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, lcsobj0.textLabel);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_textLabel(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // A missing or nil second argument clears the reference, so Lua code can unassign
                // the label by passing nil.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // A direct cast, unlike "as", throws InvalidCastException when slot 2 holds a
                    // non-UILabel object. The catch below turns that into a Lua error.
                    lcsobj0.textLabel = (UILabel)Funcs.GetObj(L, 2);
                }
                else
                {
                    lcsobj0.textLabel = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_scrollBar(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (lcsobj0.scrollBar == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, lcsobj0.scrollBar);
                }

                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_scrollBar(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // As with the label setter, a value of the wrong type throws on the cast and
                    // is reported to Lua through wlua_error.
                    lcsobj0.scrollBar = (UIProgressBar)Funcs.GetObj(L, 2);
                }
                else
                {
                    lcsobj0.scrollBar = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_style(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The enum crosses to Lua as its underlying integer, so scripts compare style
                // against numbers, not names.
                LuaDLL.lua_pushinteger(L, (int)(lcsobj0.style));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_style(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The integer is cast straight to UITextList.Style without a range check, so a
                // number matching no Style member is stored as is.
                lcsobj0.style = (UITextList.Style)(LuaDLL.lua_tointeger(L, 2));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_paragraphHistory(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                LuaDLL.lua_pushinteger(L, (int)(lcsobj0.paragraphHistory));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_paragraphHistory(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // The value arrives as a Lua integer and is narrowed to int by the cast.
                lcsobj0.paragraphHistory = (int)(LuaDLL.lua_tointeger(L, 2));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_scrollValue(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Widening float to double is exact, so Lua sees the stored value unchanged.
                LuaDLL.lua_pushnumber(L, (double)(lcsobj0.scrollValue));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_scrollValue(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Lua numbers are doubles and are narrowed to float here. For example, 0.1 is
                // stored as the nearest float, roughly 0.100000001.
                lcsobj0.scrollValue = (float)(LuaDLL.lua_tonumber(L, 2));
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isValid(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // isValid is read-only from Lua, so no matching setter exists.
                LuaDLL.lua_pushboolean(L, lcsobj0.isValid);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Clear(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                lcsobj0.Clear();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Add(IntPtr L)
        {
            try
            {
                UITextList lcsobj0 = Funcs.GetObj(L, 1) as UITextList;

                if (lcsobj0 == null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                string newEntry;
                // The entry is read as a string from slot 2 with no nil check of its own. Whatever
                // lua_tostring returns is passed to Add unchanged.
                newEntry = LuaDLL.lua_tostring(L, 2);

                lcsobj0.Add(newEntry);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }



        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Each phase value triggers one step. A value outside these three cases does nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // This phase touches no Lua state and only registers the type with the mapper.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UITextList));
                    break;
            }
        }

        /// <summary>
        /// Pushes a fresh table, fills it with 13 callbacks under their C# names, registers it as
        /// the UITextList class table, then pops it so the stack ends as it began.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // The metatable name is set before the fields are added, presumably so
            // wlua_setcfuncfield can associate each function with "UITextList_".
            LuaDLL.setCurrentMtName("UITextList_");
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushcfunction(L, get_textLabel);
            // Index -2 is the new table, because the function just pushed sits at -1.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_textLabel");
            LuaDLL.lua_pushcfunction(L, set_textLabel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_textLabel");
            LuaDLL.lua_pushcfunction(L, get_scrollBar);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_scrollBar");
            LuaDLL.lua_pushcfunction(L, set_scrollBar);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_scrollBar");
            LuaDLL.lua_pushcfunction(L, get_style);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_style");
            LuaDLL.lua_pushcfunction(L, set_style);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_style");
            LuaDLL.lua_pushcfunction(L, get_paragraphHistory);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_paragraphHistory");
            LuaDLL.lua_pushcfunction(L, set_paragraphHistory);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_paragraphHistory");
            LuaDLL.lua_pushcfunction(L, get_scrollValue);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_scrollValue");
            LuaDLL.lua_pushcfunction(L, set_scrollValue);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_scrollValue");
            LuaDLL.lua_pushcfunction(L, get_isValid);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isValid");
            LuaDLL.lua_pushcfunction(L, Clear);
            LuaDLL.wlua_setcfuncfield(L, -2, "Clear");
            LuaDLL.lua_pushcfunction(L, Add);
            LuaDLL.wlua_setcfuncfield(L, -2, "Add");
            // SetMtLink reads this table back through GetClassTable, so Register should run before
            // it.
            LuaStatic.RegisterClassTable(L, typeof(UITextList));
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UITextList_");
            // After this call the class table is on top of the stack. When a class metatable is
            // found, it is pushed and set on that class table, leaving the class table at the top
            // again.
            LuaStatic.GetClassTable(L, typeof(UITextList));
            if (LuaStatic.GetClassMetatable(L, typeof(UITextList)))
                LuaDLL.lua_setmetatable(L, -2);

            // This new table becomes the script-facing UITextList table. It carries a name field
            // and a __gc handler that routes collection to LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_pushstring(L, "UITextList");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // The stack is now class table, script table, then this empty table, which will become
            // the script table's metatable.
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the next of the three tables, because every push shifts
            // the target one slot deeper. createcstable is called with the class table, script
            // table and metatable, in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // pcall has removed the function and its arguments, so -2 is the script table, and
            // this sets the third table as its metatable.
            LuaDLL.lua_setmetatable(L, -2);

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is the script table, now beneath package and package.loaded, so
            // require("UITextList") yields it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UITextList");

            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UITextList"))
            {
                // The global is set only when the mapper accepts the short name, so Lua code may
                // need require rather than a global in other cases.
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UITextList");
            }

            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UITextList));
            // Five pops expect the class table, script table, package, loaded and the extra copy
            // to remain after RegisterUserdataMetatable, so this count must change if that stack
            // layout changes.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
