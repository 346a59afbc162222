/*
 * Exposes Unity's UIButton to Lua as static lua_CFunction callbacks that read their arguments from
 * the Lua stack L and push their results back onto it. Instance callbacks take the button as
 * argument 1 and resolve it through Funcs.GetObj, while get_current and set_current work on the
 * static UIButton.current and take no receiver. A null receiver is reported through
 * LuaStatic.traceback and lua_error, and any managed exception is handed to wlua_error, so errors
 * from C# reach Lua as Lua errors. Initialize is called once per phase: Register builds the
 * function table, SetMtLink attaches metatables and publishes the module, and LUA_ADD_TYPE_NAME
 * records the type name.
 */
namespace LuaGenerated {
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    
    
    /// <summary>
    /// All members are static, so each callback works only from what is on the stack L and from
    /// static state such as UIButton.current and LuaStatic.objs.
    /// </summary>
    public class LuaUIButton {
        
        /// <summary>
        /// Every callback follows the Lua C function convention: the returned int is the count of
        /// values left on the stack as results, so getters return 1 after pushing one value and
        /// setters return 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_isEnabled(System.IntPtr L) {
            try {
                // The "as" cast yields null both when GetObj returns null and when argument 1 is
                // some other kind of object, so a wrong receiver takes the same error path as a
                // missing one.
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        // The traceback runs before lua_error so the "nullobj call" message is
                        // raised together with the Lua call stack at the point of the bad call.
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                // Pushes a Lua boolean; the single return value is this one slot.
                LuaDLL.lua_pushboolean(L, self.isEnabled);
                return 1;
            }
            catch (Exception e) {
                // Converts any exception thrown above, including a failed cast, into a Lua error,
                // and the callback returns whatever wlua_error returns.
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Expects the button as argument 1 and the new value as argument 2; nothing is pushed, so
        /// it returns 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_isEnabled(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                // Uses Lua truthiness: only nil, false or a missing argument give false, and every
                // other value, including 0 and the empty string, gives true; for example, setting
                // isEnabled to 0 from Lua enables the button.
                self.isEnabled = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_normalSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                // Pushes the sprite name string as the single result.
                LuaDLL.lua_pushstring(L, self.normalSprite);
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_normalSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                // Reads argument 2 as a string and assigns it directly; no conversion or check is
                // applied to the value beyond lua_tostring.
                self.normalSprite = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_normalSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                // A null sprite is still passed through AddGameObject2Lua so that exactly one
                // value is always pushed, matching the return of 1.
                if (self.normalSprite2D== null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } 
                else {
                    LuaStatic.AddGameObject2Lua(L, self.normalSprite2D);
                }
                
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_normalSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                // lua_isnoneornil is true both for an explicit nil and for a call with no second
                // argument, so either one clears the sprite.
                if(!LuaDLL.lua_isnoneornil(L, 2)) {
                    // The explicit cast throws InvalidCastException when argument 2 resolves to
                    // something other than a Sprite; the catch below turns that into a Lua error
                    // and the field is left unchanged.
                    self.normalSprite2D = (UnityEngine.Sprite)Funcs.GetObj(L, 2);
                }
                 
                else { 
                    self.normalSprite2D = null; 
                } 
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_donotSetSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                LuaDLL.lua_pushboolean(L, self.donotSetSprite);
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_donotSetSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                // Same truthiness rule as set_isEnabled: only nil, false or a missing argument
                // clear the flag.
                self.donotSetSprite = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Static property: no receiver is read, so Lua may call this with no arguments at all.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_current(System.IntPtr L) {
            try {
                if (UIButton.current== null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } 
                else {
                    LuaStatic.AddGameObject2Lua(L, UIButton.current);
                }
                
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_current(System.IntPtr L) {
            try {
                // Because there is no receiver, the new value is argument 1 rather than 2; a call
                // that passes a button as receiver first would assign that receiver instead.
                if(!LuaDLL.lua_isnoneornil(L, 1)) {
                    // A non-nil argument that is not a UIButton makes the cast throw, which is
                    // reported through wlua_error and leaves UIButton.current unchanged.
                    UIButton.current = (UIButton)Funcs.GetObj(L, 1);
                }
                 
                else { 
                    // Passing nil or nothing clears the static current button.
                    UIButton.current = null; 
                } 
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_dragHighlight(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                LuaDLL.lua_pushboolean(L, self.dragHighlight);
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_dragHighlight(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                self.dragHighlight = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// The hover, pressed and disabled string and Sprite accessors below follow the same
        /// pattern as normalSprite and normalSprite2D, each bound to its own field.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_hoverSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                LuaDLL.lua_pushstring(L, self.hoverSprite);
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_hoverSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                self.hoverSprite = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pressedSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                LuaDLL.lua_pushstring(L, self.pressedSprite);
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pressedSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                self.pressedSprite = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_disabledSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                LuaDLL.lua_pushstring(L, self.disabledSprite);
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_disabledSprite(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                self.disabledSprite = LuaDLL.lua_tostring(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_hoverSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                if (self.hoverSprite2D== null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } 
                else {
                    LuaStatic.AddGameObject2Lua(L, self.hoverSprite2D);
                }
                
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_hoverSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                // As with normalSprite2D, nil or a missing argument clears the field and any
                // non-Sprite value raises a Lua error through the catch.
                if(!LuaDLL.lua_isnoneornil(L, 2)) {
                    self.hoverSprite2D = (UnityEngine.Sprite)Funcs.GetObj(L, 2);
                }
                 
                else { 
                    self.hoverSprite2D = null; 
                } 
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pressedSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                if (self.pressedSprite2D== null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } 
                else {
                    LuaStatic.AddGameObject2Lua(L, self.pressedSprite2D);
                }
                
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pressedSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                // Same clear-on-nil and cast-or-throw rule as the other Sprite setters.
                if(!LuaDLL.lua_isnoneornil(L, 2)) {
                    self.pressedSprite2D = (UnityEngine.Sprite)Funcs.GetObj(L, 2);
                }
                 
                else { 
                    self.pressedSprite2D = null; 
                } 
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_disabledSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                if (self.disabledSprite2D== null) {
                    LuaStatic.AddGameObject2Lua(L, null);
                } 
                else {
                    LuaStatic.AddGameObject2Lua(L, self.disabledSprite2D);
                }
                
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_disabledSprite2D(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                // Same clear-on-nil and cast-or-throw rule as the other Sprite setters.
                if(!LuaDLL.lua_isnoneornil(L, 2)) {
                    self.disabledSprite2D = (UnityEngine.Sprite)Funcs.GetObj(L, 2);
                }
                 
                else { 
                    self.disabledSprite2D = null; 
                } 
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_pixelSnap(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                LuaDLL.lua_pushboolean(L, self.pixelSnap);
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_pixelSnap(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                // Any value other than nil or false turns pixel snapping on.
                self.pixelSnap = LuaDLL.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Returns a fresh Lua array table that holds the delegates in list order, so changes made
        /// to that table in Lua do not alter self.onClick; set_onClick is needed to write a list
        /// back.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_onClick(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                // Running 1-based key for the Lua array; it is incremented before use, so the
                // first delegate lands at key 1.
                int index=0;
                // The new table sits on the stack just above the arguments and is the value left
                // as the single result.
                LuaDLL.lua_newtable(L);
                    
                // Enumerating self.onClick throws if the list itself is null; the exception is
                // caught and raised as a Lua error.
                foreach(EventDelegate item in self.onClick) {
                    if (item == null) {
                        LuaStatic.AddGameObject2Lua(L, null);
                    } 
                    else {
                        LuaStatic.AddGameObject2Lua(L, item);
                    }
                    
                    index++;
                    // After the delegate has been pushed, the key is pushed on top and lua_insert
                    // moves it beneath the value, leaving table, key, value on the stack in the
                    // order lua_settable needs.
                    LuaDLL.lua_pushnumber(L, index);
                    LuaDLL.lua_insert(L, -2);
                    // lua_settable assigns table[key] = value and pops both, so the table returns
                    // to the top for the next item; for a two-item list the result is {[1]=first,
                    // [2]=second}.
                    LuaDLL.lua_settable(L, -3);
                }  
                
                return 1;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Replaces onClick with a new list built from the array part of the Lua table at argument
        /// 2, keeping order and turning nil entries into null elements.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_onClick(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                // The new list is assigned before any element is read, so if a conversion throws
                // partway, onClick keeps only the items read up to that point.
                self.onClick= new List<EventDelegate>(); 
                // lua_objlen gives the table's length as the # operator would, so for a table {a,
                // b, c} the loop reads keys 1, 2 and 3; it is 0 for nil, giving an empty list.
                int len=LuaDLL.lua_objlen(L, 2); 
                for(int i=0;i<len;i++) {
                    EventDelegate item;
                    LuaDLL.lua_pushinteger(L, i + 1);
                    // lua_gettable pops the pushed key and pushes table[key] in its place, so the
                    // element is at index -1.
                    LuaDLL.lua_gettable(L, 2);
                    if (!LuaDLL.lua_isnoneornil(L, -1)) {
                        // A non-nil element that is not an EventDelegate makes this cast throw and
                        // ends the loop through the catch.
                        item = (EventDelegate)Funcs.GetObj(L, -1);
                    } 
                    else { 
                        item = null; 
                    } 
                    // Pops the element so the stack returns to its size at the start of each pass
                    // and index 2 keeps pointing at the table.
                    LuaDLL.lua_pop(L, 1);
                    self.onClick.Add(item);
                } 
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Forwards a Lua call SetState(button, state, immediate) to UIButton.SetState, mapping the
        /// number to the enum and the flag by Lua truthiness.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SetState(System.IntPtr L) {
            try {
                UIButton self = Funcs.GetObj(L, 1) as UIButton;
                if (self == null) {
                        LuaStatic.traceback(L, "nullobj call");
                        LuaDLL.lua_error(L); return 1;
                    }
                
                UIButtonColor.State state=UIButtonColor.State.Normal;    
                // The Normal default is always overwritten; the integer from argument 2 is cast to
                // the enum unchecked, so a number with no matching member is passed through as is.
                state=(UIButtonColor.State)LuaDLL.lua_tointeger(L, 2);
                
                bool immediate=false;
                // A missing or nil third argument gives false, so state changes are not immediate
                // unless Lua passes a true value.
                immediate=LuaDLL.lua_toboolean(L, 3);
                self.SetState(state,immediate);                
                return 0;
            }
            catch (Exception e) {
                return LuaDLL.wlua_error(L, e);
            }
        }
        
        /// <summary>
        /// Refers to the same dictionary instance as LuaStatic.objs, so reads and writes through
        /// either name share one store.
        /// </summary>
        public static readonly Dictionary<long, object> objs= LuaStatic.objs;
        
        /// <summary>
        /// Dispatches one setup phase for this type; any other initializeType value does nothing.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType) {
            switch (initializeType){
                case LuaInitializeType.LUA_REGISTER:
                Register(L);
                break;
                case LuaInitializeType.LUA_SET_MTLINK:
                SetMtLink(L);
                break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:                
                // Adds UIButton to the shared string-to-type mapper; SetMtLink later asks that
                // mapper whether "UIButton" is a valid short name before creating the global.
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UIButton));
                break;
            }
        }
        
        /// <summary>
        /// Builds a table of every exposed callback keyed by its Lua-side name and hands it to
        /// LuaStatic.RegisterClassTable for the UIButton type.
        /// </summary>
        public static void Register(System.IntPtr L) {
            // Sets the metatable name for the following calls; SetMtLink sets the same "UIButton_"
            // name before it does its own work.
            LuaDLL.setCurrentMtName("UIButton_"); 
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushcfunction(L, get_isEnabled);
            // Each push places the callback on top and wlua_setcfuncfield stores it on the table
            // now at -2; the string keys are the names Lua code uses, so renaming a key changes
            // the Lua API.
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_isEnabled"));
            LuaDLL.lua_pushcfunction(L, set_isEnabled);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_isEnabled"));
            LuaDLL.lua_pushcfunction(L, get_normalSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_normalSprite"));
            LuaDLL.lua_pushcfunction(L, set_normalSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_normalSprite"));
            LuaDLL.lua_pushcfunction(L, get_normalSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_normalSprite2D"));
            LuaDLL.lua_pushcfunction(L, set_normalSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_normalSprite2D"));
            LuaDLL.lua_pushcfunction(L, get_donotSetSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_donotSetSprite"));
            LuaDLL.lua_pushcfunction(L, set_donotSetSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_donotSetSprite"));
            LuaDLL.lua_pushcfunction(L, get_current);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_current"));
            LuaDLL.lua_pushcfunction(L, set_current);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_current"));
            LuaDLL.lua_pushcfunction(L, get_dragHighlight);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_dragHighlight"));
            LuaDLL.lua_pushcfunction(L, set_dragHighlight);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_dragHighlight"));
            LuaDLL.lua_pushcfunction(L, get_hoverSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_hoverSprite"));
            LuaDLL.lua_pushcfunction(L, set_hoverSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_hoverSprite"));
            LuaDLL.lua_pushcfunction(L, get_pressedSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_pressedSprite"));
            LuaDLL.lua_pushcfunction(L, set_pressedSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_pressedSprite"));
            LuaDLL.lua_pushcfunction(L, get_disabledSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_disabledSprite"));
            LuaDLL.lua_pushcfunction(L, set_disabledSprite);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_disabledSprite"));
            LuaDLL.lua_pushcfunction(L, get_hoverSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_hoverSprite2D"));
            LuaDLL.lua_pushcfunction(L, set_hoverSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_hoverSprite2D"));
            LuaDLL.lua_pushcfunction(L, get_pressedSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_pressedSprite2D"));
            LuaDLL.lua_pushcfunction(L, set_pressedSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_pressedSprite2D"));
            LuaDLL.lua_pushcfunction(L, get_disabledSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_disabledSprite2D"));
            LuaDLL.lua_pushcfunction(L, set_disabledSprite2D);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_disabledSprite2D"));
            LuaDLL.lua_pushcfunction(L, get_pixelSnap);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_pixelSnap"));
            LuaDLL.lua_pushcfunction(L, set_pixelSnap);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_pixelSnap"));
            LuaDLL.lua_pushcfunction(L, get_onClick);
            LuaDLL.wlua_setcfuncfield(L, -2, ("get_onClick"));
            LuaDLL.lua_pushcfunction(L, set_onClick);
            LuaDLL.wlua_setcfuncfield(L, -2, ("set_onClick"));
            LuaDLL.lua_pushcfunction(L, SetState);
            LuaDLL.wlua_setcfuncfield(L, -2, ("SetState"));
            // RegisterClassTable is called while the table is still on top of the stack, before it
            // is popped.
            LuaStatic.RegisterClassTable(L, typeof(UIButton));
            // Removes the function table so the stack ends at the size it had on entry.
            LuaDLL.lua_pop(L, 1);
        }
        
        /// <summary>
        /// Attaches metatables to the UIButton tables and publishes the result under package.loaded
        /// and, when allowed, as a global; the comments below give the stack from bottom to top.
        /// </summary>
        public static void SetMtLink(System.IntPtr L){
            LuaDLL.setCurrentMtName("UIButton_"); 
            // Stack: T, the class table looked up for the same type Register passed to
            // RegisterClassTable.
            LuaStatic.GetClassTable(L, typeof(UIButton));
            
            // Only when GetClassMetatable returns true is its pushed table set as T's metatable,
            // which also pops it.
            if (LuaStatic.GetClassMetatable(L, typeof(UIButton))) {
                LuaDLL.lua_setmetatable(L, -2);
            }
            
            // Stack: T, M; M gets name = "UIButton" and a __gc field.
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "UIButton");
            LuaDLL.lua_setfield(L, -2, "name");
            // With GameObjectGC as __gc, Lua calls it when a userdata whose metatable is M is
            // collected.
            LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
            LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // Stack: T, M, X, where X is a new empty table that becomes M's metatable below.
            LuaDLL.lua_newtable(L);
            // createcstable must already exist as a Lua global, since pcall calls whatever value
            // that global holds.
            LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue(-4) copies the slot three below the function, so the three pushes
            // copy T, M and X in that order, giving createcstable(T, M, X).
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            LuaDLL.lua_pushvalue(L, -4);
            // The call takes three arguments and keeps no results, leaving T, M, X; the status
            // returned by lua_pcall is not checked.
            LuaDLL.lua_pcall(L, 3, 0, 0);
            // Sets X as M's metatable and pops X, leaving T, M.
            LuaDLL.lua_setmetatable(L, -2);
            // Stack: T, M, package, package.loaded.
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaded");
            // M is at -3 here, so package.loaded.UIButton becomes M and a Lua require("UIButton")
            // returns M.
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setfield(L, -2, "UIButton");
            // The global UIButton is set to M only when the mapper accepts the short name;
            // otherwise M is reachable only through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIButton")) {
                LuaDLL.lua_pushvalue(L, -3);
                LuaDLL.lua_setglobal(L, "UIButton");
            }
            // Pushes M again as the table RegisterUserdataMetatable works with, giving T, M,
            // package, loaded, M.
            LuaDLL.lua_pushvalue(L, -3);
            LuaStatic.RegisterUserdataMetatable(L, typeof(UIButton));
            // Pops those five slots, which brings the stack back to its size on entry only if
            // RegisterUserdataMetatable leaves the stack as it found it.
            LuaDLL.lua_pop(L, 5);
        }
    }
}
