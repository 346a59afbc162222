/*
 * Exposes a UIPanel component to Lua scripts through the Lua C API. Each static callback reads its
 * inputs from the Lua stack, calls the matching UIPanel member and pushes any result, returning
 * how many values it left for Lua. Instance callbacks take the panel at stack index 1 and their
 * arguments from index 2 on; the static ones (get_nextUnusedDepth, Find, FindEx, FindByLayer,
 * CompareFunc) read their arguments from index 1. Initialize runs setup in phases: Register
 * collects the callbacks into a table keyed by their Lua names, SetMtLink builds the script-facing
 * UIPanel table, wires its metatables and publishes it, and the type-name phase records UIPanel
 * with LuaStringToTypeMapper.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaGenerated
{
    /// <summary>
    /// Holds no state of its own beyond the shared objs reference; every member is static, so Lua
    /// never sees an instance of this class, only the callbacks it registers.
    /// </summary>
    public class LuaUIPanel
    {
        /// <summary>
        /// Refers to the same Dictionary object as LuaStatic.objs, because Dictionary is a
        /// reference type; readonly fixes only which dictionary this field points to, not the
        /// entries inside it, so additions or removals made through either name are visible through
        /// both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;

        /// <summary>
        /// Marks the method as a native callback matching lua_CFunction, which Mono-based
        /// ahead-of-time builds need before native Lua code can call a static managed method. The
        /// int result is the number of values the method left on the Lua stack as return values.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_showInPanelTool(IntPtr L)
        {
            try
            {
                // The panel arrives as the first stack slot, which Lua fills when a script uses
                // colon syntax such as panel:get_showInPanelTool(). The as-cast yields null
                // instead of throwing when the slot holds nil or an object of another type, so
                // both cases reach the null branch below.
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    // Reports the failure with the "nullobj call" message before lua_error raises
                    // it in the Lua state, so a script calling on a destroyed or wrong object gets
                    // a Lua error rather than a NullReferenceException.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    // A return is still required here because C# needs every path through an int
                    // method to yield a value.
                    return 1;
                }
                // Lua booleans map directly onto bool, so the property value is pushed unchanged
                // and becomes the single result.
                LuaDLL.lua_pushboolean(L, o.showInPanelTool);
                return 1;
            }
            catch (System.Exception e)
            {
                // Any exception thrown by the property or by argument reading is caught here and
                // handed to wlua_error, whose return value becomes the callback's result count, so
                // no managed exception crosses into native Lua code.
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_showInPanelTool(IntPtr L)
        {
            try
            {
                // Setters expect the panel at index 1 and the new value at index 2, so a script
                // writes panel:set_showInPanelTool(true); any further arguments are ignored.
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Under Lua's rules only nil and false read as false, so passing 0 or an empty
                // string turns the flag on, and omitting the argument turns it off.
                o.showInPanelTool = LuaDLL.lua_toboolean(L, 2);
                // Returns 0 because a setter leaves no values for Lua; the assignment is the whole
                // effect.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_generateNormals(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Same read path as the other boolean getters; the value Lua sees is whatever
                // generateNormals reports at the moment of the call.
                LuaDLL.lua_pushboolean(L, o.generateNormals);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_generateNormals(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // A missing second argument reads as nil, which lua_toboolean turns into false, so
                // panel:set_generateNormals() clears the flag.
                o.generateNormals = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_widgetsAreStatic(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushes widgetsAreStatic as a Lua boolean; the getter does not cache, so each
                // call reads the panel afresh.
                LuaDLL.lua_pushboolean(L, o.widgetsAreStatic);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_widgetsAreStatic(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Writes through the UIPanel property, so any logic inside that property's setter
                // runs exactly as it would for a C# caller.
                o.widgetsAreStatic = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cullWhileDragging(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Reads cullWhileDragging from the panel found at index 1 and returns it as one
                // boolean result.
                LuaDLL.lua_pushboolean(L, o.cullWhileDragging);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cullWhileDragging(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Truthiness follows Lua, not C#: set_cullWhileDragging(nil) and
                // set_cullWhileDragging(false) both store false, anything else stores true.
                o.cullWhileDragging = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_alwaysOnScreen(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Boolean getter for alwaysOnScreen; like the others it errors rather than
                // returning nil when index 1 is not a UIPanel.
                LuaDLL.lua_pushboolean(L, o.alwaysOnScreen);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_alwaysOnScreen(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The value at index 2 is not type-checked; only its Lua truthiness matters.
                o.alwaysOnScreen = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_anchorOffset(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // anchorOffset is carried across as a plain boolean in both directions.
                LuaDLL.lua_pushboolean(L, o.anchorOffset);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_anchorOffset(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Stores the truthiness of argument 2 into anchorOffset on the panel found at
                // index 1.
                o.anchorOffset = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_renderQueue(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The enum travels to Lua as its underlying integer, so scripts compare against
                // numbers rather than names.
                LuaDLL.lua_pushinteger(L, (int)o.renderQueue);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_renderQueue(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // C# enum casts do not validate, so any integer from Lua is stored even if no
                // RenderQueue member has that value; round-tripping get_renderQueue through
                // set_renderQueue reproduces the same number.
                o.renderQueue = (UIPanel.RenderQueue)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_startingRenderQueue(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // startingRenderQueue is already an int and is pushed without conversion.
                LuaDLL.lua_pushinteger(L, o.startingRenderQueue);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_startingRenderQueue(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer at index 2 is assigned directly, with no range check in this
                // callback.
                o.startingRenderQueue = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Static property: the panel slot is never read, so any arguments are ignored and both
        /// UIPanel.get_nextUnusedDepth() and panel:get_nextUnusedDepth() return the same value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_nextUnusedDepth(IntPtr L)
        {
            try
            {
                // Reads the static nextUnusedDepth on UIPanel itself, which is why there is no
                // null check and no matching setter.
                LuaDLL.lua_pushinteger(L, UIPanel.nextUnusedDepth);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_canBeAnchored(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // canBeAnchored is exposed read-only: Register adds get_canBeAnchored but no set_
                // entry.
                LuaDLL.lua_pushboolean(L, o.canBeAnchored);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_alpha(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The float widens to a Lua number without loss, so a stored 0.5 reads back as
                // exactly 0.5.
                LuaDLL.lua_pushnumber(L, o.alpha);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_alpha(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // lua_tonumber yields a double that is narrowed to float; for example 0.1 is
                // stored as the nearest float, about 0.100000001, so an exact equality test
                // against 0.1 after a read-back can fail.
                o.alpha = (float)LuaDLL.lua_tonumber(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_depth(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // depth is an int and maps directly to a Lua integer.
                LuaDLL.lua_pushinteger(L, o.depth);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_depth(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Assigns through the depth property, so whatever that property does in UIPanel
                // when the depth changes runs here too.
                o.depth = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_sortingOrder(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // sortingOrder is returned as a plain integer.
                LuaDLL.lua_pushinteger(L, o.sortingOrder);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_sortingOrder(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The integer at index 2 is assigned without bounds checking in this callback.
                o.sortingOrder = LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_width(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Read-only width, pushed as a Lua number; there is no set_width, so scripts
                // change the size through SetRect or baseClipRegion instead.
                LuaDLL.lua_pushnumber(L, o.width);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_height(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Read-only height, pushed the same way as width.
                LuaDLL.lua_pushnumber(L, o.height);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_halfPixelOffset(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // halfPixelOffset has only a getter in the registered table.
                LuaDLL.lua_pushboolean(L, o.halfPixelOffset);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_usedForUI(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // usedForUI has only a getter in the registered table.
                LuaDLL.lua_pushboolean(L, o.usedForUI);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_drawCallOffset(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Vector3 values cross the boundary through LuaStatic.WriteVector3ToLua, which
                // pushes one Lua value that becomes the single result.
                LuaInterface.LuaStatic.WriteVector3ToLua(L, o.drawCallOffset);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clipping(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The clipping enum is exposed as its underlying integer, matching how
                // set_clipping reads it back.
                LuaDLL.lua_pushinteger(L, (int)o.clipping);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_clipping(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // As with renderQueue, the integer is cast to UIDrawCall.Clipping without
                // validation, so an unknown number is stored as is.
                o.clipping = (UIDrawCall.Clipping)LuaDLL.lua_tointeger(L, 2);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_parentPanel(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Both branches call the same helper; the null case passes null explicitly, so how
                // a panel without a parent appears in Lua is decided by AddGameObject2Lua.
                if (o.parentPanel == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o.parentPanel);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clipCount(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // clipCount is read-only here and returned as an integer.
                LuaDLL.lua_pushinteger(L, o.clipCount);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hasClipping(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Read-only boolean from the panel's hasClipping property.
                LuaDLL.lua_pushboolean(L, o.hasClipping);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hasCumulativeClipping(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Read-only boolean from hasCumulativeClipping.
                LuaDLL.lua_pushboolean(L, o.hasCumulativeClipping);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clipOffset(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Pushes the Vector2 with the shared helper, so set_clipOffset can read the same
                // shape back.
                LuaInterface.LuaStatic.WriteVector2ToLua(L, o.clipOffset);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_clipOffset(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector2 v;
                // Reads a Vector2 from index 2 and assigns it whole; individual components cannot
                // be set on their own through this binding.
                v = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
                o.clipOffset = v;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_baseClipRegion(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // baseClipRegion travels as a Vector4 in both directions.
                LuaInterface.LuaStatic.WriteVector4ToLua(L, o.baseClipRegion);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_baseClipRegion(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector4 v;
                // The Vector4 read from index 2 replaces the whole region at once.
                v = LuaInterface.LuaStatic.ReadVector4FromLua(L, 2);
                o.baseClipRegion = v;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_finalClipRegion(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // finalClipRegion is read-only and returned as a Vector4 through the same helper
                // as baseClipRegion.
                LuaInterface.LuaStatic.WriteVector4ToLua(L, o.finalClipRegion);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_clipSoftness(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // clipSoftness is pushed as a Vector2.
                LuaInterface.LuaStatic.WriteVector2ToLua(L, o.clipSoftness);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_clipSoftness(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector2 v;
                // Replaces clipSoftness with the Vector2 found at index 2.
                v = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
                o.clipSoftness = v;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_localCorners(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Converts the Vector3 array into a 1-based Lua sequence. Each pass pushes the
                // vector, then the key i, lua_insert moves the key beneath the vector so the stack
                // reads table, key, value, and lua_settable(-3) stores table[key] = value and pops
                // both, leaving only the table. A three-element array therefore yields keys 1, 2
                // and 3, and an empty array yields an empty table.
                int i = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 item in o.localCorners)
                {
                    LuaInterface.LuaStatic.WriteVector3ToLua(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    // The key must sit below the value because lua_settable takes the value from
                    // the top and the key from just beneath it.
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_worldCorners(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Builds the table exactly as get_localCorners does, only from worldCorners.
                int i = 0;
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 item in o.worldCorners)
                {
                    LuaInterface.LuaStatic.WriteVector3ToLua(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_root(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;

                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // root is returned through AddGameObject2Lua, with null passed explicitly when the
                // panel has none.
                if (o.root == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o.root);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        #region function
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetSides(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Index 2 is optional: nil or a missing argument passes null to GetSides, and what
                // GetSides does with null is up to UIPanel.
                UnityEngine.Transform arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Unlike the as-cast used for the panel, this explicit cast throws
                    // InvalidCastException when index 2 holds an object that is not a Transform,
                    // and the catch below turns that into a Lua error.
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                UnityEngine.Vector3[] array = o.GetSides(arg0);
                int i = 0;
                // The returned Vector3 array is turned into a 1-based Lua table by the same
                // push-key-insert-settable steps as get_localCorners.
                LuaDLL.lua_newtable(L);
                foreach (UnityEngine.Vector3 item in array)
                {
                    LuaInterface.LuaStatic.WriteVector3ToLua(L, item);
                    i++;
                    LuaDLL.lua_pushnumber(L, i);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Invalidate(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.Boolean arg0 = false;
                // Omitting the second argument passes false, since nil reads as false.
                arg0 = LuaDLL.lua_toboolean(L, 2);
                o.Invalidate(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CalculateFinalAlpha(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                System.Int32 arg0 = 0;
                // The integer argument is forwarded to CalculateFinalAlpha and the float result is
                // pushed as a Lua number.
                arg0 = LuaDLL.lua_tointeger(L, 2);
                System.Single o_ = o.CalculateFinalAlpha(arg0);
                LuaDLL.lua_pushnumber(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetRect(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The four numbers are read positionally from indices 2 to 5 and passed in that
                // order; under Lua's rules a missing or non-numeric argument reads as 0, so
                // SetRect(1, 2) on a panel passes 1, 2, 0, 0.
                System.Single arg0 = 0f;
                arg0 = (float)LuaDLL.lua_tonumber(L, 2);
                System.Single arg1 = 0f;
                arg1 = (float)LuaDLL.lua_tonumber(L, 3);
                System.Single arg2 = 0f;
                arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                System.Single arg3 = 0f;
                arg3 = (float)LuaDLL.lua_tonumber(L, 5);
                o.SetRect(arg0, arg1, arg2, arg3);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsVisibleRect(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Exposed under the Lua name IsVisibleRect: the four Vector3 arguments at indices
                // 2 to 5 select the four-point IsVisible overload. The default assignments are
                // overwritten by the reads that follow them.
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                arg0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                UnityEngine.Vector3 arg1;
                arg1 = default(UnityEngine.Vector3);
                arg1 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 3);
                UnityEngine.Vector3 arg2;
                arg2 = default(UnityEngine.Vector3);
                arg2 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 4);
                UnityEngine.Vector3 arg3;
                arg3 = default(UnityEngine.Vector3);
                arg3 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 5);
                System.Boolean o_ = o.IsVisible(arg0, arg1, arg2, arg3);
                LuaDLL.lua_pushboolean(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsVisiblePoint(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UnityEngine.Vector3 arg0;
                arg0 = default(UnityEngine.Vector3);
                arg0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 2);
                // Exposed as IsVisiblePoint: a single Vector3 at index 2 selects the one-point
                // IsVisible overload, since a Lua call cannot pick between C# overloads by type.
                System.Boolean o_ = o.IsVisible(arg0);
                LuaDLL.lua_pushboolean(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsVisibleWidget(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Exposed as IsVisibleWidget: the UIWidget overload of IsVisible. A nil argument
                // passes null, and a non-widget object throws on the cast and surfaces as a Lua
                // error.
                UIWidget arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UIWidget)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                System.Boolean o_ = o.IsVisible(arg0);
                LuaDLL.lua_pushboolean(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Affects(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIWidget arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UIWidget)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                // The widget at index 2 is optional in the same way; the boolean from Affects is
                // the single result.
                System.Boolean o_ = o.Affects(arg0);
                LuaDLL.lua_pushboolean(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SetDirty(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Takes no arguments beyond the panel and returns nothing to Lua.
                o.SetDirty();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ParentHasChanged(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Forwards directly to ParentHasChanged; no values are read from the stack besides
                // the panel.
                o.ParentHasChanged();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SortWidgets(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Triggers SortWidgets on the panel; the call leaves no results.
                o.SortWidgets();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int FindDrawCall(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIWidget arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UIWidget)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                // A missing draw call is passed to AddGameObject2Lua as null, keeping the found
                // and not-found cases on the same helper.
                UIDrawCall o_ = o.FindDrawCall(arg0);
                if (o_ == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o_);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int AddWidget(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIWidget arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UIWidget)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                // The widget is optional on the Lua side; nil reaches AddWidget as null.
                o.AddWidget(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int RemoveWidget(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                UIWidget arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UIWidget)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                // Mirrors AddWidget: nil becomes null and any other non-widget object throws on
                // the cast.
                o.RemoveWidget(arg0);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Refresh(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Calls Refresh on the panel; nothing is pushed back.
                o.Refresh();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CalculateConstrainOffset(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // Both Vector2 arguments are required positionally at indices 2 and 3, and the
                // Vector3 result is pushed with the shared helper.
                UnityEngine.Vector2 arg0;
                arg0 = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 2);
                UnityEngine.Vector2 arg1;
                arg1 = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 3);
                UnityEngine.Vector3 o_ = o.CalculateConstrainOffset(arg0, arg1);
                LuaInterface.LuaStatic.WriteVector3ToLua(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ConstrainTargetToBounds(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // The target Transform at index 2 may be nil; the flag at index 3 follows Lua
                // truthiness, so omitting it passes false.
                UnityEngine.Transform arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg0 = null;
                }
                System.Boolean arg1 = false;
                arg1 = LuaDLL.lua_toboolean(L, 3);
                System.Boolean o_ = o.ConstrainTargetToBounds(arg0,  arg1);
                LuaDLL.lua_pushboolean(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Find(IntPtr L)
        {
            try
            {
                // Static method: there is no panel slot, so the Transform is read from index 1 and
                // scripts must call UIPanel.Find(t) with a dot; a colon call would put the panel
                // table in that slot and fail the cast.
                UnityEngine.Transform arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }
                // UIPanel.Find with one argument is the one-parameter overload; FindEx and
                // FindByLayer bind the two- and three-parameter overloads under their own Lua
                // names.
                UIPanel o_ = UIPanel.Find(arg0);
                if (o_ == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o_);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int FindEx(IntPtr L)
        {
            try
            {
                UnityEngine.Transform arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }
                System.Boolean arg1 = false;
                // The boolean at index 2 selects the two-parameter Find overload; nil or a missing
                // value passes false.
                arg1 = LuaDLL.lua_toboolean(L, 2);
                UIPanel o_ = UIPanel.Find(arg0,  arg1);
                if (o_ == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o_);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int FindByLayer(IntPtr L)
        {
            try
            {
                UnityEngine.Transform arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UnityEngine.Transform)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }
                System.Boolean arg1 = false;
                arg1 = LuaDLL.lua_toboolean(L, 2);
                System.Int32 arg2 = 0;
                // The integer at index 3 completes the three-parameter Find overload; a missing
                // value reads as 0 under Lua's rules.
                arg2 = LuaDLL.lua_tointeger(L, 3);
                UIPanel o_ = UIPanel.Find(arg0,  arg1,  arg2);
                if (o_ == null)
                {
                    LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L, o_);
                }
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int GetViewSize(IntPtr L)
        {
            try
            {
                UIPanel o = LuaInterface.Funcs.GetObj(L, 1) as UIPanel;
                if (o == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                // GetViewSize returns a Vector2, pushed as the single result.
                UnityEngine.Vector2 o_ = o.GetViewSize();
                LuaInterface.LuaStatic.WriteVector2ToLua(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CompareFunc(IntPtr L)
        {
            try
            {
                // Static comparison: both panels come from indices 1 and 2, either may be nil and
                // then reaches CompareFunc as null, and the int result is pushed unchanged so Lua
                // code can test its sign.
                UIPanel arg0 = null;
                if (!LuaDLL.lua_isnoneornil(L, 1))
                {
                    arg0 = (UIPanel)LuaInterface.Funcs.GetObj(L, 1);
                }
                else
                {
                    arg0 = null;
                }
                UIPanel arg1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
                    arg1 = (UIPanel)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    arg1 = null;
                }
                System.Int32 o_ = UIPanel.CompareFunc(arg0, arg1);
                LuaDLL.lua_pushinteger(L, o_);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaDLL.wlua_error(L, e, null);
            }
        }
        #endregion

        /// <summary>
        /// Called once per phase with the same Lua state; each phase does one kind of setup, and
        /// values not listed in the switch do nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // SetMtLink fetches the class table by the same type key that Register passes to
            // RegisterClassTable, so the LUA_REGISTER phase has to run for UIPanel before
            // LUA_SET_MTLINK.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records UIPanel with the shared type mapper; SetMtLink later asks the same
                    // mapper whether "UIPanel" is a valid short name.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIPanel));
                    break;

            }

        }

        /// <summary>
        /// Builds one table holding every callback under its Lua name, hands it to
        /// LuaStatic.RegisterClassTable for UIPanel and pops it, leaving the stack as it was.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Sets the metatable name "UIPanel_" before any fields are added; SetMtLink sets the
            // same name before its own work.
            LuaDLL.setCurrentMtName("UIPanel_");
            // The new table stays at the top of the stack while the fields are added, which is why
            // every store below addresses it at index -2.
            LuaDLL.lua_newtable(L);
            // Each pair pushes a callback, then wlua_setcfuncfield stores it into the table just
            // beneath it under the given name. The push and the store must stay adjacent: an extra
            // push in between would shift the table away from index -2.
            LuaDLL.lua_pushcfunction(L, get_showInPanelTool);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_showInPanelTool");
            LuaDLL.lua_pushcfunction(L, set_showInPanelTool);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_showInPanelTool");
            LuaDLL.lua_pushcfunction(L, get_generateNormals);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_generateNormals");
            LuaDLL.lua_pushcfunction(L, set_generateNormals);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_generateNormals");
            LuaDLL.lua_pushcfunction(L, get_widgetsAreStatic);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_widgetsAreStatic");
            LuaDLL.lua_pushcfunction(L, set_widgetsAreStatic);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_widgetsAreStatic");
            LuaDLL.lua_pushcfunction(L, get_cullWhileDragging);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cullWhileDragging");
            LuaDLL.lua_pushcfunction(L, set_cullWhileDragging);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cullWhileDragging");
            LuaDLL.lua_pushcfunction(L, get_alwaysOnScreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_alwaysOnScreen");
            LuaDLL.lua_pushcfunction(L, set_alwaysOnScreen);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_alwaysOnScreen");
            LuaDLL.lua_pushcfunction(L, get_anchorOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_anchorOffset");
            LuaDLL.lua_pushcfunction(L, set_anchorOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_anchorOffset");
            LuaDLL.lua_pushcfunction(L, get_renderQueue);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_renderQueue");
            LuaDLL.lua_pushcfunction(L, set_renderQueue);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_renderQueue");
            LuaDLL.lua_pushcfunction(L, get_startingRenderQueue);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_startingRenderQueue");
            LuaDLL.lua_pushcfunction(L, set_startingRenderQueue);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_startingRenderQueue");
            // Properties with only a get_ entry, such as nextUnusedDepth here, have no setter
            // anywhere in this table.
            LuaDLL.lua_pushcfunction(L, get_nextUnusedDepth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_nextUnusedDepth");
            LuaDLL.lua_pushcfunction(L, get_canBeAnchored);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_canBeAnchored");
            LuaDLL.lua_pushcfunction(L, get_alpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_alpha");
            LuaDLL.lua_pushcfunction(L, set_alpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_alpha");
            LuaDLL.lua_pushcfunction(L, get_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_depth");
            LuaDLL.lua_pushcfunction(L, set_depth);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_depth");
            LuaDLL.lua_pushcfunction(L, get_sortingOrder);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_sortingOrder");
            LuaDLL.lua_pushcfunction(L, set_sortingOrder);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_sortingOrder");
            LuaDLL.lua_pushcfunction(L, get_width);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_width");
            LuaDLL.lua_pushcfunction(L, get_height);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_height");
            LuaDLL.lua_pushcfunction(L, get_halfPixelOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_halfPixelOffset");
            LuaDLL.lua_pushcfunction(L, get_usedForUI);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_usedForUI");
            LuaDLL.lua_pushcfunction(L, get_drawCallOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_drawCallOffset");
            LuaDLL.lua_pushcfunction(L, get_clipping);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clipping");
            LuaDLL.lua_pushcfunction(L, set_clipping);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_clipping");
            LuaDLL.lua_pushcfunction(L, get_parentPanel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_parentPanel");
            LuaDLL.lua_pushcfunction(L, get_clipCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clipCount");
            LuaDLL.lua_pushcfunction(L, get_hasClipping);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hasClipping");
            LuaDLL.lua_pushcfunction(L, get_hasCumulativeClipping);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hasCumulativeClipping");
            LuaDLL.lua_pushcfunction(L, get_clipOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clipOffset");
            LuaDLL.lua_pushcfunction(L, set_clipOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_clipOffset");
            LuaDLL.lua_pushcfunction(L, get_baseClipRegion);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_baseClipRegion");
            LuaDLL.lua_pushcfunction(L, set_baseClipRegion);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_baseClipRegion");
            LuaDLL.lua_pushcfunction(L, get_finalClipRegion);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_finalClipRegion");
            LuaDLL.lua_pushcfunction(L, get_clipSoftness);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_clipSoftness");
            LuaDLL.lua_pushcfunction(L, set_clipSoftness);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_clipSoftness");
            LuaDLL.lua_pushcfunction(L, get_localCorners);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_localCorners");
            LuaDLL.lua_pushcfunction(L, get_worldCorners);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_worldCorners");
            LuaDLL.lua_pushcfunction(L, get_root);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_root");
            LuaDLL.lua_pushcfunction(L, GetSides);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetSides");
            LuaDLL.lua_pushcfunction(L, Invalidate);
            LuaDLL.wlua_setcfuncfield(L, -2, "Invalidate");
            LuaDLL.lua_pushcfunction(L, CalculateFinalAlpha);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateFinalAlpha");
            LuaDLL.lua_pushcfunction(L, SetRect);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetRect");
            // The Lua names need not match C# names: the three IsVisible overloads are reachable
            // only as IsVisibleRect, IsVisiblePoint and IsVisibleWidget, so renaming any string
            // breaks the scripts that call it.
            LuaDLL.lua_pushcfunction(L, IsVisibleRect);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsVisibleRect");
            LuaDLL.lua_pushcfunction(L, IsVisiblePoint);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsVisiblePoint");
            LuaDLL.lua_pushcfunction(L, IsVisibleWidget);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsVisibleWidget");
            LuaDLL.lua_pushcfunction(L, Affects);
            LuaDLL.wlua_setcfuncfield(L, -2, "Affects");
            LuaDLL.lua_pushcfunction(L, SetDirty);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetDirty");
            LuaDLL.lua_pushcfunction(L, ParentHasChanged);
            LuaDLL.wlua_setcfuncfield(L, -2, "ParentHasChanged");
            LuaDLL.lua_pushcfunction(L, SortWidgets);
            LuaDLL.wlua_setcfuncfield(L, -2, "SortWidgets");
            LuaDLL.lua_pushcfunction(L, FindDrawCall);
            LuaDLL.wlua_setcfuncfield(L, -2, "FindDrawCall");
            LuaDLL.lua_pushcfunction(L, AddWidget);
            LuaDLL.wlua_setcfuncfield(L, -2, "AddWidget");
            LuaDLL.lua_pushcfunction(L, RemoveWidget);
            LuaDLL.wlua_setcfuncfield(L, -2, "RemoveWidget");
            LuaDLL.lua_pushcfunction(L, Refresh);
            LuaDLL.wlua_setcfuncfield(L, -2, "Refresh");
            LuaDLL.lua_pushcfunction(L, CalculateConstrainOffset);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalculateConstrainOffset");
            LuaDLL.lua_pushcfunction(L, ConstrainTargetToBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "ConstrainTargetToBounds");
            // Static members share this table with instance members; only the calling style in Lua
            // differs (dot for Find, FindEx, FindByLayer and CompareFunc).
            LuaDLL.lua_pushcfunction(L, Find);
            LuaDLL.wlua_setcfuncfield(L, -2, "Find");
            LuaDLL.lua_pushcfunction(L, FindEx);
            LuaDLL.wlua_setcfuncfield(L, -2, "FindEx");
            LuaDLL.lua_pushcfunction(L, FindByLayer);
            LuaDLL.wlua_setcfuncfield(L, -2, "FindByLayer");
            LuaDLL.lua_pushcfunction(L, GetViewSize);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetViewSize");
            LuaDLL.lua_pushcfunction(L, CompareFunc);
            LuaDLL.wlua_setcfuncfield(L, -2, "CompareFunc");
            // The finished table is handed over while still on the stack, and the pop that follows
            // removes it, so Register leaves the stack as it found it.
            LuaStatic.RegisterClassTable(L, typeof(UIPanel));
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the table scripts see as UIPanel. Reading the stack top-down: the class table C,
        /// a new table T1 given a name and a __gc handler, and a table T2 that becomes T1's
        /// metatable after createcstable fills them. T1 is then stored in package.loaded and
        /// optionally as a global, and passed to RegisterUserdataMetatable.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIPanel_");
            // Pushes the class table C that Register stored; it stays at the bottom of this
            // method's stack work until the final pop.
            LuaStatic.GetClassTable(L, typeof(UIPanel));
            // When a class metatable is reported, lua_setmetatable attaches it to C and pops it,
            // so C is again at the top either way.
            if (LuaStatic.GetClassMetatable(L, typeof(UIPanel)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
            // T1 receives name = "UIPanel" and a __gc field bound to LuaStatic.GameObjectGC; the
            // __gc entry takes effect on userdata whose metatable this table becomes.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIPanel");
            LuaDLL.lua_setfield(L, -2, "name");
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // With stack C, T1, T2, createcstable is pushed, and each pushvalue(-4) copies the
            // slot three below the current top, so the three copies are C, then T1, then T2 in
            // that order. The pcall passes them as createcstable(C, T1, T2) and asks for no
            // results, which leaves C, T1, T2 again.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Makes T2 the metatable of T1 and pops T2, leaving C and T1.
            LuaDLL.lua_setmetatable(L, -2);
            // Pushes package and package.loaded, then stores T1 under the key "UIPanel", so
            // require("UIPanel") returns T1 without searching for a module file.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIPanel");
            // The global UIPanel is defined only when the type mapper accepts "UIPanel" as a short
            // name; otherwise scripts reach the table through require.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIPanel"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIPanel");
            }
            // Pushes another copy of T1 for RegisterUserdataMetatable. The pop of five clears C,
            // T1, package, package.loaded and that copy, a count that holds only if the helper
            // leaves the stack as it found it.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIPanel));
            LuaDLL.lua_pop(L, 5);
        }
    }
}
