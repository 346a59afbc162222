/*
 * Exposes the fields and methods of a UIButtonColor component to Lua as static callbacks that take
 * a Lua state pointer. Each callback takes its target object from stack slot 1 and raises a Lua
 * error if that value is not a UIButtonColor. It then reads or writes one member and returns the
 * number of values it pushed: 1 for getters, 0 for setters and methods. Initialize runs one setup
 * phase per call: Register builds the table of callbacks, SetMtLink wires up metatables and
 * publishes the class under package.loaded and possibly as a global, and the name phase records
 * the type for lookup by name. Managed exceptions are turned into Lua errors by LuaDLL.wlua_error
 * instead of crossing the native boundary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
    /// <summary>
    /// Holds only static members, so there is no per-instance state; every callback works entirely
    /// through the Lua stack of the state it receives.
    /// </summary>
    public class LuaUIButtonColor
    {

        /// <summary>
        /// The attribute marks the method so that ahead-of-time compiled builds can hand it to
        /// native Lua as a function pointer; every callback below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_state(IntPtr L)
        {
            // Every exception, including failed casts of arguments, is caught and handed to
            // wlua_error, and the callback returns whatever that call returns.
            try
            {

                // The as-cast gives null both for a missing or nil argument and for an object of
                // another type, so both cases take the same error path.
                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    // In the standard Lua C API, lua_error does not return, so the return after it
                    // mainly satisfies the C# compiler.
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum is pushed as its integer value, and set_state casts that integer back,
                // so a value read from Lua and written back again keeps the same state.
                int oRet = (int)o.state;
                LuaDLL.lua_pushinteger(L, oRet);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_state(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer in slot 2 is cast straight to the enum without any lookup of names,
                // the inverse of get_state.
                o.state = (UIButtonColor.State)LuaDLL.lua_tointeger(L, 2);
                // No values are pushed, so the setter returns 0 results to Lua.
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_defaultColor(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                var oRet = o.defaultColor;
                // The Color value goes through the same push helper that is used for GameObjects,
                // so Lua receives it as a wrapped object rather than as separate numbers.
                LuaStatic.AddGameObject2Lua(L, oRet);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_defaultColor(IntPtr L)
        {
            try
            {
                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A missing or nil second argument is not an error here; it resets the field
                // instead.
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                {
                    // The unboxing cast throws if slot 2 holds anything other than a Color, and
                    // the catch below reports this to Lua.
                    o.defaultColor = (Color)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    // new Color() is the struct default, with r, g, b and a all 0, so passing nil
                    // gives a fully transparent black.
                    o.defaultColor = new Color();
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isEnabled(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                bool oRet = o.isEnabled;
                // The bool is pushed as a Lua boolean, not as 0 or 1.
                LuaDLL.lua_pushboolean(L, oRet);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_isEnabled(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truth rules: only nil, false or a missing argument
                // give false, so passing the number 0 from Lua enables the component.
                o.isEnabled = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_tweenTarget(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Unity overloads == for its objects, so a GameObject that has been destroyed also
                // takes this branch, and Lua receives null instead of a dead reference.
                if (o.tweenTarget == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o.tweenTarget);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_tweenTarget(IntPtr L)
        {
            try
            {
                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As with the colour setters, nil clears the field; here it sets the reference to
                // null rather than to a default struct.
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                {
                    // This reference cast throws InvalidCastException if slot 2 holds some other
                    // object type, and the catch turns that into a Lua error.
                    o.tweenTarget = (GameObject)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    o.tweenTarget = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hover(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                var oRet = o.hover;
                // Same pattern as get_defaultColor: the Color is pushed through the object helper.
                LuaStatic.AddGameObject2Lua(L, oRet);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_hover(IntPtr L)
        {
            try
            {
                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                {
                    // Same nil handling as set_defaultColor: a missing or nil argument gives the
                    // all-zero Color.
                    o.hover = (Color)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    o.hover = new Color();
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_pressed(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                var oRet = o.pressed;
                LuaStatic.AddGameObject2Lua(L, oRet);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_pressed(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                {
                    // Same nil handling as the other colour setters: a missing or nil argument
                    // gives the all-zero Color.
                    o.pressed = (Color)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    o.pressed = new Color();
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_disabledColor(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                var oRet = o.disabledColor;
                LuaStatic.AddGameObject2Lua(L, oRet);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_disabledColor(IntPtr L)
        {
            try
            {
                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (LuaDLL.lua_isnoneornil(L, 2) == false)
                {
                    // Same nil handling as the other colour setters: a missing or nil argument
                    // gives the all-zero Color.
                    o.disabledColor = (Color)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    o.disabledColor = new Color();
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_duration(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                float oRet = o.duration;
                // The float is widened to a Lua number (a double); for example, 0.2f arrives as
                // about 0.200000003.
                LuaDLL.lua_pushnumber(L, oRet);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }

        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_duration(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The Lua number is narrowed back to float. In standard Lua, a value that cannot
                // be converted reads as 0, which would set the duration to 0.
                o.duration = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ResetDefaultColor(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Takes only the object in slot 1; any extra arguments are ignored.
                o.ResetDefaultColor();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CacheDefaultColor(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                // Takes only the object in slot 1; any extra arguments are ignored.
                o.CacheDefaultColor();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetState(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                UIButtonColor.State state = UIButtonColor.State.Normal;
                // Slot 2 carries the state as an integer, cast the same way as in set_state.
                state = (UIButtonColor.State)LuaDLL.lua_tointeger(L, 2);
                bool instant = false;
                // Slot 3 is optional: if it is omitted, lua_toboolean reads false, so the call
                // SetState(obj, 1) behaves like SetState(obj, 1, false).
                instant = LuaDLL.lua_toboolean(L, 3);
                o.SetState(state, instant);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int UpdateColor(IntPtr L)
        {
            try
            {

                UIButtonColor o = LuaInterface.Funcs.GetObj(L, 1) as UIButtonColor;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }

                bool instant = false;
                // Slot 2 is optional and reads as false when it is missing or nil.
                instant = LuaDLL.lua_toboolean(L, 2);
                o.UpdateColor(instant);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e);
            }
        }




        /// <summary>
        /// Called once for each setup phase. SetMtLink looks up the class table that Register
        /// stored, so the register phase has to run before the link phase. A phase value not listed
        /// here does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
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
                    // Makes the type findable by its name, which the IsValidTypeShortName check in
                    // SetMtLink relies on.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIButtonColor));
                    break;

            }
        }

        public static void Register(IntPtr L)
        {
            // SetMtLink sets the same name string, so both phases of this class work under one
            // current name.
            LuaDLL.setCurrentMtName("UIButtonColor_");

            // Each pair of calls that follows pushes a callback and stores it in this table under
            // its Lua name. Each pair leaves the table back on top of the stack, which is why the
            // index stays -2 every time.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_state);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_state");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_state);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_state");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_defaultColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultColor");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_defaultColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_defaultColor");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_isEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isEnabled");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_isEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isEnabled");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_tweenTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_tweenTarget");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_tweenTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_tweenTarget");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_hover);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hover");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_hover);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_hover");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_pressed);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_pressed");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_pressed);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_pressed");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_disabledColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_disabledColor");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_disabledColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_disabledColor");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.get_duration);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_duration");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.set_duration);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_duration");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.ResetDefaultColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetDefaultColor");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.CacheDefaultColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "CacheDefaultColor");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.SetState);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetState");

            LuaDLL.lua_pushcfunction(L, LuaUIButtonColor.UpdateColor);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpdateColor");

            // The filled table is handed over to LuaStatic under the UIButtonColor type, which is
            // how SetMtLink can fetch it later.
            LuaStatic.RegisterClassTable(L, typeof(UIButtonColor));

            // Pops the table created above, so Register leaves the stack as it found it.
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIButtonColor_");
            // The class table is now on top of the stack. If a class metatable is found, it is
            // pushed above it, and the setmetatable call pops it again, which leaves only the
            // class table.
            LuaStatic.GetClassTable(L, typeof(UIButtonColor));
            if (LuaStatic.GetClassMetatable(L, typeof(UIButtonColor)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // This new table becomes the public module table. It carries the name field and the
            // __gc handler, and it is later registered as the userdata metatable, so collected
            // objects reach GameObjectGC.
            LuaDLL.lua_newtable(L);

            // Class dynamic name.

            LuaDLL.lua_pushstring(L, "UIButtonColor");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // This second table becomes the metatable of the module table once createcstable has
            // filled it.
            LuaDLL.lua_newtable(L);

            // Add members
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue at -4 copies the next of the three tables, because every push shifts
            // the others down by one. The copies arrive in the order class table, module table,
            // metatable, and they are the three arguments to createcstable.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // The call expects no results, so after it the stack again holds only the class table,
            // the module table and the metatable.
            LuaDLL.lua_pcall(L, 3, 0, 0);

            // Pops the metatable and attaches it to the module table, which leaves the class table
            // and the module table.
            LuaDLL.lua_setmetatable(L, -2);

            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Stores the module table as package.loaded.UIButtonColor, so require of that name
            // returns it without searching for a loader.
            LuaDLL.lua_setfield(L, -2, "UIButtonColor");

            // The global variable is set only when the mapper accepts the short name; otherwise
            // Lua code reaches the class only through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIButtonColor"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIButtonColor");
            }
            // A final copy of the module table is pushed for RegisterUserdataMetatable to use with
            // this type.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIButtonColor));
            // Pops five values: the class table, the module table, package, loaded and the pushed
            // copy. This balances the stack, given that RegisterUserdataMetatable leaves it as it
            // found it.
            LuaDLL.lua_pop(L, 5);

        }

        /// <summary>
        /// Dictionary is a reference type, so this field points at the same dictionary as
        /// LuaStatic.objs, and changes through either name are visible through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
