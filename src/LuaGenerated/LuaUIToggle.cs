/*
 * Exposes UIToggle members to Lua as static callbacks, each of which reads its arguments from the
 * Lua stack, acts on a UIToggle and returns how many results it pushed. Instance callbacks expect
 * the toggle at stack index 1 and any new value at index 2. The static members list and current,
 * and the method GetActiveToggle, take their argument from index 1 because they have no instance.
 * Any C# exception thrown inside a callback is handed to wlua_error, and its return value becomes
 * the callback's result. Initialize is called once per setup phase: Register fills a method table
 * and passes it to RegisterClassTable, SetMtLink builds the metatable chain and publishes it, and
 * the type-name phase records UIToggle with LuaStringToTypeMapper.
 */
namespace LuaGenerated
{
    /// <summary>
    /// Every member is static and no per-call state is kept between callbacks. On success a getter
    /// returns 1 because it pushed one value, and a setter or void method returns 0 because it
    /// pushed nothing.
    /// </summary>
    public class LuaUIToggle
    {
        /// <summary>
        /// Pushes the toggle's value as a Lua boolean. The `as` cast turns both a missing first
        /// argument and an object of another type into null, so both cases take the error branch
        /// rather than throwing InvalidCastException.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_value(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                // Guard shared by every instance callback in this class: a null target calls
                // traceback with the text "nullobj call" and then raises a Lua error through
                // lua_error, before obj is ever dereferenced.
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.value);
                return 1;
            }
            catch (System.Exception e)
            {
                // Any exception from reading or writing the UIToggle member ends up here. It is
                // passed to wlua_error, and whatever that returns is given back to Lua as the
                // result count.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Writes value from stack index 2 using Lua truthiness: only false, nil or a missing
        /// argument give false. For example, passing the number 0 or any string sets value to true.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_value(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.value = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Read-only from Lua: Register adds no set_isColliderEnabled entry, so scripts can query
        /// this flag but cannot assign it through this table.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isColliderEnabled(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.isColliderEnabled);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes isChecked as a boolean. Lua reaches it through its own get/set pair, separate
        /// from the pair for value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isChecked(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.isChecked);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Calling this with only the toggle and no second argument reads "none" at index 2, which
        /// lua_toboolean treats as false, so isChecked is cleared.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_isChecked(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.isChecked = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Static member, so no instance is read. The result is a new Lua table filled from
        /// UIToggle.list with keys counting from 1. For a list holding toggles a and b, the loop
        /// produces {[1]=a, [2]=b}. The counter also advances for null entries, so each Lua key is
        /// always the list position plus one.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_list(System.IntPtr L)
        {
            try
            {
                int count = 0;
                // This table sits below every value pushed inside the loop, and it is the single
                // result left on the stack at the end.
                LuaInterface.LuaDLL.lua_newtable(L);

                foreach (var t in UIToggle.list)
                {
                    if (t == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, (UIToggle)t);
                    }

                    count++;
                    // After AddGameObject2Lua the stack ends in [table, item]. Pushing count gives
                    // [table, item, count], lua_insert(-2) reorders this to [table, count, item],
                    // and lua_settable(-3) stores table[count] = item and pops both, leaving only
                    // the table. This relies on AddGameObject2Lua pushing exactly one value.
                    LuaInterface.LuaDLL.lua_pushnumber(L, count);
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
        /// Replaces UIToggle.list wholesale with a new BetterList built from the array part of the
        /// table at index 1, whose length comes from lua_objlen. The new list is assigned before
        /// the loop, so if a cast fails partway through, the list keeps only the entries read so
        /// far and the exception goes to wlua_error.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_list(System.IntPtr L)
        {
            try
            {
                UIToggle.list = new BetterList<UIToggle>();
                int t = LuaInterface.LuaDLL.lua_objlen(L, 1);

                for (int i = 0; i < t; i++)
                {
                    UIToggle s;
                    // lua_gettable pops the key i + 1 and pushes t[i + 1], so Lua index 1 maps to
                    // C# position 0. The lua_pop further down removes that value again, which
                    // keeps index 1 pointing at the table on the next pass.
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 1);

                    // nil slots within the length reported by lua_objlen become null elements
                    // rather than being skipped, so list positions stay aligned with the Lua
                    // indices.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                    {
                        // The direct cast throws InvalidCastException when the Lua value maps to
                        // an object that is not a UIToggle, and control then moves to the catch
                        // block.
                        s = (UIToggle)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        s = null;
                    }

                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    UIToggle.list.Add(s);
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Static getter that needs no argument. The null branch hands AddGameObject2Lua an
        /// explicit null instead of casting a missing current.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_current(System.IntPtr L)
        {
            try
            {
                if (UIToggle.current == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UIToggle)UIToggle.current);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Static setter, so the new value is at index 1 rather than 2. nil or no argument clears
        /// current. Any other value is cast to UIToggle, which throws into the catch block if it
        /// maps to another type.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_current(System.IntPtr L)
        {
            try
            {
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
                {
                    UIToggle.current = (UIToggle)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    UIToggle.current = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the group number through lua_pushinteger, so Lua receives it as a number.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_group(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushinteger(L, obj.group);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// lua_tointeger returns 0 for a value that is neither a number nor a numeric string. For
        /// example, set_group(t, "x") or leaving out the argument puts the toggle in group 0, while
        /// set_group(t, "3") gives group 3.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_group(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.group = LuaInterface.LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes activeSprite cast to UIWidget, or hands AddGameObject2Lua null when no sprite is
        /// assigned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_activeSprite(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.activeSprite == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UIWidget)obj.activeSprite);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// nil or a missing second argument clears activeSprite. Otherwise the object at index 2 is
        /// cast to UIWidget, and a mismatch throws into the catch block.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_activeSprite(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.activeSprite = (UIWidget)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.activeSprite = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the UnityEngine.GameObject held in toggleTarget, or null when none is assigned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_toggleTarget(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.toggleTarget == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UnityEngine.GameObject)obj.toggleTarget);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Follows the same nil-clears rule, but the value at index 2 has to map to a
        /// UnityEngine.GameObject for the cast to succeed.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_toggleTarget(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.toggleTarget = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.toggleTarget = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes invertSpriteState as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_invertSpriteState(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.invertSpriteState);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// lua_toboolean tests only for false and nil, so passing a table or a function at index 2
        /// also sets invertSpriteState to true.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_invertSpriteState(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.invertSpriteState = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the UnityEngine.Animation held in activeAnimation, or null when the field is
        /// empty.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_activeAnimation(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.activeAnimation == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UnityEngine.Animation)obj.activeAnimation);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Clears activeAnimation for nil or an absent argument. Any other value is cast to
        /// UnityEngine.Animation, and a value of another type throws into the catch block.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_activeAnimation(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.activeAnimation = (UnityEngine.Animation)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.activeAnimation = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the UnityEngine.Animator held in animator, with the same explicit null branch as
        /// the other object getters.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_animator(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.animator == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UnityEngine.Animator)obj.animator);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Clears animator for nil or an absent argument. Any other value has to map to a
        /// UnityEngine.Animator, or the cast throws into the catch block.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_animator(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.animator = (UnityEngine.Animator)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.animator = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes the UITweener held in tween, or null when no tweener is set.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_tween(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (obj.tween == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UITweener)obj.tween);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// nil or no second argument clears tween. Any other value is cast to UITweener before it
        /// is assigned.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_tween(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.tween = (UITweener)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.tween = null;
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes startsActive as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_startsActive(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.startsActive);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns startsActive from index 2. A missing argument counts as false here, the same as
        /// an explicit nil.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_startsActive(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.startsActive = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes instantTween as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_instantTween(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.instantTween);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns instantTween from the truthiness of index 2. For example, passing 1 gives true
        /// and passing false gives false.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_instantTween(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.instantTween = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes optionCanBeNone as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_optionCanBeNone(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.optionCanBeNone);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns optionCanBeNone from index 2 using the same lua_toboolean conversion as the
        /// other boolean setters.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_optionCanBeNone(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.optionCanBeNone = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Pushes disableToggle as a Lua boolean.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_disableToggle(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                LuaInterface.LuaDLL.lua_pushboolean(L, obj.disableToggle);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Assigns disableToggle from index 2. Only false, nil or no value clear it.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_disableToggle(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.disableToggle = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Copies obj.onChange into a fresh Lua table keyed 1..n, using the same stack steps as
        /// get_list. Adding or removing entries in the returned table leaves onChange unchanged. A
        /// script that wants to change the list has to pass a whole table to set_onChange.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_onChange(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                int count = 0;
                LuaInterface.LuaDLL.lua_newtable(L);

                // If onChange is null, this foreach throws NullReferenceException, which is handed
                // to wlua_error. A null entry is still counted, so keys stay aligned with list
                // positions.
                foreach (var t in obj.onChange)
                {
                    if (t == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, (EventDelegate)t);
                    }

                    count++;
                    LuaInterface.LuaDLL.lua_pushnumber(L, count);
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
        /// Reads the array from index 2 because index 1 holds the toggle. This differs from
        /// set_list, which reads index 1 since it has no instance argument.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_onChange(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                // The new list replaces onChange before any entry is read, so delegates that were
                // already registered are dropped rather than merged. If a cast fails midway,
                // onChange keeps only the delegates read before the failure.
                obj.onChange = new System.Collections.Generic.List<EventDelegate>();
                int t = LuaInterface.LuaDLL.lua_objlen(L, 2);

                for (int i = 0; i < t; i++)
                {
                    EventDelegate s;
                    LuaInterface.LuaDLL.lua_pushinteger(L, i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L, 2);

                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                    {
                        s = (EventDelegate)LuaInterface.Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        s = null;
                    }

                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    obj.onChange.Add(s);
                }

                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Static call: index 1 holds the group number, read with lua_tointeger, so a missing or
        /// non-numeric argument asks for group 0. Whatever UIToggle.GetActiveToggle returns is
        /// pushed as the single result, including null when it finds nothing.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetActiveToggle(System.IntPtr L)
        {
            try
            {
                int arg0 = 0;
                arg0 = LuaInterface.LuaDLL.lua_tointeger(L, 1);

                UIToggle o = UIToggle.GetActiveToggle(arg0);
                if (o == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, (UIToggle)o);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Invokes obj.Start() directly from Lua and pushes nothing, so Lua receives no return
        /// value.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Start(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                obj.Start();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Forwards two booleans from stack indices 2 and 3 to obj.Set. Each missing argument
        /// becomes false. For example, Set(t, true) passes (true, false), and Set(t) passes (false,
        /// false).
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Set(System.IntPtr L)
        {
            try
            {
                UIToggle obj = LuaInterface.Funcs.GetObj(L, 1) as UIToggle;

                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }

                bool arg0 = false;
                arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                bool arg1 = false;
                arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);

                obj.Set(arg0, arg1);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Performs one setup phase per call, chosen by initializeType. Any other initializeType
        /// value falls through to default and does nothing.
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
                    // Uses the same LuaStringToTypeMapper instance that SetMtLink later queries
                    // with IsValidTypeShortName("UIToggle") when it decides whether to create the
                    // global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIToggle));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a method table holding each callback under its Lua name, hands it to
        /// RegisterClassTable together with typeof(UIToggle), and then pops it. A callback only
        /// becomes reachable from Lua once a pushcfunction/setcfuncfield pair for it is added here.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // The same "UIToggle_" name is passed to setCurrentMtName at the start of SetMtLink.
            LuaInterface.LuaDLL.setCurrentMtName("UIToggle_");
            LuaInterface.LuaDLL.lua_newtable(L);
            // Each pair pushes a callback and stores it into the table at index -2. This relies on
            // wlua_setcfuncfield popping the function, because otherwise -2 would point at the
            // previous function instead of the table on the next pair.
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_value");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_value);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_value");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_isColliderEnabled);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isColliderEnabled");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_isChecked);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_isChecked");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_isChecked);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_isChecked");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_list);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_list");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_list);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_list");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_current);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_current);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_group);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_group");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_group);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_group");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_activeSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_activeSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_activeSprite);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_activeSprite");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_toggleTarget);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_toggleTarget");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_toggleTarget);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_toggleTarget");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_invertSpriteState);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_invertSpriteState");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_invertSpriteState);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_invertSpriteState");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_activeAnimation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_activeAnimation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_activeAnimation);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_activeAnimation");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_animator);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_animator");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_animator);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_animator");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_tween);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_tween");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_tween);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_tween");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_startsActive);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_startsActive");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_startsActive);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_startsActive");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_instantTween);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_instantTween");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_instantTween);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_instantTween");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_optionCanBeNone);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_optionCanBeNone");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_optionCanBeNone);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_optionCanBeNone");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_disableToggle);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_disableToggle");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_disableToggle);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_disableToggle");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_onChange);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_onChange");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_onChange);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_onChange");
            LuaInterface.LuaDLL.lua_pushcfunction(L, GetActiveToggle);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetActiveToggle");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Start);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Start");
            LuaInterface.LuaDLL.lua_pushcfunction(L, Set);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "Set");
            // The method table is still on top of the stack here, so RegisterClassTable receives
            // it along with the UIToggle type.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UIToggle));
            // Removes the method table pushed at the start. This assumes RegisterClassTable leaves
            // the stack depth as it found it.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links the value GetClassTable returns to its metatable, builds a metatable M holding a
        /// name and a __gc handler, and calls the Lua global createcstable with the class value, M
        /// and a third table T. It then makes T the metatable of M, stores M in package.loaded and
        /// possibly in a global, and passes M to RegisterUserdataMetatable.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("UIToggle_");

            // After this call the stack is [C], where C is the value GetClassTable pushes for
            // UIToggle.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UIToggle));

            // lua_setmetatable(-2) runs only when GetClassMetatable reports true; it pops the
            // value on top and makes it C's metatable. The negative indices used later assume that
            // a false result left nothing extra on the stack.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UIToggle)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }

            // Start of M, giving [C, M]. M gets name = "UIToggle" and __gc bound to
            // LuaStatic.GameObjectGC, so userdata whose metatable is M run that function when Lua
            // collects them.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "UIToggle");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Pushes T, an empty table, giving [C, M, T].
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // With [C, M, T, createcstable] on the stack, each pushvalue(-4) copies the next slot
            // up because the previous push shifted every index by one. The three pushes therefore
            // copy C, then M, then T.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(C, M, T) with no results kept. pcall pops the function and its
            // three arguments, leaving [C, M, T], and 0 means no message handler is installed.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops T and makes it M's metatable, leaving [C, M].
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            // The stack is now [C, M, package, package.loaded]. Storing M under "UIToggle" means
            // require("UIToggle") returns M without running a loader, because require checks
            // package.loaded first.
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UIToggle");

            // The global UIToggle is set to M only when the mapper accepts the short name;
            // otherwise scripts reach M only through require. pushvalue(-3) still finds M because
            // the setfield above left the stack depth unchanged.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIToggle"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UIToggle");
            }

            // A fresh copy of M goes to RegisterUserdataMetatable for typeof(UIToggle), so the
            // type's userdata metatable is registered from this same table.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UIToggle));
            // Pops C, M, package, package.loaded and the copy of M. This count holds only if
            // GetClassTable pushed exactly one value and RegisterUserdataMetatable left the stack
            // depth unchanged.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Holds whatever dictionary LuaStatic.objs yields when this class is first initialized,
        /// keyed by long. Because the field is readonly, it cannot be pointed at a different
        /// dictionary afterwards.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    }
}
