/*
 * Exposes the UIScrollView component to Lua as a table of static native callbacks, one per
 * property accessor or method. Each callback reads its arguments from the Lua stack of L and
 * pushes its results back. Every instance callback takes the target component from stack slot 1
 * and rejects a missing or destroyed component through the traceback and lua_error path. It then
 * converts the remaining slots to C# values, calls into the component and returns how many values
 * it pushed. Initialize runs one of three setup phases chosen by the caller: building the function
 * table, wiring metatables and module entries, or recording the type name. Any exception thrown
 * inside a callback is caught and routed through wlua_error instead of escaping into native code.
 */
namespace LuaGenerated
{
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    using UnityEngine;


    /// <summary>
    /// Holds only static members, because the callbacks are handed to Lua as plain function
    /// pointers and cannot carry per-instance state of this class. The scroll view being operated
    /// on always comes from the Lua stack, apart from the two list accessors, which work on the
    /// type-level UIScrollView.list.
    /// </summary>
    public class LuaUIScrollView
    {
        /// <summary>
        /// The MonoPInvokeCallback attribute marks each method that is passed to Lua as a
        /// lua_CFunction, which ahead-of-time compiled Mono builds need in order to produce a
        /// native entry point. get_panel answers a property read, and the integer it returns is the
        /// number of values left on the stack for Lua, here one.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_panel(System.IntPtr L)
        {
        	// The whole body sits inside try so that no managed exception unwinds through the
        	// native Lua frames that invoked this callback.
        	try
        	{
        		// Slot 1 holds the receiver when Lua calls obj:get_panel(). The as cast turns an
        		// object of any other type into null, so a wrong receiver falls into the same
        		// error branch as a missing one instead of throwing.
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                // Casting to UnityEngine.Object selects Unity's overloaded equality, which also
                // reports a destroyed component as null. A call on a scroll view whose GameObject
                // was destroyed is therefore stopped here rather than failing inside UIScrollView.
                if ((UnityEngine.Object)self == null)
                {
                    // Records a traceback tagged with the message nullobj call, and lua_error then
                    // raises the Lua error. The return 1 that follows is reached only if control
                    // comes back from lua_error.
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The same Unity-aware null test is applied to the panel, so a destroyed panel
                // reaches Lua the same way as an unassigned one: AddGameObject2Lua receives null.
                if ((UnityEngine.Object)self.panel == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.panel);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		// Any managed exception, including an InvalidCastException from a wrongly typed
        		// argument, is passed to wlua_error together with the state. Whatever count
        		// wlua_error returns becomes the callback's result, so the exception never leaves
        		// the method.
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isDragging(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// The C# bool is pushed as a Lua boolean. Like every getter here, the callback
        		// returns 1 because exactly one value was pushed.
        		LuaDLL.lua_pushboolean(L, self.isDragging);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_bounds(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// Bounds is a struct, yet it goes through the same AddGameObject2Lua helper used
        		// for components rather than a vector writer such as WriteVector3ToLua. Its Lua
        		// form is whatever that helper produces, and GetClipBounds below returns its
        		// Bounds the same way.
        		LuaStatic.AddGameObject2Lua(L, self.bounds);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// canMoveHorizontally, canMoveVertically, shouldMoveHorizontally, shouldMoveVertically and
        /// shouldMove are read-only from Lua. Register installs only get_ entries for them, as it
        /// does for panel, isDragging and bounds, so Lua has no setter to call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_canMoveHorizontally(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.canMoveHorizontally);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_canMoveVertically(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.canMoveVertically);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shouldMoveHorizontally(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.shouldMoveHorizontally);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shouldMoveVertically(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.shouldMoveVertically);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shouldMove(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// shouldMove is read fresh from the component on each call. Nothing is cached on
        		// the Lua side, so repeated reads reflect the component's current answer.
        		LuaDLL.lua_pushboolean(L, self.shouldMove);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_currentMomentum(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// Vector3 values cross the boundary through WriteVector3ToLua, and
        		// set_currentMomentum uses the matching ReadVector3FromLua. A value read, changed
        		// in Lua and written back therefore passes through both converters.
        		LuaStatic.WriteVector3ToLua(L, self.currentMomentum);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_currentMomentum(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// The value to assign sits in slot 2, right after the receiver. The default
        		// initialisation is overwritten at once by ReadVector3FromLua, so the stored
        		// momentum is always what that reader produced from slot 2.
        		Vector3 v;
        		v = default(Vector3);
        		v = LuaStatic.ReadVector3FromLua(L, 2);
        		self.currentMomentum = v;
        		// Setters push nothing, so they return 0 and Lua sees no results from the
        		// assignment.
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Reads the type-level UIScrollView.list, so unlike the instance getters it takes no
        /// receiver from slot 1 and has no nullobj check. Each call builds a new Lua table from the
        /// list's current contents.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_list(System.IntPtr L)
        {
        	try
        	{
        		// n counts the entries written so far and is used as the Lua key. List positions
        		// 0, 1 and 2 therefore land at keys 1, 2 and 3, matching Lua's 1-based arrays.
        		int n = 0;
                LuaDLL.lua_newtable(L);
                
                foreach(UIScrollView var in UIScrollView.list) 
                {
                    // A scroll view that is still held in the list but has been destroyed fails
                    // Unity's null test, so it is pushed as null instead of as the dead component.
                    if ((UnityEngine.Object)var == null)
                    {
                        LuaStatic.AddGameObject2Lua(L,null);
                    }
                    else
                    {
                        LuaStatic.AddGameObject2Lua(L,var);
                    }
                    ++n;
                    // At this point the stack is table, value. Pushing n gives table, value, n,
                    // and lua_insert(-2) moves the key below the value to give table, n, value.
                    // lua_settable(-3) then performs table[n] = value and pops both, leaving only
                    // the table so the next pass starts from the same layout.
                    LuaDLL.lua_pushnumber(L, n);
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_settable(L, -3);
                }
        
                // The single result is the table created before the loop; for an empty list it is
                // an empty table.
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Replaces the type-level list from a Lua array passed in slot 1. There is no receiver,
        /// because list belongs to UIScrollView itself rather than to an instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_list(System.IntPtr L)
        {
        	try
        	{
        		// The new list is assigned before any element is read. If a cast below throws,
        		// UIScrollView.list keeps only the entries added before the failure, not its
        		// previous contents.
        		UIScrollView.list = new BetterList<UIScrollView>();
        		// lua_objlen gives the length of the table in slot 1. With {a, b, c}, n is 3 and
        		// keys 1 to 3 are read in order.
        		int n = LuaDLL.lua_objlen(L, 1);
        
        		for (int i = 0; i < n; i++)
        		{
        			UIScrollView var = null;
                    // Keys are i + 1 because Lua arrays start at 1 while i starts at 0.
                    // lua_gettable pops the pushed key and pushes table[i + 1] in its place.
                    LuaDLL.lua_pushinteger(L, i + 1);
                    LuaDLL.lua_gettable(L, 1);
                    
                    // A nil element adds a null entry, which keeps later elements at their
                    // positions. Anything else goes through an explicit cast, which throws
                    // InvalidCastException for a non-UIScrollView and lands in the catch block.
                    if (!LuaDLL.lua_isnoneornil(L, -1))
                    {
            		    var = (UIScrollView)Funcs.GetObj(L, -1);
                    }
                    else
                    {
                        var = null;
                    }
                    
                    // Popping the fetched value keeps the stack from growing by one slot per
                    // element. Index 1 is absolute, so the source table stays reachable either
                    // way.
                    LuaDLL.lua_pop(L, 1);
        			UIScrollView.list.Add(var);
        		}
        
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_movement(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// Enums cross to Lua as their underlying integer. set_movement casts the integer
        		// back, so Lua code must use the same numeric values as UIScrollView.Movement.
        		LuaDLL.lua_pushinteger(L, (int)self.movement);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_movement(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// lua_tointeger yields 0 for a non-numeric argument in standard Lua, and the C#
        		// enum cast performs no range check. Any integer, including one that matches no
        		// named Movement member, is stored as is.
        		self.movement = (UIScrollView.Movement)LuaDLL.lua_tointeger(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_dragEffect(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushinteger(L, (int)self.dragEffect);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_dragEffect(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// Uses the same integer-to-enum conversion as set_movement, here for
        		// UIScrollView.DragEffect. A value outside the named members is not rejected at
        		// this point.
        		self.dragEffect = (UIScrollView.DragEffect)LuaDLL.lua_tointeger(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_restrictWithinPanel(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.restrictWithinPanel);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_restrictWithinPanel(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// lua_toboolean follows Lua truthiness, where only nil and false give false.
        		// Passing 0 therefore sets restrictWithinPanel to true, and leaving the argument
        		// out sets it to false.
        		self.restrictWithinPanel = LuaDLL.lua_toboolean(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_constrainOnDrag(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.constrainOnDrag);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_constrainOnDrag(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// Follows the same truthiness rule, so calling set_constrainOnDrag with only the
        		// receiver clears constrainOnDrag.
        		self.constrainOnDrag = LuaDLL.lua_toboolean(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_disableDragIfFits(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.disableDragIfFits);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_disableDragIfFits(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// disableDragIfFits becomes true for any value in slot 2 other than nil or false.
        		self.disableDragIfFits = LuaDLL.lua_toboolean(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_smoothDragStart(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.smoothDragStart);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_smoothDragStart(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// A missing second argument reads as false, so smoothDragStart is switched off
        		// rather than left unchanged.
        		self.smoothDragStart = LuaDLL.lua_toboolean(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_iOSDragEmulation(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushboolean(L, self.iOSDragEmulation);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_iOSDragEmulation(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// As with the other flag setters, slot 2 is converted by Lua truthiness before
        		// assignment to iOSDragEmulation.
        		self.iOSDragEmulation = LuaDLL.lua_toboolean(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_scrollWheelFactor(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// lua_pushnumber widens the float to Lua's number type, and the widened value
        		// equals the float exactly. 0.25f reaches Lua as 0.25, while 0.1f shows up as
        		// 0.100000001490116.
        		LuaDLL.lua_pushnumber (L, self.scrollWheelFactor);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_scrollWheelFactor(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// lua_tonumber gives 0 for a non-numeric argument in standard Lua. The cast to
        		// float then rounds the Lua number to single precision before assignment.
        		self.scrollWheelFactor = (float)LuaDLL.lua_tonumber(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_momentumAmount(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushnumber (L, self.momentumAmount);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_momentumAmount(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// Same conversion as set_scrollWheelFactor: a double from Lua is narrowed to
        		// float, and a non-number becomes 0.
        		self.momentumAmount = (float)LuaDLL.lua_tonumber(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_dampenStrength(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushnumber (L, self.dampenStrength);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_dampenStrength(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// dampenStrength is written through the same tonumber-and-narrow path, so a
        		// missing argument stores 0.
        		self.dampenStrength = (float)LuaDLL.lua_tonumber(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_horizontalScrollBar(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // A scroll bar that was never assigned and one whose object was destroyed both
                // reach Lua as a null push.
                if ((UnityEngine.Object)self.horizontalScrollBar == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.horizontalScrollBar);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_horizontalScrollBar(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // A missing or nil second argument clears the reference. Otherwise the object in
                // slot 2 is cast to UIProgressBar, and an object of another type throws
                // InvalidCastException, which is reported through wlua_error.
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            		self.horizontalScrollBar = (UIProgressBar)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.horizontalScrollBar = null;
                }
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_verticalScrollBar(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if ((UnityEngine.Object)self.verticalScrollBar == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.verticalScrollBar);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_verticalScrollBar(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            		// Mirrors set_horizontalScrollBar for the vertical bar: nil clears it, and a
            		// non-UIProgressBar is rejected by the cast.
            		self.verticalScrollBar = (UIProgressBar)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.verticalScrollBar = null;
                }
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_showScrollBars(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// showScrollBars is a UIScrollView.ShowCondition and crosses to Lua as its integer
        		// value, like movement and dragEffect.
        		LuaDLL.lua_pushinteger(L, (int)self.showScrollBars);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_showScrollBars(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// The integer from slot 2 is cast to ShowCondition without a range check, and a
        		// non-number becomes 0.
        		self.showScrollBars = (UIScrollView.ShowCondition)LuaDLL.lua_tointeger(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_customMovement(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// Vector2 values go through WriteVector2ToLua here and ReadVector2FromLua in the
        		// setter, the two-component counterparts of the Vector3 converters.
        		LuaStatic.WriteVector2ToLua(L, self.customMovement);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_customMovement(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		Vector2 v;
        		v = default(Vector2);
        		// ReadVector2FromLua's result is explicitly cast to Vector2 before being stored in
        		// customMovement.
        		v = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
        		self.customMovement = v;
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_contentPivot(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		LuaDLL.lua_pushinteger(L, (int)self.contentPivot);
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_contentPivot(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// contentPivot is typed UIWidget.Pivot, not an enum nested in UIScrollView, so the
        		// integer from Lua is cast to that type.
        		self.contentPivot = (UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_verticalTipTop(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // The four tip getters share this shape: a tip that is unassigned or already
                // destroyed is pushed as null.
                if ((UnityEngine.Object)self.verticalTipTop == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.verticalTipTop);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_verticalTipTop(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            		// The tip setters take a GameObject in slot 2. A component such as a Transform
            		// passed instead fails the explicit cast and is reported as an error, while
            		// nil clears the tip.
            		self.verticalTipTop = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.verticalTipTop = null;
                }
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_verticalTipBottom(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if ((UnityEngine.Object)self.verticalTipBottom == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.verticalTipBottom);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_verticalTipBottom(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            		// Same rule as set_verticalTipTop: only nil or a GameObject is accepted for
            		// verticalTipBottom.
            		self.verticalTipBottom = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.verticalTipBottom = null;
                }
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_horizontalTipLeft(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if ((UnityEngine.Object)self.horizontalTipLeft == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.horizontalTipLeft);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_horizontalTipLeft(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            		// horizontalTipLeft is assigned from slot 2 through the same GameObject cast,
            		// with nil clearing it.
            		self.horizontalTipLeft = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.horizontalTipLeft = null;
                }
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_horizontalTipRight(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if ((UnityEngine.Object)self.horizontalTipRight == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.horizontalTipRight);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_horizontalTipRight(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            		// horizontalTipRight follows the identical nil-or-GameObject rule.
            		self.horizontalTipRight = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.horizontalTipRight = null;
                }
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_centerOnChild(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // centerOnChild is pushed only when it passes Unity's null test; otherwise Lua
                // receives the null push.
                if ((UnityEngine.Object)self.centerOnChild == null)
                {
                    LuaStatic.AddGameObject2Lua(L,null);
                }
                else
                {
                    LuaStatic.AddGameObject2Lua(L,self.centerOnChild);
                }
        
                return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_centerOnChild(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            		// Slot 2 must hold a UICenterOnChild; anything else throws
            		// InvalidCastException inside the try block.
            		self.centerOnChild = (UICenterOnChild)Funcs.GetObj(L, 2);
                }
                else
                {
                    self.centerOnChild = null;
                }
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Forwards to the single-bool overload of RestrictWithinBounds. The method's bool result
        /// is pushed back, so this callback returns 1 unlike the plain setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RestrictWithinBounds(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		bool a1;
        		a1 = LuaDLL.lua_toboolean(L, 2);
        		bool ret = self.RestrictWithinBounds(a1);
        		LuaDLL.lua_pushboolean(L, ret);
        		return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// A Lua table cannot hold two functions under one name, so the three-argument overload is
        /// registered separately as RestrictWithinBounds_2. Slots 2 to 4 supply its three booleans
        /// in order, each reading false when absent.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int RestrictWithinBounds_2(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		bool a1;
        		a1 = LuaDLL.lua_toboolean(L, 2);
        		bool a2;
        		a2 = LuaDLL.lua_toboolean(L, 3);
        		bool a3;
        		a3 = LuaDLL.lua_toboolean(L, 4);
        		// The result of the three-argument call is pushed as one boolean.
        		bool ret = self.RestrictWithinBounds(a1, a2, a3);
        		LuaDLL.lua_pushboolean(L, ret);
        		return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Takes nothing beyond the receiver and pushes nothing, hence the 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int DisableSpring(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.DisableSpring();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// The argument-free UpdateScrollbars overload; the one taking a bool is exposed as
        /// UpdateScrollbars_2.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UpdateScrollbars(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.UpdateScrollbars();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UpdateScrollbars_2(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		bool a1;
        		// The flag for UpdateScrollbars(bool) comes from slot 2, so calling
        		// UpdateScrollbars_2 with only the receiver passes false.
        		a1 = LuaDLL.lua_toboolean(L, 2);
        		self.UpdateScrollbars(a1);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Slots 2 and 3 become the two float arguments and slot 4 the bool. A missing number reads
        /// as 0 and a missing flag as false, so calling SetDragAmount with only the receiver runs
        /// SetDragAmount(0, 0, false).
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetDragAmount(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		float a1;
        		a1 = (float)LuaDLL.lua_tonumber(L, 2);
        		float a2;
        		a2 = (float)LuaDLL.lua_tonumber(L, 3);
        		bool a3;
        		a3 = LuaDLL.lua_toboolean(L, 4);
        		self.SetDragAmount(a1, a2, a3);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Converts the two floats from slots 2 and 3, calls CalcPosByDragAmount, and pushes the
        /// resulting Vector3 through WriteVector3ToLua as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CalcPosByDragAmount(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		float a1;
        		a1 = (float)LuaDLL.lua_tonumber(L, 2);
        		float a2;
        		a2 = (float)LuaDLL.lua_tonumber(L, 3);
        		Vector3 ret = self.CalcPosByDragAmount(a1, a2);
        		LuaStatic.WriteVector3ToLua(L, ret);
        		return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Same argument layout as SetDragAmount: two floats in slots 2 and 3, then a bool in slot
        /// 4.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetDragDistance(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		float a1;
        		a1 = (float)LuaDLL.lua_tonumber(L, 2);
        		float a2;
        		a2 = (float)LuaDLL.lua_tonumber(L, 3);
        		bool a3;
        		a3 = LuaDLL.lua_toboolean(L, 4);
        		self.SetDragDistance(a1, a2, a3);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// Mirrors CalcPosByDragAmount: two floats in, one Vector3 pushed out.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CalcPosByDragDistance(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		float a1;
        		a1 = (float)LuaDLL.lua_tonumber(L, 2);
        		float a2;
        		a2 = (float)LuaDLL.lua_tonumber(L, 3);
        		Vector3 ret = self.CalcPosByDragDistance(a1, a2);
        		LuaStatic.WriteVector3ToLua(L, ret);
        		return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int DragToMakeVisible(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
                
                // Slot 2 is optional: nil or absent passes a null Transform to DragToMakeVisible,
                // and a non-Transform object throws InvalidCastException. Slot 3 becomes the float
                // argument, 0 when missing.
                Transform a1 = null;
                if (!LuaDLL.lua_isnoneornil(L, 2))
                {
            	    a1 = (Transform)Funcs.GetObj(L, 2);
                }
                else
                {
                    a1 = null;
                }
        		float a2;
        		a2 = (float)LuaDLL.lua_tonumber(L, 3);
        		self.DragToMakeVisible(a1, a2);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetClipBounds(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		// The Bounds returned by GetClipBounds is pushed through AddGameObject2Lua, the
        		// same route get_bounds uses.
        		Bounds ret = self.GetClipBounds();
        		LuaStatic.AddGameObject2Lua(L, ret);
        		return 1;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        /// <summary>
        /// InvalidateBounds, ResetPosition, UpdatePosition and OnScrollBar all have the no-argument
        /// shape: validate the receiver, call the method, and return 0 because nothing is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int InvalidateBounds(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.InvalidateBounds();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int ResetPosition(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.ResetPosition();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int UpdatePosition(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.UpdatePosition();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OnScrollBar(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.OnScrollBar();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int MoveRelative(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		Vector3 a1;
        		a1 = default(Vector3);
        		// The vector read from slot 2 is passed to MoveRelative unchanged.
        		Vector3 arg0 = LuaStatic.ReadVector3FromLua(L, 2);
        		a1 = arg0;
        		self.MoveRelative(a1);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int MoveAbsolute(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		Vector3 a1;
        		a1 = default(Vector3);
        		// MoveAbsolute takes its Vector3 from slot 2 through the same reader as
        		// MoveRelative.
        		Vector3 arg0 = LuaStatic.ReadVector3FromLua(L, 2);
        		a1 = arg0;
        		self.MoveAbsolute(a1);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Press(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		bool a1;
        		// The press state comes from slot 2 by Lua truthiness, so Press with only the
        		// receiver passes false.
        		a1 = LuaDLL.lua_toboolean(L, 2);
        		self.Press(a1);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Drag(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.Drag();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int Scroll(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		float a1;
        		// The scroll delta is read as a number from slot 2 and narrowed to float; a
        		// missing value scrolls by 0.
        		a1 = (float)LuaDLL.lua_tonumber(L, 2);
        		self.Scroll(a1);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int OnPan(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		Vector2 a1;
        		a1 = default(Vector2);
        		// OnPan receives the Vector2 from slot 2 through ReadVector2FromLua and an
        		// explicit cast.
        		Vector2 arg0 = (Vector2)LuaStatic.ReadVector2FromLua(L, 2);
        		a1 = arg0;
        		self.OnPan(a1);
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }
        
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int stopScroll(System.IntPtr L)
        {
        	try
        	{
        		UIScrollView self = Funcs.GetObj(L, 1) as UIScrollView;
                if ((UnityEngine.Object)self == null)
                {
                    LuaStatic.traceback(L, "nullobj call");
                    LuaDLL.lua_error(L);
                    return 1;
                }
        		self.stopScroll();
        		return 0;
        	}
        	catch(Exception e)
        	{
        		return LuaDLL.wlua_error(L, e, null);
        	}
        }


        /// <summary>
        /// Runs one setup phase per call, chosen by initializeType, and an unrecognised value does
        /// nothing. The phases touch different state: Register and SetMtLink work on the Lua state
        /// in L, while LUA_ADD_TYPE_NAME only touches the managed LuaStringToTypeMapper singleton.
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
                    // Adds typeof(UIScrollView) to the mapper. SetMtLink asks the same mapper
                    // whether UIScrollView is a valid short name before creating a global.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIScrollView));
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Builds one Lua table whose fields are the callbacks above, keyed by the names Lua code
        /// calls, and passes it to RegisterClassTable for UIScrollView. Property accessors keep
        /// their get_ and set_ prefixes, and the second overloads carry a _2 suffix.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            // SetMtLink passes the same UIScrollView_ string to setCurrentMtName, so both phases
            // run under the same current name.
            LuaDLL.setCurrentMtName("UIScrollView_");
        
            LuaDLL.lua_newtable(L);
        
            // Each pair pushes a callback and stores it under its name in the table at -2. The
            // store consumes the pushed function, so the table is back on top and the next push
            // again leaves it at -2.
            LuaDLL.lua_pushcfunction(L, get_panel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_panel");
        
            LuaDLL.lua_pushcfunction(L, get_isDragging);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isDragging");
        
            LuaDLL.lua_pushcfunction(L, get_bounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_bounds");
        
            LuaDLL.lua_pushcfunction(L, get_canMoveHorizontally);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_canMoveHorizontally");
        
            LuaDLL.lua_pushcfunction(L, get_canMoveVertically);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_canMoveVertically");
        
            LuaDLL.lua_pushcfunction(L, get_shouldMoveHorizontally);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shouldMoveHorizontally");
        
            LuaDLL.lua_pushcfunction(L, get_shouldMoveVertically);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shouldMoveVertically");
        
            LuaDLL.lua_pushcfunction(L, get_shouldMove);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_shouldMove");
        
            LuaDLL.lua_pushcfunction(L, get_currentMomentum);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentMomentum");
        
            LuaDLL.lua_pushcfunction(L, set_currentMomentum);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentMomentum");
        
            LuaDLL.lua_pushcfunction(L, get_list);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_list");
        
            LuaDLL.lua_pushcfunction(L, set_list);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_list");
        
            LuaDLL.lua_pushcfunction(L, get_movement);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_movement");
        
            LuaDLL.lua_pushcfunction(L, set_movement);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_movement");
        
            LuaDLL.lua_pushcfunction(L, get_dragEffect);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dragEffect");
        
            LuaDLL.lua_pushcfunction(L, set_dragEffect);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_dragEffect");
        
            LuaDLL.lua_pushcfunction(L, get_restrictWithinPanel);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_restrictWithinPanel");
        
            LuaDLL.lua_pushcfunction(L, set_restrictWithinPanel);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_restrictWithinPanel");
        
            LuaDLL.lua_pushcfunction(L, get_constrainOnDrag);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_constrainOnDrag");
        
            LuaDLL.lua_pushcfunction(L, set_constrainOnDrag);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_constrainOnDrag");
        
            LuaDLL.lua_pushcfunction(L, get_disableDragIfFits);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_disableDragIfFits");
        
            LuaDLL.lua_pushcfunction(L, set_disableDragIfFits);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_disableDragIfFits");
        
            LuaDLL.lua_pushcfunction(L, get_smoothDragStart);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_smoothDragStart");
        
            LuaDLL.lua_pushcfunction(L, set_smoothDragStart);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_smoothDragStart");
        
            LuaDLL.lua_pushcfunction(L, get_iOSDragEmulation);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_iOSDragEmulation");
        
            LuaDLL.lua_pushcfunction(L, set_iOSDragEmulation);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_iOSDragEmulation");
        
            LuaDLL.lua_pushcfunction(L, get_scrollWheelFactor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_scrollWheelFactor");
        
            LuaDLL.lua_pushcfunction(L, set_scrollWheelFactor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_scrollWheelFactor");
        
            LuaDLL.lua_pushcfunction(L, get_momentumAmount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_momentumAmount");
        
            LuaDLL.lua_pushcfunction(L, set_momentumAmount);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_momentumAmount");
        
            LuaDLL.lua_pushcfunction(L, get_dampenStrength);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dampenStrength");
        
            LuaDLL.lua_pushcfunction(L, set_dampenStrength);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_dampenStrength");
        
            LuaDLL.lua_pushcfunction(L, get_horizontalScrollBar);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_horizontalScrollBar");
        
            LuaDLL.lua_pushcfunction(L, set_horizontalScrollBar);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_horizontalScrollBar");
        
            LuaDLL.lua_pushcfunction(L, get_verticalScrollBar);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_verticalScrollBar");
        
            LuaDLL.lua_pushcfunction(L, set_verticalScrollBar);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_verticalScrollBar");
        
            LuaDLL.lua_pushcfunction(L, get_showScrollBars);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_showScrollBars");
        
            LuaDLL.lua_pushcfunction(L, set_showScrollBars);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_showScrollBars");
        
            LuaDLL.lua_pushcfunction(L, get_customMovement);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_customMovement");
        
            LuaDLL.lua_pushcfunction(L, set_customMovement);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_customMovement");
        
            LuaDLL.lua_pushcfunction(L, get_contentPivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_contentPivot");
        
            LuaDLL.lua_pushcfunction(L, set_contentPivot);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_contentPivot");
        
            LuaDLL.lua_pushcfunction(L, get_verticalTipTop);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_verticalTipTop");
        
            LuaDLL.lua_pushcfunction(L, set_verticalTipTop);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_verticalTipTop");
        
            LuaDLL.lua_pushcfunction(L, get_verticalTipBottom);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_verticalTipBottom");
        
            LuaDLL.lua_pushcfunction(L, set_verticalTipBottom);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_verticalTipBottom");
        
            LuaDLL.lua_pushcfunction(L, get_horizontalTipLeft);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_horizontalTipLeft");
        
            LuaDLL.lua_pushcfunction(L, set_horizontalTipLeft);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_horizontalTipLeft");
        
            LuaDLL.lua_pushcfunction(L, get_horizontalTipRight);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_horizontalTipRight");
        
            LuaDLL.lua_pushcfunction(L, set_horizontalTipRight);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_horizontalTipRight");
        
            LuaDLL.lua_pushcfunction(L, get_centerOnChild);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_centerOnChild");
        
            LuaDLL.lua_pushcfunction(L, set_centerOnChild);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_centerOnChild");
        
            LuaDLL.lua_pushcfunction(L, RestrictWithinBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "RestrictWithinBounds");
        
            LuaDLL.lua_pushcfunction(L, RestrictWithinBounds_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "RestrictWithinBounds_2");
        
            LuaDLL.lua_pushcfunction(L, DisableSpring);
            LuaDLL.wlua_setcfuncfield(L, -2, "DisableSpring");
        
            LuaDLL.lua_pushcfunction(L, UpdateScrollbars);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpdateScrollbars");
        
            LuaDLL.lua_pushcfunction(L, UpdateScrollbars_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpdateScrollbars_2");
        
            LuaDLL.lua_pushcfunction(L, SetDragAmount);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetDragAmount");
        
            LuaDLL.lua_pushcfunction(L, CalcPosByDragAmount);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalcPosByDragAmount");
        
            LuaDLL.lua_pushcfunction(L, SetDragDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "SetDragDistance");
        
            LuaDLL.lua_pushcfunction(L, CalcPosByDragDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "CalcPosByDragDistance");
        
            LuaDLL.lua_pushcfunction(L, DragToMakeVisible);
            LuaDLL.wlua_setcfuncfield(L, -2, "DragToMakeVisible");
        
            LuaDLL.lua_pushcfunction(L, GetClipBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "GetClipBounds");
        
            LuaDLL.lua_pushcfunction(L, InvalidateBounds);
            LuaDLL.wlua_setcfuncfield(L, -2, "InvalidateBounds");
        
            LuaDLL.lua_pushcfunction(L, ResetPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "ResetPosition");
        
            LuaDLL.lua_pushcfunction(L, UpdatePosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "UpdatePosition");
        
            LuaDLL.lua_pushcfunction(L, OnScrollBar);
            LuaDLL.wlua_setcfuncfield(L, -2, "OnScrollBar");
        
            LuaDLL.lua_pushcfunction(L, MoveRelative);
            LuaDLL.wlua_setcfuncfield(L, -2, "MoveRelative");
        
            LuaDLL.lua_pushcfunction(L, MoveAbsolute);
            LuaDLL.wlua_setcfuncfield(L, -2, "MoveAbsolute");
        
            LuaDLL.lua_pushcfunction(L, Press);
            LuaDLL.wlua_setcfuncfield(L, -2, "Press");
        
            LuaDLL.lua_pushcfunction(L, Drag);
            LuaDLL.wlua_setcfuncfield(L, -2, "Drag");
        
            LuaDLL.lua_pushcfunction(L, Scroll);
            LuaDLL.wlua_setcfuncfield(L, -2, "Scroll");
        
            LuaDLL.lua_pushcfunction(L, OnPan);
            LuaDLL.wlua_setcfuncfield(L, -2, "OnPan");
        
            LuaDLL.lua_pushcfunction(L, stopScroll);
            LuaDLL.wlua_setcfuncfield(L, -2, "stopScroll");

            // RegisterClassTable receives the table while it is still on the stack. SetMtLink
            // later looks up a class table for the same type through GetClassTable.
            LuaStatic.RegisterClassTable(L, typeof(UIScrollView));

            // Removes the table pushed by lua_newtable at the start of Register.
            LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Links metatables and publishes the type to Lua. Stack slots are addressed by relative
        /// index, so the pushes below must stay in this order for every -2, -3 and -4 to reach the
        /// intended table.
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaDLL.setCurrentMtName("UIScrollView_");
        
            // Pushes the class table for UIScrollView. When GetClassMetatable reports success, the
            // value it provides becomes that table's metatable through lua_setmetatable(-2).
            LuaStatic.GetClassTable(L, typeof(UIScrollView));
            if (LuaStatic.GetClassMetatable(L, typeof(UIScrollView)))
            {
                LuaDLL.lua_setmetatable(L, -2);
            }
        
            // This new table, here called the type table, gets a name field holding UIScrollView
            // and a __gc entry pointing at LuaStatic.GameObjectGC. It is the table later stored in
            // package.loaded and possibly as a global.
            LuaDLL.lua_newtable(L);
        
            LuaDLL.lua_pushstring(L, "UIScrollView");
            LuaDLL.lua_setfield(L, -2, "name");
        
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        
            // A third table is created; it becomes the type table's metatable once createcstable
            // has been called with it.
            LuaDLL.lua_newtable(L);
        
            // The stack is class, type, meta, function. Each pushvalue(-4) copies the entry four
            // down, and since that position shifts by one after every push, the copies are class,
            // type and meta in that order. createcstable is thus called as createcstable(class,
            // type, meta) in protected mode, keeping no results.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pcall(L, 3, 0, 0);
        
            // With the call and its arguments gone, the stack is class, type, meta. This pops meta
            // and installs it as the type table's metatable.
            LuaDLL.lua_setmetatable(L, -2);
        
            // The stack becomes class, type, package, package.loaded. Storing the type table at
            // package.loaded.UIScrollView makes require of that name return it, since require
            // checks package.loaded first.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIScrollView");
        
            // The global is created only when the mapper reports UIScrollView as a valid short
            // name. The copy pushed here is consumed by lua_setglobal, so the stack depth is the
            // same on both paths.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIScrollView"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIScrollView");
            }
        
            // One more copy of the type table is pushed for RegisterUserdataMetatable to use.
            LuaDLL.lua_pushvalue(L, -3);
        
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIScrollView));
        
            // The five pops match the class table, the type table, package, package.loaded and the
            // copy pushed for RegisterUserdataMetatable.
            LuaDLL.lua_pop(L, 5);
        }
        /// <summary>
        /// objs refers to the same Dictionary instance as LuaStatic.objs, keyed by long. The field
        /// is readonly and assigned once in the static initializer, so entries added through either
        /// name are visible through the other.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaStatic.objs;
    }
}
