/*
 * Exposes the NGUIHTML component to Lua scripts as a set of native callbacks. Each callback reads
 * its arguments from the Lua stack, then reads or writes one NGUIHTML member or calls one of its
 * methods, and pushes any result back. Instance members take the object at stack index 1 and a new
 * value at index 2. Static members (the current* settings) take their value at index 1 and need no
 * object. Initialize runs in phases: Register builds a table of the callbacks and hands it to
 * LuaStatic, and SetMtLink later fetches that table and links metatables, package.loaded and
 * possibly a global. Every callback turns a managed exception into a Lua error through wlua_error.
 */
namespace LuaGenerated
{
    using System;
    using System.Collections.Generic;

    using LuaInterface;

    /// <summary>
    /// Holds only static callbacks and setup routines. The only state it names is objs, which
    /// aliases LuaStatic.objs.
    /// </summary>
    public class LuaNGUIHTML
    {
        /// <summary>
        /// Lua getter for html. It expects the NGUIHTML at stack index 1, pushes its html string
        /// and returns 1, the number of values left for the Lua caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_html(IntPtr L)
        {
            // The try keeps managed exceptions from crossing back into native Lua code. The catch
            // passes them to wlua_error, and its return value becomes the callback's result.
            try
            {
                // The `as` cast yields null both when slot 1 is nil and when it holds an object of
                // another type. Both cases take the nullobj branch instead of throwing.
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    // A traceback tagged with the nullobj message is produced before lua_error
                    // raises the error in the Lua state.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushstring(L, obj.html);
                return 1;
            }
            catch (Exception e)
            {
                // The exception object is handed over with a null third argument. Whatever count
                // wlua_error returns is what Lua receives.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Lua setter for html: object at index 1, new string at index 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_html(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The value comes from index 2 because index 1 is taken by the object. Setters
                // push nothing, which is why this path returns 0.
                obj.html = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static member, so there is no object argument. The value pushed belongs to the class
        /// rather than to any single NGUIHTML instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentRoot(IntPtr L)
        {
            try
            {
                // Both branches call AddGameObject2Lua, and the null branch passes null
                // explicitly. Lua therefore gets whatever AddGameObject2Lua pushes for null, and
                // the result count stays 1 either way.
                if (NGUIHTML.currentRoot == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, NGUIHTML.currentRoot);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static setter: the new root is read from index 1, since static members take no object.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentRoot(IntPtr L)
        {
            try
            {
                // A nil or absent argument clears the root. Any other value is cast directly to
                // UIRoot, so a non-UIRoot object throws InvalidCastException. The catch turns that
                // into a Lua error rather than storing null.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    NGUIHTML.currentRoot = (UIRoot)Funcs.GetObj(L, 1);
                }
                else
                {
                    NGUIHTML.currentRoot = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static getter for currentDepth; it pushes the shared integer and returns one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentDepth(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, NGUIHTML.currentDepth);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentDepth(IntPtr L)
        {
            try
            {
                // The integer at index 1 is cast to int and stored with no range check.
                NGUIHTML.currentDepth = (int)LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Enums cross into Lua as their underlying integers. Scripts see UILabel.Overflow values
        /// as numbers, not names.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentLabelOverflow(IntPtr L)
        {
            try
            {
                LuaDLL.lua_pushinteger(L, (int)NGUIHTML.currentLabelOverflow);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentLabelOverflow(IntPtr L)
        {
            try
            {
                // Casting an integer to UILabel.Overflow does not check that the number names a
                // defined member. For example, 99 from Lua is stored as an undefined Overflow
                // value.
                NGUIHTML.currentLabelOverflow = (UILabel.Overflow)LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentLabelCrispness(IntPtr L)
        {
            try
            {
                // Same integer encoding as the overflow accessors, applied to UILabel.Crispness.
                LuaDLL.lua_pushinteger(L, (int)NGUIHTML.currentLabelCrispness);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentLabelCrispness(IntPtr L)
        {
            try
            {
                // Any integer from index 1 is accepted and cast to UILabel.Crispness without
                // validation.
                NGUIHTML.currentLabelCrispness = (UILabel.Crispness)LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentDefaultFont(IntPtr L)
        {
            try
            {
                // Mirrors get_currentRoot: null is pushed explicitly so the result count stays 1
                // when no default font is set.
                if (NGUIHTML.currentDefaultFont == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, NGUIHTML.currentDefaultFont);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentDefaultFont(IntPtr L)
        {
            try
            {
                // A nil or absent argument clears the shared default font. Anything else must be a
                // UnityEngine.Font, or the direct cast throws and the catch reports it to Lua.
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    NGUIHTML.currentDefaultFont = (UnityEngine.Font)Funcs.GetObj(L, 1);
                }
                else
                {
                    NGUIHTML.currentDefaultFont = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Accessor pair for the _html member, separate from the html pair above. It uses the same
        /// stack layout: object at 1 and, for the setter, string at 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get__html(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushstring(L, obj._html);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set__html(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Writes only _html. The html member is touched only by set_html.
                obj._html = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Instance getter for maxLineWidth: pushes an integer, one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_maxLineWidth(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, obj.maxLineWidth);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_maxLineWidth(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The value at index 2 is cast to int with no range check before assignment.
                obj.maxLineWidth = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_autoScroll(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // NGUIHTML.AutoScrollType is pushed as its underlying integer.
                LuaDLL.lua_pushinteger(L, (int)obj.autoScroll);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_autoScroll(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // An integer from index 2 is cast to AutoScrollType, and an out-of-range number is
                // stored as given.
                obj.autoScroll = (NGUIHTML.AutoScrollType)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Instance depth, separate from the static currentDepth. It needs the object at index 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_depth(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                LuaDLL.lua_pushinteger(L, obj.depth);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_depth(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The depth value is read from index 2, not index 1 as in set_currentDepth.
                obj.depth = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_labelOverflow(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The per-instance label overflow, pushed as an integer just like the static
                // currentLabelOverflow.
                LuaDLL.lua_pushinteger(L, (int)obj.labelOverflow);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_labelOverflow(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer at index 2 is cast to UILabel.Overflow without checking it against
                // the defined members.
                obj.labelOverflow = (UILabel.Overflow)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_labelCrispness(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The per-instance crispness is pushed as its underlying integer.
                LuaDLL.lua_pushinteger(L, (int)obj.labelCrispness);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_labelCrispness(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same unchecked integer-to-enum cast as the other crispness setter, but reading
                // index 2.
                obj.labelCrispness = (UILabel.Crispness)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_defaultFont(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As with the static default font, null is pushed explicitly so callers always get
                // exactly one value.
                if (obj.defaultFont == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, obj.defaultFont);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_defaultFont(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_isnoneornil covers a missing argument too. Calling the setter with only the
                // object, as in set_defaultFont(o), clears the font to null.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.defaultFont = (UnityEngine.Font)Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.defaultFont = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_height(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Height is pushed as an integer.
                LuaDLL.lua_pushinteger(L, obj.height);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_height(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer at index 2 is cast to int and assigned.
                obj.height = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_width(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Width is pushed as an integer.
                LuaDLL.lua_pushinteger(L, obj.width);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_width(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer at index 2 is cast to int and assigned.
                obj.width = (int)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_target(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A null target still produces one pushed value through AddGameObject2Lua.
                if (obj.target == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, obj.target);
                }
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_target(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // nil or an absent argument clears target. Any other value must be a
                // UnityEngine.Transform, or the direct cast throws and becomes a Lua error.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    obj.target = (UnityEngine.Transform)Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.target = null;
                }
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_forceUpdateNow(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushed as a Lua boolean rather than an integer.
                LuaDLL.lua_pushboolean(L, obj.forceUpdateNow);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_forceUpdateNow(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Lua truthiness applies here: only nil and false give false. Passing the number
                // 0, for example, sets the flag to true.
                obj.forceUpdateNow = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls ForceHtmlText on the instance with a string argument and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ForceHtmlText(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                string arg0 = null;
                // The string argument is read from index 2, after the object.
                arg0 = LuaDLL.lua_tostring(L, 2);
                obj.ForceHtmlText(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Calls ForceUpdate on the instance with no extra arguments. Nothing is pushed, so the
        /// result count is 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ForceUpdate(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                obj.ForceUpdate();
                return 0;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// The method is exposed under its own spelling, TotlaHeight, which Lua code must use as it
        /// stands.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int TotlaHeight(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // This is a method call, not a field read, so obj.TotlaHeight() runs on every Lua
                // call and its int is pushed as the single result.
                int o = obj.TotlaHeight();
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int TotalWidth(IntPtr L)
        {
            try
            {
                NGUIHTML obj = Funcs.GetObj(L, 1) as NGUIHTML;
                if (obj == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // TotalWidth() is likewise evaluated on each call and pushed as one integer.
                int o = obj.TotalWidth();
                LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Runs one setup phase per call, chosen by initializeType. Any value not listed in the
        /// switch does nothing. SetMtLink fetches the class table that Register stores through
        /// LuaStatic, so Register has to have run on the same state first.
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
                    // Records NGUIHTML with the string-to-type mapper. SetMtLink later asks that
                    // mapper whether NGUIHTML is a valid short name before creating the global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(NGUIHTML));
                    break;
            }
        }

        public static void Register(IntPtr L)
        {
            // The current metatable name is set before any function is pushed. SetMtLink sets the
            // same string at its own start.
            LuaDLL.setCurrentMtName("NGUIHTML_");

            // The new table sits on top of the stack. Each following pair pushes a callback and
            // then stores it in the table at index -2, which relies on the table lying directly
            // beneath the just-pushed function.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_html);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_html");
            LuaDLL.lua_pushcfunction(L, set_html);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_html");
            LuaDLL.lua_pushcfunction(L, get_currentRoot);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentRoot");
            LuaDLL.lua_pushcfunction(L, set_currentRoot);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentRoot");
            LuaDLL.lua_pushcfunction(L, get_currentDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentDepth");
            LuaDLL.lua_pushcfunction(L, set_currentDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentDepth");
            LuaDLL.lua_pushcfunction(L, get_currentLabelOverflow);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentLabelOverflow");
            LuaDLL.lua_pushcfunction(L, set_currentLabelOverflow);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentLabelOverflow");
            LuaDLL.lua_pushcfunction(L, get_currentLabelCrispness);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentLabelCrispness");
            LuaDLL.lua_pushcfunction(L, set_currentLabelCrispness);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentLabelCrispness");
            LuaDLL.lua_pushcfunction(L, get_currentDefaultFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentDefaultFont");
            LuaDLL.lua_pushcfunction(L, set_currentDefaultFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentDefaultFont");
            // The double underscore keeps these two names distinct from get_html and set_html,
            // matching the _html member.
            LuaDLL.lua_pushcfunction(L, get__html);
            LuaDLL.wlua_setcfuncfield(L, -2, "get__html");
            LuaDLL.lua_pushcfunction(L, set__html);
            LuaDLL.wlua_setcfuncfield(L, -2, "set__html");
            LuaDLL.lua_pushcfunction(L, get_maxLineWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_maxLineWidth");
            LuaDLL.lua_pushcfunction(L, set_maxLineWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_maxLineWidth");
            LuaDLL.lua_pushcfunction(L, get_autoScroll);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autoScroll");
            LuaDLL.lua_pushcfunction(L, set_autoScroll);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autoScroll");
            LuaDLL.lua_pushcfunction(L, get_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_depth");
            LuaDLL.lua_pushcfunction(L, set_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_depth");
            LuaDLL.lua_pushcfunction(L, get_labelOverflow);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_labelOverflow");
            LuaDLL.lua_pushcfunction(L, set_labelOverflow);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_labelOverflow");
            LuaDLL.lua_pushcfunction(L, get_labelCrispness);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_labelCrispness");
            LuaDLL.lua_pushcfunction(L, set_labelCrispness);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_labelCrispness");
            LuaDLL.lua_pushcfunction(L, get_defaultFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_defaultFont");
            LuaDLL.lua_pushcfunction(L, set_defaultFont);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_defaultFont");
            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
            LuaDLL.lua_pushcfunction(L, set_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_height");
            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");
            LuaDLL.lua_pushcfunction(L, set_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_width");
            LuaDLL.lua_pushcfunction(L, get_target);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_target");
            LuaDLL.lua_pushcfunction(L, set_target);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_target");
            LuaDLL.lua_pushcfunction(L, get_forceUpdateNow);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_forceUpdateNow");
            LuaDLL.lua_pushcfunction(L, set_forceUpdateNow);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_forceUpdateNow");
            // Methods are stored under their plain names, without get_ or set_ prefixes.
            LuaDLL.lua_pushcfunction(L, ForceHtmlText);
            LuaDLL.wlua_setcfuncfield(L, -2, "ForceHtmlText");
            LuaDLL.lua_pushcfunction(L, ForceUpdate);
            LuaDLL.wlua_setcfuncfield(L, -2, "ForceUpdate");
            LuaDLL.lua_pushcfunction(L, TotlaHeight);
            LuaDLL.wlua_setcfuncfield(L, -2, "TotlaHeight");
            LuaDLL.lua_pushcfunction(L, TotalWidth);
            LuaDLL.wlua_setcfuncfield(L, -2, "TotalWidth");
            // Hands the filled table to LuaStatic as the class table for NGUIHTML.
            LuaStatic.RegisterClassTable(L, typeof(NGUIHTML));

            // Pops one value, the table from lua_newtable. The stack ends balanced only if
            // RegisterClassTable leaves that table in place.
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Stack trace below uses T for the class table, M for the new metadata table and N for its
        /// metatable.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("NGUIHTML_");
            // Pushes T, the table that Register built.
            LuaStatic.GetClassTable(L, typeof(NGUIHTML));

            // When a class metatable exists it is pushed, and lua_setmetatable attaches it to T
            // while popping it, so T is back on top.
            if (LuaStatic.GetClassMetatable(L, typeof(NGUIHTML)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }

            // M receives a name string and a __gc entry routed to LuaStatic.GameObjectGC.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "NGUIHTML");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Creates N; the stack is now T, M, N.
            LuaDLL.lua_newtable(L);

            LuaDLL.lua_getglobal(L, "createcstable");
            // Each -4 reaches one slot deeper as the stack grows, so the three pushes copy T, M
            // and N in that order. The stack becomes T, M, N, createcstable, T, M, N.
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls createcstable(T, M, N) with zero results expected. On return the function and
            // its three arguments are gone, leaving T, M, N.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes N the metatable of M and pops N, leaving T, M.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            // The stack is now T, M, package, loaded, so M sits at -3.
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Sets package.loaded.NGUIHTML to M. A require of that name then returns M without
            // loading any chunk.
            LuaDLL.lua_setfield(L, -2, "NGUIHTML");

            // The global is created only when the mapper accepts NGUIHTML as a short name. The
            // push and setglobal cancel out on the stack.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("NGUIHTML"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "NGUIHTML");
            }

            // Pushes another copy of M as the argument for RegisterUserdataMetatable.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(NGUIHTML));

            // Five values are popped: T, M, package, loaded and the copy of M pushed above. The
            // stack ends balanced only if RegisterUserdataMetatable leaves that copy in place.
            LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Refers to the same dictionary as LuaStatic.objs. The readonly field copies the
        /// reference, so entries added through either name are seen through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
