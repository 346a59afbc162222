/*
 * Exposes the UIPlayTween component to Lua as a set of native-callable functions. Each get_/set_
 * pair reads or writes one field, and Play calls the component's Play method. Every callback takes
 * the UIPlayTween instance from stack slot 1 (except the static current pair) and any new value
 * from slot 2. It returns how many values it left for Lua, and turns .NET exceptions into Lua
 * errors through LuaDLL.wlua_error. Initialize runs one setup phase per call: Register builds the
 * table of these functions, and SetMtLink gives it metatables and publishes it under the name
 * UIPlayTween.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

namespace LuaGenerated {
    /// <summary>
    /// Holds no instance state; every binding is static and works only through the Lua state
    /// pointer passed in, so one set of functions serves every Lua-side UIPlayTween.
    /// </summary>
    public class LuaUIPlayTween {
        // dump object
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        public LuaUIPlayTween() {
        }
        // get current
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_current(IntPtr L) {
            // The try/catch stops a .NET exception from unwinding through the native Lua call;
            // wlua_error turns it into a Lua error and its result becomes the callback's return
            // value.
            try {
            
                    // UIPlayTween.current is a static field, so this reads a value shared by the
                    // whole program rather than one tied to any object passed from Lua.
                    if (UIPlayTween.current == null)
                        {LuaStatic.AddGameObject2Lua(L, null);}
                    else
                        {LuaStatic.AddGameObject2Lua(L, UIPlayTween.current );}
                    // Returning 1 tells Lua that exactly one value, the pushed object or nil, is
                    // the result.
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set current
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_current(IntPtr L) {
            try {
            
                    // A nil or missing first argument clears the static; any other value must cast
                    // to UIPlayTween, and a wrong type throws InvalidCastException, which the
                    // catch reports as a Lua error.
                    if (!LuaDLL.lua_isnoneornil(L, 1))
                        {UIPlayTween.current  = (UIPlayTween)Funcs.GetObj(L, 1);}
                    else
                        {UIPlayTween.current = null;}
                    // Setters push nothing, so they report zero results.
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get tweenTarget
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_tweenTarget(IntPtr L) {
            try {
            
                    // Slot 1 is the self object from a Lua method call; the as-cast yields null
                    // both for nil and for an object of another type, and both cases take the
                    // error path below.
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        // lua_error raises whatever value traceback left on top of the stack as
                        // the Lua error, with the message nullobj call.
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // Both branches push through AddGameObject2Lua; the null branch passes null
                    // explicitly instead of dereferencing the missing target.
                    if (o.tweenTarget == null)
                        {LuaStatic.AddGameObject2Lua(L, null);}
                    else
                        {LuaStatic.AddGameObject2Lua(L, o.tweenTarget );}
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set tweenTarget
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_tweenTarget(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // As with current, nil or no second argument clears tweenTarget, and any other
                    // value is cast to UnityEngine.GameObject, so a wrong type raises a Lua error
                    // through the catch.
                    if (!LuaDLL.lua_isnoneornil(L, 2))
                        {o.tweenTarget  = (UnityEngine.GameObject)Funcs.GetObj(L, 2);}
                    else
                        {o.tweenTarget = null;}
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get tweenGroup
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_tweenGroup(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // tweenGroup crosses as a Lua integer in both directions.
                    LuaDLL.lua_pushinteger(L, o.tweenGroup);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set tweenGroup
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_tweenGroup(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // lua_tointeger gives 0 for nil or any value that is not a number or numeric
                    // string, so set_tweenGroup(obj) or set_tweenGroup(obj, "x") stores 0.
                    o.tweenGroup  = (System.Int32)LuaDLL.lua_tointeger(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get trigger
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_trigger(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // Enum fields are sent to Lua as their underlying int, so Lua compares them
                    // against plain numbers.
                    LuaDLL.lua_pushinteger(L, (int)o.trigger);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set trigger
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_trigger(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // The cast to the enum does no range check: an integer with no matching
                    // Trigger member is stored as is, and a missing argument stores the member
                    // whose value is 0.
                    o.trigger  = (AnimationOrTween.Trigger)LuaDLL.lua_tointeger(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get playDirection
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_playDirection(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    LuaDLL.lua_pushinteger(L, (int)o.playDirection);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set playDirection
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_playDirection(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // Same integer-to-enum conversion as trigger; for example 1 becomes the
                    // Direction member with value 1.
                    o.playDirection  = (AnimationOrTween.Direction)LuaDLL.lua_tointeger(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get resetOnPlay
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_resetOnPlay(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // Booleans cross as real Lua booleans, not numbers.
                    LuaDLL.lua_pushboolean(L, o.resetOnPlay);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set resetOnPlay
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_resetOnPlay(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // lua_toboolean is false only for false, nil or a missing argument; a Lua 0 or
                    // empty string counts as true, so set_resetOnPlay(obj, 0) turns the flag on.
                    o.resetOnPlay  = LuaDLL.lua_toboolean(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get resetIfDisabled
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_resetIfDisabled(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    LuaDLL.lua_pushboolean(L, o.resetIfDisabled);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set resetIfDisabled
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_resetIfDisabled(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    o.resetIfDisabled  = LuaDLL.lua_toboolean(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get ifDisabledOnPlay
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_ifDisabledOnPlay(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // ifDisabledOnPlay is an EnableCondition enum, passed out as its int value.
                    LuaDLL.lua_pushinteger(L, (int)o.ifDisabledOnPlay);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set ifDisabledOnPlay
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_ifDisabledOnPlay(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // Unchecked integer-to-EnableCondition cast, matching the other enum setters.
                    o.ifDisabledOnPlay  = (AnimationOrTween.EnableCondition)LuaDLL.lua_tointeger(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get disableWhenFinished
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_disableWhenFinished(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // disableWhenFinished is a DisableCondition enum, passed out as its int value.
                    LuaDLL.lua_pushinteger(L, (int)o.disableWhenFinished);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set disableWhenFinished
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_disableWhenFinished(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // Unchecked integer-to-DisableCondition cast; nil gives 0.
                    o.disableWhenFinished  = (AnimationOrTween.DisableCondition)LuaDLL.lua_tointeger(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get includeChildren
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_includeChildren(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    LuaDLL.lua_pushboolean(L, o.includeChildren);
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set includeChildren
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_includeChildren(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // Uses the same Lua truthiness as the other boolean setters.
                    o.includeChildren  = LuaDLL.lua_toboolean(L, 2);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // get onFinished
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int get_onFinished(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // count is the 1-based Lua array index of the next element.
                    int count = 0;
                    // The new result table sits on top of the stack for the whole loop, and each
                    // pass must leave the stack as it found it.
                    LuaDLL.lua_newtable(L);
                    // If onFinished is null, the foreach throws NullReferenceException, which the
                    // catch turns into a Lua error.
                    foreach(EventDelegate i in o.onFinished) {
                        if (i == null)
                            {LuaStatic.AddGameObject2Lua(L, null);}
                        else
                            {LuaStatic.AddGameObject2Lua(L, i);}
                    // The index is bumped before use, so the first delegate lands at key 1,
                    // matching Lua array convention.
                    count++;
                    LuaDLL.lua_pushnumber(L, count);
                    // Stack goes from table, value, key to table, key, value, the order
                    // lua_settable needs.
                    LuaDLL.lua_insert(L, -2);
                    // lua_settable(-3) stores table[key] = value and pops both, leaving only the
                    // table; for two delegates this writes t[1] and t[2].
                    LuaDLL.lua_settable(L, -3);
                    }
                    // The single result is the table built above; the delegates are copied into
                    // it, so later edits to the Lua table do not change o.onFinished.
                    return 1;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // set onFinished
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        static public int set_onFinished(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // The field gets a fresh list instead of clearing the old one, so any other
                    // holder of the previous list keeps its contents unchanged.
                    o.onFinished = new List<EventDelegate>();
                    // The length comes from lua_objlen on argument 2, so only keys 1..len are
                    // read; for {a, b} the loop runs for i = 0 and 1 and reads t[1] and t[2].
                    int len = LuaDLL.lua_objlen(L, 2);
                        for (int i = 0; i < len; i++) {
                            EventDelegate temp = null;
                            // Lua arrays start at 1, so C# index i maps to key i + 1.
                            LuaDLL.lua_pushinteger(L, i + 1);
                            // lua_gettable replaces the pushed key with t[key], leaving that
                            // element at index -1.
                            LuaDLL.lua_gettable(L, 2);
                            // A nil element becomes a null entry in the list instead of being
                            // skipped, so list positions match Lua indices.
                            if (!LuaDLL.lua_isnoneornil(L, -1))
                                {temp = (EventDelegate)Funcs.GetObj(L, -1);}
                            else
                                {temp = null;}
                            // Popping the element keeps the stack height the same on every
                            // iteration.
                            LuaDLL.lua_pop(L, 1);
                            o.onFinished.Add(temp);
                    }
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }

        // Play
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Play(IntPtr L) {
            try {
            
                    UIPlayTween o = Funcs.GetObj(L, 1) as UIPlayTween;
                    if (o == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L);
                        return 1;
                    }
                    // The false initializer is overwritten at once; a missing second argument
                    // still gives false, because lua_toboolean treats none as false, so Play(obj)
                    // behaves like Play(obj, false).
                    System.Boolean arg1 = (System.Boolean)false;
                    arg1 = LuaDLL.lua_toboolean(L, 2);
                    // The Lua boolean is forwarded unchanged to the component's own Play method.
                    o.Play(arg1);
                    return 0;
                }
                catch(Exception e) {
                    return LuaDLL.wlua_error(L, e);
                }
        }
        /// <summary>
        /// Each call runs one setup phase chosen by initializeType; any value not listed falls
        /// through the switch and does nothing.
        /// </summary>
        static public void Initialize(IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adds UIPlayTween to the shared string-to-type mapper, which SetMtLink
                    // consults before it creates the global of the same name.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIPlayTween));
                    break;
            }
        }
        /// <summary>
        /// Builds a table that maps each exposed name to its callback and hands it to LuaStatic as
        /// the class table for UIPlayTween.
        /// </summary>
        static public void Register(IntPtr L) {
            // Register and SetMtLink both set the same current metatable name before touching the
            // stack.
            LuaDLL.setCurrentMtName("UIPlayTween_");
            // This table stays at index -1 while entries are added; after each push the function
            // is at -1 and the table at -2.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_current);
            // The index -2 stays correct for every pair only because wlua_setcfuncfield pops the
            // function it stores, returning the table to the top each time.
            LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
            LuaDLL.lua_pushcfunction(L, set_current);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
            LuaDLL.lua_pushcfunction(L, get_tweenTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_tweenTarget");
            LuaDLL.lua_pushcfunction(L, set_tweenTarget);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_tweenTarget");
            LuaDLL.lua_pushcfunction(L, get_tweenGroup);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_tweenGroup");
            LuaDLL.lua_pushcfunction(L, set_tweenGroup);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_tweenGroup");
            LuaDLL.lua_pushcfunction(L, get_trigger);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_trigger");
            LuaDLL.lua_pushcfunction(L, set_trigger);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_trigger");
            LuaDLL.lua_pushcfunction(L, get_playDirection);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_playDirection");
            LuaDLL.lua_pushcfunction(L, set_playDirection);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_playDirection");
            LuaDLL.lua_pushcfunction(L, get_resetOnPlay);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_resetOnPlay");
            LuaDLL.lua_pushcfunction(L, set_resetOnPlay);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_resetOnPlay");
            LuaDLL.lua_pushcfunction(L, get_resetIfDisabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_resetIfDisabled");
            LuaDLL.lua_pushcfunction(L, set_resetIfDisabled);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_resetIfDisabled");
            LuaDLL.lua_pushcfunction(L, get_ifDisabledOnPlay);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ifDisabledOnPlay");
            LuaDLL.lua_pushcfunction(L, set_ifDisabledOnPlay);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ifDisabledOnPlay");
            LuaDLL.lua_pushcfunction(L, get_disableWhenFinished);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_disableWhenFinished");
            LuaDLL.lua_pushcfunction(L, set_disableWhenFinished);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_disableWhenFinished");
            LuaDLL.lua_pushcfunction(L, get_includeChildren);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_includeChildren");
            LuaDLL.lua_pushcfunction(L, set_includeChildren);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_includeChildren");
            LuaDLL.lua_pushcfunction(L, get_onFinished);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_onFinished");
            LuaDLL.lua_pushcfunction(L, set_onFinished);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_onFinished");
            LuaDLL.lua_pushcfunction(L, Play);
            LuaDLL.wlua_setcfuncfield(L, -2, "Play");
            // The function table is now complete, with one entry for every get_/set_ method and
            // for Play.
            LuaStatic.RegisterClassTable(L, typeof(UIPlayTween));
            // Popping one value leaves the stack as it was on entry; this balances only if
            // RegisterClassTable leaves the table in place.
            LuaDLL.lua_pop(L, 1);
        }
        /// <summary>
        /// Links the class table stored by Register to its metatables, builds the table published
        /// as UIPlayTween, and restores the stack height at the end.
        /// </summary>
        static public void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("UIPlayTween_");
            // Pushes the class table saved under typeof(UIPlayTween); it stays at the bottom of
            // this method's stack work, called C below.
            LuaStatic.GetClassTable(L, typeof(UIPlayTween));
            // When a class metatable exists it is pushed and then popped by lua_setmetatable,
            // which attaches it to C.
            if (LuaStatic.GetClassMetatable(L, typeof(UIPlayTween))) {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // A second new table, called U below: it gets a name field and a __gc entry and
            // becomes the value published in package.loaded and, when allowed, as a global.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIPlayTween");
            LuaDLL.lua_setfield(L, -2, "name");
            // The __gc entry points at LuaStatic.GameObjectGC, so Lua's collector of objects using
            // U as metatable calls back into C#.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2,"__gc");
            // A third empty table, T, that will become U's metatable.
            LuaDLL.lua_newtable(L);
            // Stack is now C, U, T, createcstable.
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each of these three pushes copies the value four slots down; as the stack grows that
            // is C, then U, then T, so createcstable receives (C, U, T) in that order.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // The call takes the three arguments and asks for no results, leaving C, U, T; its
            // status code is not checked.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets T, now on top, as the metatable of U and pops T, leaving C, U.
            LuaDLL.lua_setmetatable(L, -2);
            // Stack becomes C, U, package, package.loaded.
            LuaDLL.lua_getglobal(L, "package"); 
            LuaDLL.lua_getfield(L, -1, "loaded"); 
            LuaDLL.lua_pushvalue(L, -3);
            // U, not C, is the value stored in package.loaded.UIPlayTween, so require of that name
            // returns U.
            LuaDLL.lua_setfield(L, -2, "UIPlayTween");
            // The global UIPlayTween is set only when the type mapper accepts the short name;
            // either way the stack is unchanged.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIPlayTween")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIPlayTween");
            }
            // Pushes another copy of U as the argument to RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIPlayTween)); 
            // Five values are pushed here: C, U, package, package.loaded and the copy of U.
            // Popping five restores the entry height only if RegisterUserdataMetatable leaves its
            // argument on the stack.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
