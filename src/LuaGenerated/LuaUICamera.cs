/*
 * Exposes UICamera to Lua as a set of static wrappers. Each wrapper reads its arguments from the
 * Lua stack, reads or writes a UICamera member, and pushes any result back. Initialize runs in
 * phases. Register builds a table that maps each Lua name to its wrapper and hands it to
 * RegisterClassTable. SetMtLink then builds the module table, links the metatables, and publishes
 * the table in package.loaded and, when the type mapper allows, as the global UICamera. Static
 * members take their value at stack index 1; instance members take the UICamera receiver at 1 and
 * the value at 2. Every wrapper turns managed exceptions into Lua errors through wlua_error.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
namespace LuaGenerated {
    /// <summary>
    /// Has no instance members. Each wrapper is a static method that keeps nothing between calls,
    /// so any state it reads or writes lives in UICamera's static fields or on the UICamera object
    /// Lua passes as the receiver.
    /// </summary>
    public class LuaUICamera {
        #region Register

        /// <summary>
        /// Called once per setup phase with the same Lua state L. initializeType picks the phase
        /// and the caller decides the order. A value other than the three cases below matches
        /// nothing, so the call does nothing.
        /// </summary>
        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {

            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    // Builds the table of wrapper functions and hands it to RegisterClassTable.
                    // This phase and SetMtLink both select the metatable name "UICamera_" first,
                    // and both key their class-table work on typeof(UICamera).
                    Register(L);
                    break;

                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Adds UICamera to the shared LuaStringToTypeMapper instance. SetMtLink asks
                    // that same instance, through IsValidTypeShortName, whether to publish a
                    // global named UICamera.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UICamera));
                    break;
            }

        }
        #endregion

        #region property

        /// <summary>
        /// MonoPInvokeCallback marks each wrapper as a static function that native Lua code calls
        /// through a pointer, which ahead-of-time compiled Mono builds need. Every wrapper follows
        /// the lua_CFunction contract: read arguments from the stack, push results, and return how
        /// many results were pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_stickyPress(IntPtr L)
		{
			try {
				// Instance members receive their UICamera as argument 1. The 'as' cast gives null
				// both for nil and for an object of another type, so both cases end in the guard
				// below rather than in an exception.
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				// This guard opens every instance wrapper in the class. It records a traceback
				// tagged 'nullobj call' and raises a Lua error instead of touching a missing
				// receiver. The return 1 after lua_error is reached only if that call comes back.
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// One boolean result. Returning 1 tells Lua to take the top stack slot as the
				// single result.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.stickyPress);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_disableController(IntPtr L)
        {
            try
            {
                // Static getter. No receiver is read, so any arguments Lua passes are ignored and
                // the value comes straight from UICamera.disableController.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.disableController);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        /// <summary>
        /// Static setters read the new value from index 1, while instance setters read it from
        /// index 2, after the receiver. Calling one shape as the other stores the wrong argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_disableController(IntPtr L)
        {
            try
            {
                // lua_toboolean follows Lua truthiness: nil, false and a missing argument give
                // false, and every other value, the number 0 included, gives true.
                UICamera.disableController = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                // Returns 0 because a setter leaves no results for Lua.
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_lastTouchPosition(IntPtr L)
        {
            try
            {
                // Vector2 values do not go through AddGameObject2Lua. WriteVector2ToLua puts the
                // struct on the stack in its own encoding, and ReadVector2FromLua in the setter is
                // the matching reader.
                LuaInterface.LuaStatic.WriteVector2ToLua(L, UICamera.lastTouchPosition);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_lastTouchPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Vector2 v;
                // This default Vector2 is overwritten at once by the value read from index 1, so
                // it never reaches the field.
                v = new UnityEngine.Vector2();
                // Reads the new position from index 1. An exception here goes to the catch before
                // the static field is assigned, so lastTouchPosition keeps its old value.
                v = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 1);
                // Vector2 is a struct, so the static field receives its own copy of v.
                UICamera.lastTouchPosition = v;
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_lastEventPosition(IntPtr L)
        {
            try
            {
                // Uses the same Vector2 encoding as get_lastTouchPosition, applied to
                // UICamera.lastEventPosition.
                LuaInterface.LuaStatic.WriteVector2ToLua(L, UICamera.lastEventPosition);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_lastEventPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Vector2 v;
                v = new UnityEngine.Vector2();
                // Reads index 1 as set_lastTouchPosition does. The assignment comes after the
                // read, so a failed read leaves lastEventPosition unchanged.
                v = (UnityEngine.Vector2)LuaInterface.LuaStatic.ReadVector2FromLua(L, 1);
                UICamera.lastEventPosition = v;
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_first(IntPtr L)
        {
            try
            {
                // Both branches call AddGameObject2Lua, and the null branch passes a literal null,
                // so what Lua gets for a missing first object is whatever that helper pushes for
                // null. No setter for first is registered, so Lua can only read it.
                if(UICamera.first == null)
					LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				else{
					LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.first);
				}
				
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentScheme(IntPtr L)
        {
            try
            {
                // ControlScheme crosses as its underlying integer, so Lua code compares numbers,
                // not member names.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UICamera.currentScheme);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentScheme(IntPtr L)
        {
            try
            {
                // A C# cast from int to an enum does not check the value, so an integer with no
                // named ControlScheme member is stored as is. lua_tointeger gives 0 for a value it
                // cannot convert to a number.
                UICamera.currentScheme = (UICamera.ControlScheme)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentKey(IntPtr L)
        {
            try
            {
                // KeyCode is pushed as its integer value, and set_currentKey reverses this with
                // the same cast.
                LuaInterface.LuaDLL.lua_pushinteger(L, (int)UICamera.currentKey);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentKey(IntPtr L)
        {
            try
            {
                // Any integer is accepted: 999 becomes (KeyCode)999 whether or not KeyCode names
                // it. A missing argument becomes 0.
                UICamera.currentKey = (UnityEngine.KeyCode)LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentRay(IntPtr L)
        {
            try
            {
                // Unlike the object getters around it, currentRay goes to AddGameObject2Lua
                // without a null branch, and no setter is registered for it.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.currentRay);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_inputHasFocus(IntPtr L)
        {
            try
            {
                // Read-only from Lua, since Register adds only get_inputHasFocus.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.inputHasFocus);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_genericEventHandler(IntPtr L)
        {
            try
            {
                // Passes null explicitly, as get_first does. set_genericEventHandler can clear
                // this field back to null.
                if(UICamera.genericEventHandler == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.genericEventHandler);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_genericEventHandler(IntPtr L)
        {
            try
            {
				// lua_isnoneornil is true for an explicit nil and for a missing argument, so both
				// clear the handler to null. Any other value goes through GetObj and a direct cast
				// to GameObject. An object of another type throws InvalidCastException, which the
				// catch turns into a Lua error, and the field is left unchanged.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
	                UICamera.genericEventHandler = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.genericEventHandler = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_useGlobalNotify(IntPtr L)
        {
            try
            {
                // Read-only from Lua; only a getter is registered for useGlobalNotify.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.useGlobalNotify);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cachedCamera(IntPtr L)
        {
            try
            {
                UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
                if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
                // cachedCamera is read from the UICamera receiver, so this getter first passes the
                // instance guard. It then pushes an explicit null when the receiver has no cached
                // camera.
                if(o.cachedCamera == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else				
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o.cachedCamera);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_tooltipObject(IntPtr L)
        {
            try
            {
                // Read-only static field. The explicit null branch matches the other object
                // getters.
                if(UICamera.tooltipObject == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else				
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.tooltipObject);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isOverUI(IntPtr L)
        {
            try
            {
                // Read-only static boolean with no setter registered.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.isOverUI);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_hoveredObject(IntPtr L)
        {
            try
            {
                // Reads the static field at the moment of the call, so two calls can return
                // different objects if UICamera changes hoveredObject in between.
                if(UICamera.hoveredObject == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else				
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.hoveredObject);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_hoveredObject(IntPtr L)
        {
            try
            {
				// Uses the same nil rule as set_genericEventHandler. The assignment targets
				// UICamera.hoveredObject as written. Any code that member runs on assignment runs
				// here inside the try, so its exceptions also become Lua errors.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
	                UICamera.hoveredObject = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.hoveredObject = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_controllerNavigationObject(IntPtr L)
        {
            try
            {
                // Static object getter with the explicit null branch.
                // set_controllerNavigationObject writes the same field.
                if(UICamera.controllerNavigationObject == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.controllerNavigationObject);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_controllerNavigationObject(IntPtr L)
        {
            try
            {
				// nil or a missing argument clears the field. A value that is not a GameObject
				// throws InvalidCastException before the assignment, so the previous object stays.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
	                UICamera.controllerNavigationObject = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.controllerNavigationObject = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_selectedObject(IntPtr L)
        {
            try
            {
                // Read side of the selectedObject pair, with the same null branch as the other
                // GameObject getters.
                if(UICamera.selectedObject == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.selectedObject);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_selectedObject(IntPtr L)
        {
            try
            {
				// Handles the argument like the other GameObject setters: index 1, where nil or
				// none means null and anything else must be a GameObject.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
	                UICamera.selectedObject = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.selectedObject = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_touchCount(IntPtr L)
        {
            try
            {
                // touchCount is pushed with lua_pushinteger, so Lua sees an integer. No setter
                // exists.
                LuaInterface.LuaDLL.lua_pushinteger(L, UICamera.touchCount);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_dragCount(IntPtr L)
        {
            try
            {
                // Like touchCount, dragCount is read-only from Lua.
                LuaInterface.LuaDLL.lua_pushinteger(L, UICamera.dragCount);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mainCamera(IntPtr L)
        {
            try
            {
                // Read-only static camera reference with the explicit null branch.
                if(UICamera.mainCamera == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.mainCamera);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_eventHandler(IntPtr L)
        {
            try
            {
                // Read-only; Lua cannot replace eventHandler because no set_eventHandler is
                // registered.
                if(UICamera.eventHandler == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                else
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.eventHandler);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        /// <summary>
        /// Returns a new Lua table that copies UICamera.list into keys 1, 2, 3 and so on. Changing
        /// that table in Lua does not change the C# list; only set_list replaces it.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_list(IntPtr L)
		{
			try {
				// __cnt is the next array key. It advances for every element, null ones included,
				// so later elements keep their list positions. For a list holding cameras A and B,
				// the table ends as {[1]=A, [2]=B}.
				int __cnt = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				// Iterates the list as it stands at this moment; an empty list yields an empty
				// table.
				foreach(UICamera __ele in UICamera.list)
				{
                    if (__ele == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, __ele);
                    }
					
					__cnt++;
					LuaInterface.LuaDLL.lua_pushnumber(L,__cnt);
					// The element was pushed before its key, so lua_insert moves the key beneath
					// it, leaving table, key, value. lua_settable(L, -3) then stores table[key] =
					// value and pops both, which puts the table back on top for the next pass.
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				
				// Only the table remains above the arguments, so returning 1 hands it back as the
				// single result.
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        /// <summary>
        /// Replaces UICamera.list with a new list built from the Lua array at index 1, reading keys
        /// 1 through its length in order.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_list(IntPtr L)
        {
            try
            {
                // The new list is assigned before any element is read. If a cast fails part way,
                // the exception leaves UICamera.list holding only the elements added so far.
                UICamera.list = new BetterList<UICamera>();
                // lua_objlen gives the length of the table at index 1. An empty table gives 0, and
                // the static list ends up empty.
                int n = LuaInterface.LuaDLL.lua_objlen(L, 1);
                for(int i = 0; i < n; i++)
                {
                    UICamera __event = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L,i + 1);
                    // lua_gettable pops the pushed key i + 1 and pushes t[i + 1]. The loop counts
                    // i from 0 while Lua keys start at 1.
                    LuaInterface.LuaDLL.lua_gettable(L,1);
					// A nil entry becomes a null element rather than being skipped, so list
					// positions match the Lua keys. Any other value must cast to UICamera, or an
					// InvalidCastException ends the call.
					if(!LuaInterface.LuaDLL.lua_isnoneornil(L,-1))
						__event = (UICamera)LuaInterface.Funcs.GetObj(L, -1);
					else
						__event = null;
					
                    // Popping the fetched value returns the stack to its starting height for the
                    // next iteration.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    UICamera.list.Add(__event);
                }
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_eventType(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// eventType is an instance enum, pushed as its integer value.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)o.eventType);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_eventType(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Argument 2 is cast to UICamera.EventType with no range check, like every enum
				// setter in this class.
				o.eventType = (UICamera.EventType)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_eventsGoToColliders(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Instance boolean read from the receiver at index 1.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.eventsGoToColliders);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_eventsGoToColliders(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Stores the truthiness of argument 2; leaving it out stores false.
				o.eventsGoToColliders = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_eventReceiverMask(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// LayerMask is a struct, so it can never be null and the getter needs no null
				// branch.
				LuaInterface.LuaStatic.AddGameObject2Lua(L, o.eventReceiverMask);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_eventReceiverMask(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// nil or a missing argument stores new LayerMask(), whose value is 0 and selects
				// no layers. Any other value is unboxed, so only a boxed LayerMask is accepted; a
				// plain number throws InvalidCastException.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,2))
				o.eventReceiverMask = (UnityEngine.LayerMask)LuaInterface.Funcs.GetObj(L, 2);
				else
					o.eventReceiverMask = new UnityEngine.LayerMask();
				
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_processEventsIn(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// processEventsIn crosses as an integer, like the other enums.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)o.processEventsIn);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_processEventsIn(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Unchecked enum cast of argument 2; a missing argument stores 0.
				o.processEventsIn = (UICamera.ProcessEventsIn)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_debug(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads the receiver's debug flag after the instance guard.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.debug);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_debug(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Stores the truthiness of argument 2 on the receiver's debug flag.
				o.debug = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_useMouse(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// The receiver guard runs first, so calling this without a UICamera raises a Lua
				// error rather than returning false.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.useMouse);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_useMouse(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// If only the receiver is passed, argument 2 is none and lua_toboolean gives
				// false, so useMouse is switched off.
				o.useMouse = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_useTouch(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads useTouch from the receiver at index 1.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.useTouch);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_useTouch(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Argument 2 follows Lua truthiness, so even a string such as "no" stores true.
				o.useTouch = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_allowMultiTouch(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Instance flag pushed as a Lua boolean.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.allowMultiTouch);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_allowMultiTouch(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes allowMultiTouch on the receiver; nil or a missing value stores false.
				o.allowMultiTouch = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_useKeyboard(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads useKeyboard from the receiver.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.useKeyboard);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_useKeyboard(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes useKeyboard from the truthiness of argument 2.
				o.useKeyboard = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_useController(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads useController from the receiver.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.useController);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_useController(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes useController on the receiver; any non-nil, non-false value stores true.
				o.useController = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_stickyTooltip(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// stickyTooltip belongs to a UICamera instance, unlike the static showTooltips
				// further down.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.stickyTooltip);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_stickyTooltip(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Stores the truthiness of argument 2 on the receiver.
				o.stickyTooltip = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_tooltipDelay(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// The field is pushed with lua_pushnumber, so Lua sees a plain number.
				LuaInterface.LuaDLL.lua_pushnumber(L, o.tooltipDelay);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_tooltipDelay(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// lua_tonumber returns a double that is narrowed to float before it is stored. For
				// example, 0.1 becomes the nearest float and reads back as about
				// 0.100000001490116. A numeric string such as "5" converts to 5, and a value that
				// cannot convert gives 0.
				o.tooltipDelay = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_longPressTooltip(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads longPressTooltip from the receiver.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.longPressTooltip);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_longPressTooltip(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes longPressTooltip from argument 2's truthiness.
				o.longPressTooltip = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mouseDragThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Instance number read through lua_pushnumber.
				LuaInterface.LuaDLL.lua_pushnumber(L, o.mouseDragThreshold);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_mouseDragThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Narrows argument 2 to float, as set_tooltipDelay does; a missing argument stores
				// 0.
				o.mouseDragThreshold = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_mouseClickThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads mouseClickThreshold from the receiver as a Lua number.
				LuaInterface.LuaDLL.lua_pushnumber(L, o.mouseClickThreshold);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_mouseClickThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Float narrowing of argument 2, so values are kept only to float precision.
				o.mouseClickThreshold = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_touchDragThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads touchDragThreshold from the receiver.
				LuaInterface.LuaDLL.lua_pushnumber(L, o.touchDragThreshold);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_touchDragThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Argument 2 goes through lua_tonumber, so "12" and 12 store the same value.
				o.touchDragThreshold = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_touchClickThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads touchClickThreshold from the receiver.
				LuaInterface.LuaDLL.lua_pushnumber(L, o.touchClickThreshold);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_touchClickThreshold(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Narrows argument 2 to float before storing it.
				o.touchClickThreshold = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_rangeDistance(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads rangeDistance from the receiver.
				LuaInterface.LuaDLL.lua_pushnumber(L, o.rangeDistance);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_rangeDistance(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Stores argument 2 as a float; a value that is not a number becomes 0.
				o.rangeDistance = (float)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_horizontalAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Axis names cross as Lua strings through lua_pushstring.
				LuaInterface.LuaDLL.lua_pushstring(L, o.horizontalAxisName);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_horizontalAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Under Lua's rules lua_tostring also accepts a number and gives its string form,
				// so passing 5 stores "5" as the axis name.
				o.horizontalAxisName = LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_verticalAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads verticalAxisName from the receiver as a Lua string.
				LuaInterface.LuaDLL.lua_pushstring(L, o.verticalAxisName);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_verticalAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes verticalAxisName from argument 2 through lua_tostring.
				o.verticalAxisName = LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_horizontalPanAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads horizontalPanAxisName from the receiver.
				LuaInterface.LuaDLL.lua_pushstring(L, o.horizontalPanAxisName);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_horizontalPanAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes horizontalPanAxisName from argument 2.
				o.horizontalPanAxisName = LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_verticalPanAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads verticalPanAxisName from the receiver.
				LuaInterface.LuaDLL.lua_pushstring(L, o.verticalPanAxisName);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_verticalPanAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes verticalPanAxisName from argument 2.
				o.verticalPanAxisName = LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_scrollAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads scrollAxisName from the receiver.
				LuaInterface.LuaDLL.lua_pushstring(L, o.scrollAxisName);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_scrollAxisName(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes scrollAxisName from argument 2, with the same string conversion as the
				// other axis names.
				o.scrollAxisName = LuaInterface.LuaDLL.lua_tostring(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_commandClick(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads the receiver's commandClick flag.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.commandClick);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_commandClick(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes commandClick from argument 2's truthiness.
				o.commandClick = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_submitKey0(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// submitKey0 crosses as its KeyCode integer.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)o.submitKey0);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_submitKey0(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Unchecked KeyCode cast of argument 2; a missing argument stores 0.
				o.submitKey0 = (UnityEngine.KeyCode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_submitKey1(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads submitKey1 as an integer.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)o.submitKey1);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_submitKey1(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes submitKey1 with the same unchecked KeyCode cast.
				o.submitKey1 = (UnityEngine.KeyCode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cancelKey0(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads cancelKey0 as an integer.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)o.cancelKey0);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cancelKey0(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes cancelKey0 from argument 2.
				o.cancelKey0 = (UnityEngine.KeyCode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_cancelKey1(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads cancelKey1 as an integer.
				LuaInterface.LuaDLL.lua_pushinteger(L, (int)o.cancelKey1);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_cancelKey1(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes cancelKey1 from argument 2.
				o.cancelKey1 = (UnityEngine.KeyCode)LuaInterface.LuaDLL.lua_tointeger(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_autoHideCursor(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Reads autoHideCursor from the receiver.
				LuaInterface.LuaDLL.lua_pushboolean(L, o.autoHideCursor);
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_autoHideCursor(IntPtr L)
		{
			try {
				UICamera o = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
				if(o==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
				// Writes autoHideCursor from argument 2's truthiness.
				o.autoHideCursor = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				return 0;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
		}

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_showTooltips(IntPtr L)
        {
            try
            {
                // showTooltips is static, unlike stickyTooltip and tooltipDelay, which belong to a
                // UICamera instance.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.showTooltips);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_showTooltips(IntPtr L)
        {
            try
            {
                // Static setter, so the new value comes from index 1.
                UICamera.showTooltips = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ignoreAllEvents(IntPtr L)
        {
            try
            {
                // Reads the static ignoreAllEvents flag.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.ignoreAllEvents);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ignoreAllEvents(IntPtr L)
        {
            try
            {
                // Static setter reading index 1; calling it with no argument stores false.
                UICamera.ignoreAllEvents = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_ignoreControllerInput(IntPtr L)
        {
            try
            {
                // Reads the static ignoreControllerInput flag.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.ignoreControllerInput);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_ignoreControllerInput(IntPtr L)
        {
            try
            {
                // Stores the truthiness of index 1 in ignoreControllerInput.
                UICamera.ignoreControllerInput = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_lastWorldPosition(IntPtr L)
        {
            try
            {
                // Vector3 counterpart of the Vector2 getters, written through WriteVector3ToLua.
                LuaInterface.LuaStatic.WriteVector3ToLua(L, UICamera.lastWorldPosition);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_lastWorldPosition(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 v;
                v = new UnityEngine.Vector3();
                // Reads a Vector3 from index 1 and applies no cast, unlike the Vector2 setters.
                // The default Vector3 built just above is overwritten.
                v = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                UICamera.lastWorldPosition = v;
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_lastHit(IntPtr L)
        {
            try
            {
                // lastHit goes to AddGameObject2Lua without a null branch; RaycastHit is a struct
                // and cannot be null.
                LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.lastHit);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_lastHit(IntPtr L)
        {
            try
            {
				// nil or none resets lastHit to a default RaycastHit, with every field zero or
				// null. Otherwise GetObj's result is unboxed, so only a boxed RaycastHit is
				// accepted.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
	                UICamera.lastHit = (UnityEngine.RaycastHit)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.lastHit = new UnityEngine.RaycastHit();
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_current(IntPtr L)
        {
            try
            {
                // current holds a UICamera, and null is passed explicitly when there is none.
                if(UICamera.current == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				else
					LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.current);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_current(IntPtr L)
        {
            try
            {
				// Overrides UICamera.current directly from Lua. The value must be a UICamera or
				// nil.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
	                UICamera.current = (UICamera)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.current = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentCamera(IntPtr L)
        {
            try
            {
                // Reads the static currentCamera with the explicit null branch.
                if(UICamera.currentCamera == null)
			        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
				else
					LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.currentCamera);
					
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentCamera(IntPtr L)
        {
            try
            {
				// nil or none clears currentCamera. Any other value must cast to
				// UnityEngine.Camera.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
	                UICamera.currentCamera = (UnityEngine.Camera)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.currentCamera = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentTouchID(IntPtr L)
        {
            try
            {
                // Integer touch identifier read from the static field.
                LuaInterface.LuaDLL.lua_pushinteger(L, UICamera.currentTouchID);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentTouchID(IntPtr L)
        {
            try
            {
                // Integer from index 1 through lua_tointeger; a missing argument stores 0.
                UICamera.currentTouchID = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_currentTouch(IntPtr L)
        {
            try
            {
                // currentTouch is a UICamera.MouseOrTouch. null is passed explicitly, as for the
                // GameObject fields.
                if (UICamera.currentTouch == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.currentTouch);
                }

                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_currentTouch(IntPtr L)
        {
            try
            {
                // nil or none clears currentTouch. Any other value must cast to
                // UICamera.MouseOrTouch.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
	                UICamera.currentTouch = (UICamera.MouseOrTouch)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.currentTouch = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_fallThrough(IntPtr L)
        {
            try
            {
                // Reads fallThrough with the explicit null branch.
                if (UICamera.fallThrough == null) 
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.fallThrough);
                }

                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_fallThrough(IntPtr L)
        {
            try
            {
                // Sets fallThrough to a GameObject from index 1, or to null for nil or none.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
	                UICamera.fallThrough = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.fallThrough = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_controller(IntPtr L)
        {
            try
            {
                // controller has the same MouseOrTouch type as currentTouch and follows the same
                // null handling.
                if (UICamera.controller == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, UICamera.controller);
                }

                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_controller(IntPtr L)
        {
            try
            {
                // Replaces UICamera.controller; a value that is not a MouseOrTouch throws before
                // the assignment.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
	                UICamera.controller = (UICamera.MouseOrTouch)LuaInterface.Funcs.GetObj(L, 1);
				else
					UICamera.controller = null;
				
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        /// <summary>
        /// Builds a new 1-based Lua table from UICamera.activeTouches in the same way get_list
        /// does.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_activeTouches(IntPtr L)
        {
			try {
				int __cnt = 0;
				LuaInterface.LuaDLL.lua_newtable(L);
				// Null entries still advance __cnt, so later touches keep their list positions.
				foreach(UICamera.MouseOrTouch __ele in UICamera.activeTouches)
				{
                    if (__ele == null)
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                    }
                    else
                    {
                        LuaInterface.LuaStatic.AddGameObject2Lua(L, __ele);
                    }
					
					__cnt++;
					LuaInterface.LuaDLL.lua_pushnumber(L,__cnt);
					// Moves the key beneath the value, then stores table[key] = value as in
					// get_list.
					LuaInterface.LuaDLL.lua_insert(L, -2);
					LuaInterface.LuaDLL.lua_settable(L, -3);
				}
				
				return 1;
			} catch(Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_activeTouches(IntPtr L)
        {
            try
            {
                // Assigns a new List before reading, so a failed cast leaves activeTouches holding
                // only the entries read so far.
                UICamera.activeTouches = new System.Collections.Generic.List<UICamera.MouseOrTouch>();
                // Length of the Lua array at index 1; keys 1 through n are fetched in order.
                int n = LuaInterface.LuaDLL.lua_objlen(L, 1);
                for(int i = 0; i < n; i++)
                {
                    UICamera.MouseOrTouch __event = null;
                    LuaInterface.LuaDLL.lua_pushinteger(L,i + 1);
                    LuaInterface.LuaDLL.lua_gettable(L,1);
                    // nil entries become null list elements; any other value must be a
                    // MouseOrTouch.
                    if (!LuaInterface.LuaDLL.lua_isnoneornil(L, -1))
                        __event = (UICamera.MouseOrTouch)LuaInterface.Funcs.GetObj(L, -1);
                    else
                        __event = null; 
						
                    // The pop keeps the stack balanced across iterations.
                    LuaInterface.LuaDLL.lua_pop(L, 1);
                    UICamera.activeTouches.Add(__event);
                }
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_isDragging(IntPtr L)
        {
            try
            {
                // Reads the static isDragging flag.
                LuaInterface.LuaDLL.lua_pushboolean(L, UICamera.isDragging);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_isDragging(IntPtr L)
        {
            try
            {
                // Static setter reading index 1 by Lua truthiness.
                UICamera.isDragging = LuaInterface.LuaDLL.lua_toboolean(L, 1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }
        #endregion

        #region Methods
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsPressed(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject obj;
				// Argument 1 becomes a GameObject, or null for nil or none; an object of another
				// type throws InvalidCastException.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
                    obj = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
                else
                    obj = null;
				
                // The boolean answer from UICamera.IsPressed is pushed as the single result.
                bool o = UICamera.IsPressed(obj);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CountInputSources(IntPtr L)
        {
            try
            {
                // Reads no arguments and pushes the integer count from UICamera.CountInputSources.
                int o = UICamera.CountInputSources();
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Raycast(IntPtr L)
        {
            try
            {
                UICamera.MouseOrTouch obj;
                // The Lua name Raycast maps to the MouseOrTouch overload. nil or none passes null.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 1))
                    obj = (UICamera.MouseOrTouch)LuaInterface.Funcs.GetObj(L, 1);
                else
                    obj = null;
					
                // Returns 0, so Lua receives no value from this overload even if UICamera.Raycast
                // has one.
                UICamera.Raycast(obj);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Raycast_2(IntPtr L)
        {
            try
            {
                UnityEngine.Vector3 inPos;
                inPos = new UnityEngine.Vector3();
                UnityEngine.Vector3 arg0;
                // Both vectors start as defaults. arg0 takes the value read from index 1 and is
                // copied into inPos, so only the read value reaches UICamera.Raycast.
                arg0 = new UnityEngine.Vector3();
                arg0 = LuaInterface.LuaStatic.ReadVector3FromLua(L, 1);
                inPos = arg0;
                // The Vector3 overload returns a boolean, pushed as the single result. A Lua table
                // holds one value per key, so this overload is registered under the separate name
                // Raycast_2.
                bool o = UICamera.Raycast(inPos);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int IsHighlighted(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject obj;
				// Argument 1 becomes a GameObject, or null for nil or none.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
                    obj = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
                else
                    obj = null;
					
                // Pushes the boolean from UICamera.IsHighlighted.
                bool o = UICamera.IsHighlighted(obj);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int FindCameraForLayer(IntPtr L)
        {
            try
            {
                int layer;
                // Layer number from argument 1; a missing argument asks for layer 0.
                layer = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                UICamera o = UICamera.FindCameraForLayer(layer);
                // A null result goes explicitly to AddGameObject2Lua, matching the null branches
                // of the getters.
                if (o == null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, o);
                }

                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int Notify(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject go;
				// Target GameObject at index 1; nil or none passes null to UICamera.Notify.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
                    go = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
                else
                    go = null;
					
                string funcName;
                // Function name at index 2. Under Lua's rules a number is accepted here and
                // converted to its string form.
                funcName = LuaInterface.LuaDLL.lua_tostring(L, 2);
                object obj;
				// The payload at index 3 is not cast, so any object GetObj produces is passed on;
				// nil or none becomes null.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,3))
                	obj = LuaInterface.Funcs.GetObj(L, 3);
				else
					obj = null;
				
                // Returns 0, so Lua gets nothing back from the notification.
                UICamera.Notify(go, funcName, obj);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int SimulateNotify(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject go;
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
                    go = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
                else
                    go = null;
					
                string funcName;
                funcName = LuaInterface.LuaDLL.lua_tostring(L, 2);
                object arg0;
				// Same shape as Notify, with a second optional payload at index 4. Each missing or
				// nil payload becomes null.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,3))
                	arg0 = LuaInterface.Funcs.GetObj(L, 3);
				else
					arg0 = null;
				
                object arg1;
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,4))
                	arg1 = LuaInterface.Funcs.GetObj(L, 4);
				else
					arg1 = null;
                // Forwards all four values to UICamera.SimulateNotify and pushes no result.
                UICamera.SimulateNotify(go, funcName, arg0, arg1);
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ProcessMouse(IntPtr L)
        {
            try
            {
                UICamera obj = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
                if(obj==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
                
                // Instance call made after the receiver guard. No arguments are read and nothing
                // is returned to Lua.
                obj.ProcessMouse();
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ProcessTouches(IntPtr L)
        {
            try
            {
                UICamera obj = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
                if(obj==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
                
                // Runs ProcessTouches on the receiver passed at index 1.
                obj.ProcessTouches();
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int isTouchHitUI(IntPtr L)
        {
            try
            {
                int scrolledX;
                // scrolledX is read as an integer from argument 1 and passed unchanged to
                // UICamera.isTouchHitUI.
                scrolledX = LuaInterface.LuaDLL.lua_tointeger(L, 1);
                bool o = UICamera.isTouchHitUI(scrolledX);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ProcessOthers(IntPtr L)
        {
            try
            {
                UICamera obj = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
                if(obj==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
                
                // Runs ProcessOthers on the receiver; no arguments, no results.
                obj.ProcessOthers();
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ProcessTouch(IntPtr L)
        {
            try
            {
                UICamera obj = LuaInterface.Funcs.GetObj(L, 1) as UICamera;
                if(obj==null){LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1;}
                bool arg0 = false;
                // Three boolean flags come from arguments 2 to 4. lua_toboolean also gives false
                // for a missing argument, so a caller passing only the receiver sends false,
                // false, false.
                arg0 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
                bool arg1 = false;
                arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
                bool arg2 = false;
                arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
                // The receiver's boolean result is pushed as the single return value.
                bool o = obj.ProcessTouch(arg0, arg1, arg2);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CancelNextTooltip(IntPtr L)
        {
            try
            {
                // Static call with no arguments and no results.
                UICamera.CancelNextTooltip();
                return 0;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int ShowTooltip(IntPtr L)
        {
            try
            {
                UnityEngine.GameObject toolTip;
				// Argument 1 becomes a GameObject, or null for nil or none, before it is handed to
				// UICamera.ShowTooltip.
				if(!LuaInterface.LuaDLL.lua_isnoneornil(L,1))
                    toolTip = (UnityEngine.GameObject)LuaInterface.Funcs.GetObj(L, 1);
                else
                    toolTip = null;
					
                // The boolean result of ShowTooltip is returned to Lua.
                bool o = UICamera.ShowTooltip(toolTip);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int HideTooltip(IntPtr L)
        {
            try
            {
                // Reads no arguments and returns the boolean from UICamera.HideTooltip.
                bool o = UICamera.HideTooltip();
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            catch (Exception e) { return LuaDLL.wlua_error(L, e); }
        }
        #endregion

        /// <summary>
        /// Builds one Lua table that maps each exported name to its wrapper and stores it as the
        /// class table for UICamera. Lua sees the string literals, not the C# method names, so
        /// renaming a wrapper changes nothing in Lua, while changing a literal does.
        /// </summary>
        public static void Register(IntPtr L)
        {
            // Selects "UICamera_" as the current metatable name before any function is registered;
            // SetMtLink selects the same name.
            LuaDLL.setCurrentMtName("UICamera_");
            // The new table sits at the top while each function is pushed above it, which is why
            // every store addresses it as -2.
            LuaDLL.lua_newtable(L);
            // Each pair pushes one wrapper and stores it under a literal name in the table at -2.
            // The push must sit directly before its store, or a wrapper would land under the wrong
            // name.
            LuaDLL.lua_pushcfunction(L, get_stickyPress);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_stickyPress");
            LuaDLL.lua_pushcfunction(L, get_disableController);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_disableController");
            LuaDLL.lua_pushcfunction(L, set_disableController);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_disableController");
            LuaDLL.lua_pushcfunction(L, get_lastTouchPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lastTouchPosition");
            LuaDLL.lua_pushcfunction(L, set_lastTouchPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lastTouchPosition");
            LuaDLL.lua_pushcfunction(L, get_lastEventPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lastEventPosition");
            LuaDLL.lua_pushcfunction(L, set_lastEventPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lastEventPosition");
            LuaDLL.lua_pushcfunction(L, get_first);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_first");
            LuaDLL.lua_pushcfunction(L, get_currentScheme);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentScheme");
            LuaDLL.lua_pushcfunction(L, set_currentScheme);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentScheme");
            LuaDLL.lua_pushcfunction(L, get_currentKey);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentKey");
            LuaDLL.lua_pushcfunction(L, set_currentKey);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentKey");
            LuaDLL.lua_pushcfunction(L, get_currentRay);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentRay");
            LuaDLL.lua_pushcfunction(L, get_inputHasFocus);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_inputHasFocus");
            LuaDLL.lua_pushcfunction(L, get_genericEventHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_genericEventHandler");
            LuaDLL.lua_pushcfunction(L, set_genericEventHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_genericEventHandler");
            LuaDLL.lua_pushcfunction(L, get_useGlobalNotify);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useGlobalNotify");
            LuaDLL.lua_pushcfunction(L, get_cachedCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cachedCamera");
            LuaDLL.lua_pushcfunction(L, get_tooltipObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_tooltipObject");
            LuaDLL.lua_pushcfunction(L, get_isOverUI);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isOverUI");
            LuaDLL.lua_pushcfunction(L, get_hoveredObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_hoveredObject");
            LuaDLL.lua_pushcfunction(L, set_hoveredObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_hoveredObject");
            LuaDLL.lua_pushcfunction(L, get_controllerNavigationObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_controllerNavigationObject");
            LuaDLL.lua_pushcfunction(L, set_controllerNavigationObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_controllerNavigationObject");
            LuaDLL.lua_pushcfunction(L, get_selectedObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_selectedObject");
            LuaDLL.lua_pushcfunction(L, set_selectedObject);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_selectedObject");
            LuaDLL.lua_pushcfunction(L, get_touchCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_touchCount");
            LuaDLL.lua_pushcfunction(L, get_dragCount);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_dragCount");
            LuaDLL.lua_pushcfunction(L, get_mainCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mainCamera");
            LuaDLL.lua_pushcfunction(L, get_eventHandler);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_eventHandler");
            LuaDLL.lua_pushcfunction(L, get_list);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_list");
            LuaDLL.lua_pushcfunction(L, set_list);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_list");
            LuaDLL.lua_pushcfunction(L, get_eventType);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_eventType");
            LuaDLL.lua_pushcfunction(L, set_eventType);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_eventType");
            LuaDLL.lua_pushcfunction(L, get_eventsGoToColliders);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_eventsGoToColliders");
            LuaDLL.lua_pushcfunction(L, set_eventsGoToColliders);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_eventsGoToColliders");
            LuaDLL.lua_pushcfunction(L, get_eventReceiverMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_eventReceiverMask");
            LuaDLL.lua_pushcfunction(L, set_eventReceiverMask);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_eventReceiverMask");
            LuaDLL.lua_pushcfunction(L, get_processEventsIn);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_processEventsIn");
            LuaDLL.lua_pushcfunction(L, set_processEventsIn);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_processEventsIn");
            LuaDLL.lua_pushcfunction(L, get_debug);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_debug");
            LuaDLL.lua_pushcfunction(L, set_debug);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_debug");
            LuaDLL.lua_pushcfunction(L, get_useMouse);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useMouse");
            LuaDLL.lua_pushcfunction(L, set_useMouse);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useMouse");
            LuaDLL.lua_pushcfunction(L, get_useTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useTouch");
            LuaDLL.lua_pushcfunction(L, set_useTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useTouch");
            LuaDLL.lua_pushcfunction(L, get_allowMultiTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_allowMultiTouch");
            LuaDLL.lua_pushcfunction(L, set_allowMultiTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_allowMultiTouch");
            LuaDLL.lua_pushcfunction(L, get_useKeyboard);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useKeyboard");
            LuaDLL.lua_pushcfunction(L, set_useKeyboard);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useKeyboard");
            LuaDLL.lua_pushcfunction(L, get_useController);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_useController");
            LuaDLL.lua_pushcfunction(L, set_useController);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_useController");
            LuaDLL.lua_pushcfunction(L, get_stickyTooltip);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_stickyTooltip");
            LuaDLL.lua_pushcfunction(L, set_stickyTooltip);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_stickyTooltip");
            LuaDLL.lua_pushcfunction(L, get_tooltipDelay);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_tooltipDelay");
            LuaDLL.lua_pushcfunction(L, set_tooltipDelay);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_tooltipDelay");
            LuaDLL.lua_pushcfunction(L, get_longPressTooltip);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_longPressTooltip");
            LuaDLL.lua_pushcfunction(L, set_longPressTooltip);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_longPressTooltip");
            LuaDLL.lua_pushcfunction(L, get_mouseDragThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mouseDragThreshold");
            LuaDLL.lua_pushcfunction(L, set_mouseDragThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mouseDragThreshold");
            LuaDLL.lua_pushcfunction(L, get_mouseClickThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_mouseClickThreshold");
            LuaDLL.lua_pushcfunction(L, set_mouseClickThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_mouseClickThreshold");
            LuaDLL.lua_pushcfunction(L, get_touchDragThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_touchDragThreshold");
            LuaDLL.lua_pushcfunction(L, set_touchDragThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_touchDragThreshold");
            LuaDLL.lua_pushcfunction(L, get_touchClickThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_touchClickThreshold");
            LuaDLL.lua_pushcfunction(L, set_touchClickThreshold);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_touchClickThreshold");
            LuaDLL.lua_pushcfunction(L, get_rangeDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_rangeDistance");
            LuaDLL.lua_pushcfunction(L, set_rangeDistance);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_rangeDistance");
            LuaDLL.lua_pushcfunction(L, get_horizontalAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_horizontalAxisName");
            LuaDLL.lua_pushcfunction(L, set_horizontalAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_horizontalAxisName");
            LuaDLL.lua_pushcfunction(L, get_verticalAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_verticalAxisName");
            LuaDLL.lua_pushcfunction(L, set_verticalAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_verticalAxisName");
            LuaDLL.lua_pushcfunction(L, get_horizontalPanAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_horizontalPanAxisName");
            LuaDLL.lua_pushcfunction(L, set_horizontalPanAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_horizontalPanAxisName");
            LuaDLL.lua_pushcfunction(L, get_verticalPanAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_verticalPanAxisName");
            LuaDLL.lua_pushcfunction(L, set_verticalPanAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_verticalPanAxisName");
            LuaDLL.lua_pushcfunction(L, get_scrollAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_scrollAxisName");
            LuaDLL.lua_pushcfunction(L, set_scrollAxisName);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_scrollAxisName");
            LuaDLL.lua_pushcfunction(L, get_commandClick);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_commandClick");
            LuaDLL.lua_pushcfunction(L, set_commandClick);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_commandClick");
            LuaDLL.lua_pushcfunction(L, get_submitKey0);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_submitKey0");
            LuaDLL.lua_pushcfunction(L, set_submitKey0);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_submitKey0");
            LuaDLL.lua_pushcfunction(L, get_submitKey1);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_submitKey1");
            LuaDLL.lua_pushcfunction(L, set_submitKey1);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_submitKey1");
            LuaDLL.lua_pushcfunction(L, get_cancelKey0);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cancelKey0");
            LuaDLL.lua_pushcfunction(L, set_cancelKey0);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cancelKey0");
            LuaDLL.lua_pushcfunction(L, get_cancelKey1);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_cancelKey1");
            LuaDLL.lua_pushcfunction(L, set_cancelKey1);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_cancelKey1");
            LuaDLL.lua_pushcfunction(L, get_autoHideCursor);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_autoHideCursor");
            LuaDLL.lua_pushcfunction(L, set_autoHideCursor);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_autoHideCursor");
            LuaDLL.lua_pushcfunction(L, get_showTooltips);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_showTooltips");
            LuaDLL.lua_pushcfunction(L, set_showTooltips);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_showTooltips");
            LuaDLL.lua_pushcfunction(L, get_ignoreAllEvents);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ignoreAllEvents");
            LuaDLL.lua_pushcfunction(L, set_ignoreAllEvents);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ignoreAllEvents");
            LuaDLL.lua_pushcfunction(L, get_ignoreControllerInput);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_ignoreControllerInput");
            LuaDLL.lua_pushcfunction(L, set_ignoreControllerInput);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_ignoreControllerInput");
            LuaDLL.lua_pushcfunction(L, get_lastWorldPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lastWorldPosition");
            LuaDLL.lua_pushcfunction(L, set_lastWorldPosition);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lastWorldPosition");
            LuaDLL.lua_pushcfunction(L, get_lastHit);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_lastHit");
            LuaDLL.lua_pushcfunction(L, set_lastHit);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_lastHit");
            LuaDLL.lua_pushcfunction(L, get_current);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_current");
            LuaDLL.lua_pushcfunction(L, set_current);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_current");
            LuaDLL.lua_pushcfunction(L, get_currentCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentCamera");
            LuaDLL.lua_pushcfunction(L, set_currentCamera);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentCamera");
            LuaDLL.lua_pushcfunction(L, get_currentTouchID);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentTouchID");
            LuaDLL.lua_pushcfunction(L, set_currentTouchID);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentTouchID");
            LuaDLL.lua_pushcfunction(L, get_currentTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_currentTouch");
            LuaDLL.lua_pushcfunction(L, set_currentTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_currentTouch");
            LuaDLL.lua_pushcfunction(L, get_fallThrough);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_fallThrough");
            LuaDLL.lua_pushcfunction(L, set_fallThrough);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_fallThrough");
            LuaDLL.lua_pushcfunction(L, get_controller);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_controller");
            LuaDLL.lua_pushcfunction(L, set_controller);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_controller");
            LuaDLL.lua_pushcfunction(L, get_activeTouches);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_activeTouches");
            LuaDLL.lua_pushcfunction(L, set_activeTouches);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_activeTouches");
            LuaDLL.lua_pushcfunction(L, get_isDragging);
            LuaDLL.wlua_setcfuncfield(L, -2, "get_isDragging");
            LuaDLL.lua_pushcfunction(L, set_isDragging);
            LuaDLL.wlua_setcfuncfield(L, -2, "set_isDragging");
            LuaDLL.lua_pushcfunction(L, IsPressed);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsPressed");
            LuaDLL.lua_pushcfunction(L, CountInputSources);
            LuaDLL.wlua_setcfuncfield(L, -2, "CountInputSources");
            LuaDLL.lua_pushcfunction(L, Raycast);
            LuaDLL.wlua_setcfuncfield(L, -2, "Raycast");
            // Raycast_2 gives the Vector3 overload its own key beside Raycast.
            LuaDLL.lua_pushcfunction(L, Raycast_2);
            LuaDLL.wlua_setcfuncfield(L, -2, "Raycast_2");
            LuaDLL.lua_pushcfunction(L, IsHighlighted);
            LuaDLL.wlua_setcfuncfield(L, -2, "IsHighlighted");
            LuaDLL.lua_pushcfunction(L, FindCameraForLayer);
            LuaDLL.wlua_setcfuncfield(L, -2, "FindCameraForLayer");
            LuaDLL.lua_pushcfunction(L, Notify);
            LuaDLL.wlua_setcfuncfield(L, -2, "Notify");
            LuaDLL.lua_pushcfunction(L, SimulateNotify);
            LuaDLL.wlua_setcfuncfield(L, -2, "SimulateNotify");
            LuaDLL.lua_pushcfunction(L, ProcessMouse);
            LuaDLL.wlua_setcfuncfield(L, -2, "ProcessMouse");
            LuaDLL.lua_pushcfunction(L, ProcessTouches);
            LuaDLL.wlua_setcfuncfield(L, -2, "ProcessTouches");
            LuaDLL.lua_pushcfunction(L, isTouchHitUI);
            LuaDLL.wlua_setcfuncfield(L, -2, "isTouchHitUI");
            LuaDLL.lua_pushcfunction(L, ProcessOthers);
            LuaDLL.wlua_setcfuncfield(L, -2, "ProcessOthers");
            LuaDLL.lua_pushcfunction(L, ProcessTouch);
            LuaDLL.wlua_setcfuncfield(L, -2, "ProcessTouch");
            LuaDLL.lua_pushcfunction(L, CancelNextTooltip);
            LuaDLL.wlua_setcfuncfield(L, -2, "CancelNextTooltip");
            LuaDLL.lua_pushcfunction(L, ShowTooltip);
            LuaDLL.wlua_setcfuncfield(L, -2, "ShowTooltip");
            LuaDLL.lua_pushcfunction(L, HideTooltip);
            LuaDLL.wlua_setcfuncfield(L, -2, "HideTooltip");
            // RegisterClassTable receives the finished table, with typeof(UICamera), while the
            // table is still on top of the stack.
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UICamera));
            // Pops the table so Register leaves the stack at its starting height, provided
            // RegisterClassTable keeps the height unchanged.
            LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Builds the module table Lua code sees as UICamera and links its metatables. The sequence
        /// depends on exact stack positions, so adding or removing a push shifts every later
        /// negative index.
        /// </summary>
        public static void SetMtLink(IntPtr L)
        {
            LuaDLL.setCurrentMtName("UICamera_");
            // Expected to leave the class table registered for typeof(UICamera) on the stack,
            // called C below. The final pop of five counts it.
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UICamera));
            // When GetClassMetatable reports true, lua_setmetatable pops the value now on top and
            // makes it the metatable of C at -2.
            if(LuaInterface.LuaStatic.GetClassMetatable( L, typeof(UICamera)))
            {
			    LuaDLL.lua_setmetatable(L, -2);
			}

            // New table M. It gets name = "UICamera" and __gc = GameObjectGC. It becomes
            // package.loaded.UICamera and, if allowed, the global UICamera.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UICamera");
            LuaDLL.lua_setfield(L, -2, "name");
            // A __gc entry takes effect when M serves as the metatable of userdata that Lua
            // collects, which is why M is later handed to RegisterUserdataMetatable.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Second new table, N, which createcstable fills and which then becomes M's metatable.
            LuaDLL.lua_newtable(L);
            // Fetches the Lua global createcstable. Each lua_pushvalue(L, -4) reaches back past
            // the values already pushed, so the stack grows from C, M, N, f to C, M, N, f, C, M,
            // N.
            LuaDLL.lua_getglobal(L, "createcstable");
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // Calls with three arguments and no results, leaving the stack at C, M, N.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops N and installs it as the metatable of M, leaving C, M.
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_getglobal(L, "package");
            // The stack is now C, M, package, loaded, so -3 below addresses M.
            LuaDLL.lua_getfield(L, -1, "loaded");
            LuaDLL.lua_pushvalue(L, -3);
            // Stores M as package.loaded.UICamera, so require("UICamera") returns M without
            // running a loader.
            LuaDLL.lua_setfield(L, -2, "UICamera");
            // M becomes a global only when the mapper accepts "UICamera" as a short type name.
            // setglobal pops the copy, so the stack height is the same either way.
            if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("UICamera"))
            {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UICamera");
            }

            // Pushes one more copy of M for RegisterUserdataMetatable, which is told the type as
            // well.
            LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UICamera));
            // Removes C, M, package, loaded and the last copy of M. The count of five holds only
            // if RegisterUserdataMetatable leaves the stack height unchanged.
            LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Static alias of LuaStatic.objs. The field holds a reference to the same dictionary, so
        /// an entry added through either name is seen through both. readonly fixes the reference
        /// but not the dictionary's contents.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
    }
}
