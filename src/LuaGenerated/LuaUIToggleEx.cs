/*
 * Exposes the UIToggleEx component to Lua. Each get_/set_ function is a Lua C function: it reads
 * its arguments from the Lua stack, reads or writes a field or static member of UIToggleEx, pushes
 * any result back, and returns how many values it pushed. Instance accessors expect the component
 * in stack slot 1 and a new value in slot 2. The static list, current and GetActiveToggle take
 * their value in slot 1. Initialize runs per phase: Register builds the table of these functions,
 * SetMtLink wires that class table to its metatables and publishes it under package.loaded and
 * possibly as a global, and LUA_ADD_TYPE_NAME records the type name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated {
    /// <summary>
    /// Holds only static members and keeps no per-instance state, so every call works from the Lua
    /// stack it is given.
    /// </summary>
    public class LuaUIToggleEx {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs because Dictionary is a reference
        /// type, so adding or removing through either name is seen by both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
        /// <summary>
        /// MonoPInvokeCallback marks this static method as callable from native Lua code when the
        /// runtime compiles ahead of time, and every accessor below carries it for that reason. The
        /// int returned is the number of results left on the Lua stack, following the lua_CFunction
        /// convention.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_value(IntPtr L) {
            try {
                // The component comes from stack slot 1, the self argument. The as cast yields
                // null instead of throwing when that slot holds some other kind of object.
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                // Casting to UnityEngine.Object makes the comparison use Unity's overloaded
                // equality, so a component whose object has been destroyed counts as null here,
                // just like a missing one.
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    // A missing or destroyed target is reported back to Lua with the message
                    // nullobj call instead of being dereferenced.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.value);
                return 1;
            } catch (Exception e) {
                // Managed exceptions are caught here so they do not unwind through the native Lua
                // caller. The exception goes to wlua_error, and its result is returned as this
                // function's result count.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_value(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness: only nil, false or a missing second
                // argument give false, so passing 0 or an empty string sets value to true.
                obj.value = LuaDLL.lua_toboolean(L, 2);
                // Setters push nothing, so they report zero results.
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_isChecked(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.isChecked);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_isChecked(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // isChecked is written with the same truthiness rule as value. The assignment runs
                // inside the try block, so anything it throws is also routed to wlua_error.
                obj.isChecked = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_list(IntPtr L) {
            try {
                // c counts the entries written so far and becomes each entry's key, which gives a
                // Lua sequence starting at 1.
                int c = 0;
                // The result table sits on top of the stack before the loop and is the single
                // value returned.
                LuaDLL.lua_newtable(L);
                // list is static, so no self argument is read. Each element is taken as
                // System.Object so it can be tested with Unity's null comparison below.
                foreach (System.Object i in UIToggleEx.list) {
                    // Null or destroyed entries are still pushed, through AddGameObject2Lua with
                    // null, so positions in the Lua table line up with positions in list.
                    if ((UnityEngine.Object)i == (UnityEngine.Object)null) {
                        LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)i);
                    }
                    c++;
                    // Stack trace for one entry: after the value is pushed, the stack ends with
                    // table, value. Pushing c gives table, value, c. lua_insert at -2 moves c
                    // under the value, giving table, c, value. lua_settable at -3 then stores
                    // table[c] = value and pops both, leaving only the table. With three elements
                    // the keys come out as 1, 2 and 3.
                    LuaDLL.lua_pushnumber(L, c);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_list(IntPtr L) {
            try {
                // The static list is replaced with a new BetterList before any element is read. If
                // a cast fails partway, the list keeps only the elements added up to that point.
                UIToggleEx.list = new BetterList<UIToggleEx>();
                // The table is read from slot 1 because list is static and takes no self. Its
                // length comes from lua_objlen, so an empty table gives an empty list.
                int count = LuaDLL.lua_objlen(L, 1);

                for (int i = 0; i < count; i++) {
                    UIToggleEx v = null;
                    // lua_gettable pops the pushed key i + 1 and pushes table[i + 1] in its place,
                    // so Lua index 1 maps to list position 0.
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 1);

                    // Nil elements become null entries instead of being skipped, which keeps the
                    // element count equal to count.
                    if (!LuaDLL.lua_isnoneornil(L, -1)) {
                        // The direct cast throws InvalidCastException for an object of another
                        // type, and the catch below turns that into a Lua error.
                        v = (UIToggleEx)Funcs.GetObj(L, -1);
                    } else {
                        v = null;
                    }

                    // Popping the fetched element returns the stack to its starting height on
                    // every pass. Without the pop, each iteration would leave one value behind.
                    LuaDLL.lua_pop(L, 1);

                    UIToggleEx.list.Add(v);
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_current(IntPtr L) {
            try {
                // current is static, so this getter reads no argument. It pushes the component
                // through AddGameObject2Lua, or null when current is unset or destroyed.
                if ((UnityEngine.Object)UIToggleEx.current == (UnityEngine.Object)null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)UIToggleEx.current);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_current(IntPtr L) {
            try {
                // A nil or absent first argument clears current. Anything else must be a
                // UIToggleEx, or the cast throws and the catch reports it.
                if (!LuaDLL.lua_isnoneornil(L, 1)) {
                    UIToggleEx.current = (UIToggleEx)Funcs.GetObj(L, 1);
                } else {
                    UIToggleEx.current = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_group(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // group is pushed as a Lua integer.
                LuaDLL.lua_pushinteger(L, obj.group);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_group(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tointeger gives 0 for an argument that is not a number or numeric string, so
                // a bad value sets group to 0 without raising an error.
                obj.group = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_activeSprite(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // activeSprite refers to another Unity object, and this null branch covers both an
                // unset field and a destroyed widget.
                if ((UnityEngine.Object)obj.activeSprite == (UnityEngine.Object)null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)obj.activeSprite);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_activeSprite(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Nil or no second argument clears activeSprite. Otherwise the slot must hold a
                // UIWidget, because the direct cast throws on any other type.
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    obj.activeSprite = (UIWidget)Funcs.GetObj(L, 2);
                } else {
                    obj.activeSprite = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_activeAnimation(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Object)obj.activeAnimation == (UnityEngine.Object)null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)obj.activeAnimation);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_activeAnimation(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // The value must be a UnityEngine.Animation, and nil clears the field.
                    obj.activeAnimation = (UnityEngine.Animation)Funcs.GetObj(L, 2);
                } else {
                    obj.activeAnimation = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_inactiveSprite(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Object)obj.inactiveSprite == (UnityEngine.Object)null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)obj.inactiveSprite);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_inactiveSprite(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // inactiveSprite takes a UIWidget like activeSprite and follows the same rule
                    // that nil clears it.
                    obj.inactiveSprite = (UIWidget)Funcs.GetObj(L, 2);
                } else {
                    obj.inactiveSprite = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_inactiveAnimation(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Object)obj.inactiveAnimation == (UnityEngine.Object)null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)obj.inactiveAnimation);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_inactiveAnimation(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaDLL.lua_isnoneornil(L, 2)) {
                    // As with activeAnimation, the value must be an Animation or nil.
                    obj.inactiveAnimation = (UnityEngine.Animation)Funcs.GetObj(L, 2);
                } else {
                    obj.inactiveAnimation = null;
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_startsActive(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.startsActive);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_startsActive(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // startsActive uses the same truthiness rule as value, so only nil, false or a
                // missing argument store false.
                obj.startsActive = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_instantTween(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.instantTween);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_instantTween(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // instantTween is stored directly from the truthiness of slot 2.
                obj.instantTween = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_optionCanBeNone(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushboolean(L, obj.optionCanBeNone);
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_optionCanBeNone(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // optionCanBeNone is stored directly from the truthiness of slot 2, with no check
                // against other toggles here.
                obj.optionCanBeNone = LuaDLL.lua_toboolean(L, 2);
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int get_onChange(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Each EventDelegate in onChange becomes one entry of a new Lua table keyed from
                // 1, built with the same push, insert and settable sequence as get_list.
                int c = 0;
                LuaDLL.lua_newtable(L);
                foreach (EventDelegate i in obj.onChange) {
                    // A plain null test is used here instead of the Unity cast, and null entries
                    // are still pushed so positions match.
                    if (i == null) {
                        LuaStatic.AddGameObject2Lua(L, null);
                    } else {
                        LuaStatic.AddGameObject2Lua(L, i);
                    }
                    c++;
                    LuaDLL.lua_pushnumber(L, c);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int set_onChange(IntPtr L) {
            try {
                UIToggleEx obj = Funcs.GetObj(L, 1) as UIToggleEx;
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // onChange is replaced by a fresh list, so the component stops holding the
                // delegates it had before. An empty Lua table therefore leaves it with no
                // handlers.
                obj.onChange = new List<EventDelegate>();
                // Unlike set_list, the table comes from slot 2 because slot 1 holds the component.
                int count = LuaDLL.lua_objlen(L, 2);

                for (int i = 0; i < count; i++) {
                    EventDelegate v = null;
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 2);

                    if (!LuaDLL.lua_isnoneornil(L, -1)) {
                        // Each non-nil element must be an EventDelegate, and nil elements are kept
                        // as null entries.
                        v = (EventDelegate)Funcs.GetObj(L, -1);
                    } else {
                        v = null;
                    }

                    // The pop keeps the stack balanced across iterations, as in set_list.
                    LuaDLL.lua_pop(L, 1);

                    obj.onChange.Add(v);
                }
                return 0;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
            public static int GetActiveToggle(IntPtr L) {
            try {
                int a = 0;
                // Slot 1 holds the argument itself because this is a static call. A non-numeric
                // argument reads as 0.
                a = (int)LuaDLL.lua_tointeger(L, 1);
                // The lookup happens in UIToggleEx.GetActiveToggle. A null or destroyed result
                // reaches Lua through AddGameObject2Lua with null.
                UIToggleEx obj = UIToggleEx.GetActiveToggle(a);
                if ((UnityEngine.Object)obj == (UnityEngine.Object)null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } else {
                    LuaStatic.AddGameObject2Lua(L, (UnityEngine.Object)obj);
                }
                return 1;
            } catch (Exception e) {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Called once per initialization phase, and any other enum value does nothing.
        /// LUA_REGISTER has to run for a state before LUA_SET_MTLINK, because SetMtLink uses
        /// GetClassTable to look up the table that Register stored with RegisterClassTable.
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
                    // Records UIToggleEx with the string-to-type mapper. SetMtLink later asks the
                    // same mapper, through IsValidTypeShortName, before creating a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIToggleEx));
                    break;
            }
        }

        public static void Register(IntPtr L) {
            // setCurrentMtName receives the UIToggleEx_ name before any function is pushed, both
            // here and in SetMtLink.
            LuaDLL.setCurrentMtName("UIToggleEx_");
            LuaDLL.lua_newtable(L);
            // Each pair pushes a function and stores it into the table at -2, which is the new
            // table because the function sits at -1. The string key is the name Lua code calls,
            // and it matches the C# method name in every pair.
            LuaDLL.lua_pushcfunction(L, get_value);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
            LuaDLL.lua_pushcfunction(L, set_value);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
            LuaDLL.lua_pushcfunction(L, get_isChecked);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isChecked");
            LuaDLL.lua_pushcfunction(L, set_isChecked);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isChecked");
            LuaDLL.lua_pushcfunction(L, get_list);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_list");
            LuaDLL.lua_pushcfunction(L, set_list);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_list");
            LuaDLL.lua_pushcfunction(L, get_current);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
            LuaDLL.lua_pushcfunction(L, set_current);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
            LuaDLL.lua_pushcfunction(L, get_group);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_group");
            LuaDLL.lua_pushcfunction(L, set_group);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_group");
            LuaDLL.lua_pushcfunction(L, get_activeSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_activeSprite");
            LuaDLL.lua_pushcfunction(L, set_activeSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_activeSprite");
            LuaDLL.lua_pushcfunction(L, get_activeAnimation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_activeAnimation");
            LuaDLL.lua_pushcfunction(L, set_activeAnimation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_activeAnimation");
            LuaDLL.lua_pushcfunction(L, get_inactiveSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_inactiveSprite");
            LuaDLL.lua_pushcfunction(L, set_inactiveSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_inactiveSprite");
            LuaDLL.lua_pushcfunction(L, get_inactiveAnimation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_inactiveAnimation");
            LuaDLL.lua_pushcfunction(L, set_inactiveAnimation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_inactiveAnimation");
            LuaDLL.lua_pushcfunction(L, get_startsActive);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_startsActive");
            LuaDLL.lua_pushcfunction(L, set_startsActive);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_startsActive");
            LuaDLL.lua_pushcfunction(L, get_instantTween);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_instantTween");
            LuaDLL.lua_pushcfunction(L, set_instantTween);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_instantTween");
            LuaDLL.lua_pushcfunction(L, get_optionCanBeNone);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_optionCanBeNone");
            LuaDLL.lua_pushcfunction(L, set_optionCanBeNone);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_optionCanBeNone");
            LuaDLL.lua_pushcfunction(L, get_onChange);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_onChange");
            LuaDLL.lua_pushcfunction(L, set_onChange);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_onChange");
            LuaDLL.lua_pushcfunction(L, GetActiveToggle);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetActiveToggle");
            // The filled table is handed to RegisterClassTable while it is still on top of the
            // stack.
            LuaStatic.RegisterClassTable(L, typeof(UIToggleEx));
            // Pops the one table this method created, which leaves the stack as it was on entry if
            // RegisterClassTable leaves it unchanged.
            LuaDLL.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L) {
            LuaDLL.setCurrentMtName("UIToggleEx_");
            // The class table fetched here is the one Register stored. It is called C in the stack
            // traces below.
            LuaStatic.GetClassTable(L, typeof(UIToggleEx));

            // When a class metatable exists it is pushed on top, and lua_setmetatable attaches it
            // to C and pops it. Either way, only C remains afterward.
            if (LuaStatic.GetClassMetatable(L, typeof(UIToggleEx))) {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // A second table, T, gets a name field of UIToggleEx and a __gc entry set to
            // LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIToggleEx");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A third table, U, is created, and the global createcstable is fetched above it. Each
            // lua_pushvalue at -4 shifts the stack by one, so the three pushes copy C, then T,
            // then U. createcstable is therefore called in protected mode with C, T and U in that
            // order and no results kept, leaving C, T, U on the stack.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // U becomes T's metatable and is popped, which leaves C and T.
            LuaDLL.lua_setmetatable(L, -2);
            // package.loaded.UIToggleEx is set to T, so requiring that name yields T without
            // loading anything. The package and loaded tables stay on the stack above T.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIToggleEx");

            // T is also published as a global named UIToggleEx, but only when the type mapper
            // accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIToggleEx")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIToggleEx");
            }

            // A copy of T goes on top for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIToggleEx));
            // Pops five slots: C, T, package, loaded and the copy of T, assuming
            // RegisterUserdataMetatable leaves the stack as it found it. The count is the same
            // whether or not a class metatable existed.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
