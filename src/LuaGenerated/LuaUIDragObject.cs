/*
 * Exposes the fields and two methods of a UIDragObject component to Lua through native-callable
 * static functions. Each callback finds the component in Lua stack slot 1 and raises a Lua error
 * with a traceback if it is missing. Getters push one value and return 1, while setters read slot
 * 2 and return 0. Initialize runs one setup phase per call. Register builds a table of the
 * callbacks and hands it to RegisterClassTable. SetMtLink reads that class table back, links
 * metatables, and publishes a named table under "UIDragObject" in package.loaded.
 */
namespace LuaGenerated {
    using System;
    using System.Collections.Generic;
    using LuaInterface;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using UnityEngine.Events;
    using UnityEngine.SceneManagement;
    using LuaS = LuaInterface.LuaStatic; 
    using LuaD = LuaInterface.LuaDLL; 
    using Object = UnityEngine.Object; 
    
    
    public class LuaUIDragObject {
        /// <summary>
        /// Holds the same dictionary instance as LuaS.objs, so entries added or removed through
        /// either name are visible through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaS.objs;

        public LuaUIDragObject() {
        }

        /// <summary>
        /// Lua index metheod
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_dragMovement(IntPtr L) {
            // Every callback wraps its body in try/catch because a managed exception must not
            // unwind through the native Lua frames that invoked it; the catch converts it with
            // wlua_error instead.
            try {
                // Using "as" gives null both when slot 1 holds nothing usable and when it holds an
                // object of another type, so the single null check below reports both cases as
                // "nullobj call".
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    // This return only runs if lua_error hands control back; the value 1 is not
                    // otherwise meaningful here.
                    return 1;
                }
                // Vector3 goes through the LuaS helper, not a userdata push, and the return of 1
                // tells Lua one result sits on the stack.
                LuaS.WriteVector3ToLua(L, self.dragMovement);
                return 1;
            }
            catch (Exception e) {
                // Whatever wlua_error returns becomes the callback's result, so the Lua side sees
                // an error rather than a managed exception.
                return LuaD.wlua_error(L, e, null);
            }
        }

        /// <summary>
        /// Setter counterpart of get_dragMovement: slot 1 is the component and slot 2 is the new
        /// value, and it returns 0 because it leaves no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_dragMovement(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                Vector3 v;
                v = default(Vector3);
                // The value argument sits at index 2, since index 1 is the component itself.
                v = LuaS.ReadVector3FromLua(L, 2);
                self.dragMovement = v;
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_target(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Unity's overloaded null comparison also treats a destroyed Transform as null, so
                // a destroyed target reaches Lua as a plain null instead of a dead object
                // reference.
                if ((self.target == null)) {
                    LuaS.AddGameObject2Lua(L, null);
                }
                else {
                    LuaS.AddGameObject2Lua(L, self.target);
                }
                return 1;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_target(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // A missing or nil second argument clears the target. Any other value is cast
                // directly, so a non-Transform object throws InvalidCastException, which the catch
                // turns into a Lua error.
                if (!LuaD.lua_isnoneornil(L, 2)) {
                    self.target = ((Transform)(Funcs.GetObj(L, 2)));
                }
                else {
                    self.target = null;
                }
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_panelRegion(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Same destroyed-object handling as get_target, here for the UIPanel reference.
                if ((self.panelRegion == null)) {
                    LuaS.AddGameObject2Lua(L, null);
                }
                else {
                    LuaS.AddGameObject2Lua(L, self.panelRegion);
                }
                return 1;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_panelRegion(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Nil or absent clears panelRegion. Otherwise the object must be a UIPanel, or the
                // cast throws and the catch reports it.
                if (!LuaD.lua_isnoneornil(L, 2)) {
                    self.panelRegion = ((UIPanel)(Funcs.GetObj(L, 2)));
                }
                else {
                    self.panelRegion = null;
                }
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_scrollMomentum(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Written the same way as dragMovement, as a Vector3 through the LuaS helper.
                LuaS.WriteVector3ToLua(L, self.scrollMomentum);
                return 1;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_scrollMomentum(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                Vector3 v;
                v = default(Vector3);
                // Reads the Vector3 argument from slot 2 and overwrites scrollMomentum completely.
                v = LuaS.ReadVector3FromLua(L, 2);
                self.scrollMomentum = v;
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_restrictWithinPanel(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Pushes a real Lua boolean, so Lua code can test the result directly.
                LuaD.lua_pushboolean(L, self.restrictWithinPanel);
                return 1;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_restrictWithinPanel(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false. A Lua 0 or
                // an empty string therefore sets the flag to true, and a missing argument sets it
                // to false.
                self.restrictWithinPanel = LuaD.lua_toboolean(L, 2);
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_contentRect(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Applies the same Unity null test as the other reference getters, here for the
                // UIRect.
                if ((self.contentRect == null)) {
                    LuaS.AddGameObject2Lua(L, null);
                }
                else {
                    LuaS.AddGameObject2Lua(L, self.contentRect);
                }
                return 1;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_contentRect(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Nil clears contentRect. Any other value is cast to UIRect and throws if it is
                // another type.
                if (!LuaD.lua_isnoneornil(L, 2)) {
                    self.contentRect = ((UIRect)(Funcs.GetObj(L, 2)));
                }
                else {
                    self.contentRect = null;
                }
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_dragEffect(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // The enum crosses into Lua as its underlying integer, so Lua code compares
                // numbers, not names.
                LuaD.lua_pushinteger(L, ((int)(self.dragEffect)));
                return 1;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_dragEffect(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Lua supplies the enum's integer value, which is the reverse of get_dragEffect.
                // The integer is cast straight to UIDragObject.DragEffect.
                self.dragEffect = ((UIDragObject.DragEffect)(LuaD.lua_tointeger(L, 2)));
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int get_momentumAmount(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // The float is widened to a Lua number without loss.
                LuaD.lua_pushnumber(L, self.momentumAmount);
                return 1;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int set_momentumAmount(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // The Lua number is narrowed to float. For example, Lua 0.1 is stored as the
                // nearest float, about 0.100000001, so reading it back may not equal the value
                // that was set.
                self.momentumAmount = ((float)(LuaD.lua_tonumber(L, 2)));
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CancelMovement(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Forwards to the component's CancelMovement and passes no arguments back, hence
                // the return of 0.
                self.CancelMovement();
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        [MonoPInvokeCallback(typeof(lua_CFunction))]
        public static int CancelSpring(IntPtr L) {
            try {
                UIDragObject self = Funcs.GetObj(L, 1) as UIDragObject;
                if ((self == null)) {
                    LuaS.traceback(L, "nullobj call");
                    LuaD.lua_error(L);
                    return 1;
                }
                // Forwards to CancelSpring with the same calling convention as CancelMovement.
                self.CancelSpring();
                return 0;
            }
            catch (Exception e) {
                return LuaD.wlua_error(L, e, null);
            }
        }

        public static void Initialize(IntPtr L, LuaInitializeType initializeType)
        {
            // Each call performs exactly one phase, chosen by initializeType. Values not listed in
            // the switch do nothing.
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    // Records UIDragObject with the shared name-to-type mapper, which SetMtLink
                    // later queries through IsValidTypeShortName.
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UIDragObject));
                    break;
            };
        }

        public static void Register(IntPtr L) {
            // Register and SetMtLink both set the same current name before they touch the stack.
            LuaD.setCurrentMtName("UIDragObject_");
            // The new table sits at the top of the stack. After each lua_pushcfunction, the
            // function is on top, so index -2 is that table and wlua_setcfuncfield stores the
            // function under the given key.
            LuaD.lua_newtable(L);
            LuaD.lua_pushcfunction(L, get_dragMovement);
            LuaD.wlua_setcfuncfield(L, -2, "get_dragMovement");
            LuaD.lua_pushcfunction(L, set_dragMovement);
            LuaD.wlua_setcfuncfield(L, -2, "set_dragMovement");
            LuaD.lua_pushcfunction(L, get_target);
            LuaD.wlua_setcfuncfield(L, -2, "get_target");
            LuaD.lua_pushcfunction(L, set_target);
            LuaD.wlua_setcfuncfield(L, -2, "set_target");
            LuaD.lua_pushcfunction(L, get_panelRegion);
            LuaD.wlua_setcfuncfield(L, -2, "get_panelRegion");
            LuaD.lua_pushcfunction(L, set_panelRegion);
            LuaD.wlua_setcfuncfield(L, -2, "set_panelRegion");
            LuaD.lua_pushcfunction(L, get_scrollMomentum);
            LuaD.wlua_setcfuncfield(L, -2, "get_scrollMomentum");
            LuaD.lua_pushcfunction(L, set_scrollMomentum);
            LuaD.wlua_setcfuncfield(L, -2, "set_scrollMomentum");
            LuaD.lua_pushcfunction(L, get_restrictWithinPanel);
            LuaD.wlua_setcfuncfield(L, -2, "get_restrictWithinPanel");
            LuaD.lua_pushcfunction(L, set_restrictWithinPanel);
            LuaD.wlua_setcfuncfield(L, -2, "set_restrictWithinPanel");
            LuaD.lua_pushcfunction(L, get_contentRect);
            LuaD.wlua_setcfuncfield(L, -2, "get_contentRect");
            LuaD.lua_pushcfunction(L, set_contentRect);
            LuaD.wlua_setcfuncfield(L, -2, "set_contentRect");
            LuaD.lua_pushcfunction(L, get_dragEffect);
            LuaD.wlua_setcfuncfield(L, -2, "get_dragEffect");
            LuaD.lua_pushcfunction(L, set_dragEffect);
            LuaD.wlua_setcfuncfield(L, -2, "set_dragEffect");
            LuaD.lua_pushcfunction(L, get_momentumAmount);
            LuaD.wlua_setcfuncfield(L, -2, "get_momentumAmount");
            LuaD.lua_pushcfunction(L, set_momentumAmount);
            LuaD.wlua_setcfuncfield(L, -2, "set_momentumAmount");
            LuaD.lua_pushcfunction(L, CancelMovement);
            LuaD.wlua_setcfuncfield(L, -2, "CancelMovement");
            LuaD.lua_pushcfunction(L, CancelSpring);
            LuaD.wlua_setcfuncfield(L, -2, "CancelSpring");
            // The finished table of get_/set_ callbacks and methods is handed over as the class
            // table for UIDragObject.
            LuaS.RegisterClassTable(L, typeof(UIDragObject));
            // Pops the table that Register pushed, so this phase leaves the Lua stack at the
            // height it started.
            LuaD.lua_pop(L, 1);
        }

        public static void SetMtLink(IntPtr L) {
            LuaD.setCurrentMtName("UIDragObject_");
            // Pushes the class table. If a class metatable exists, it is pushed and then attached
            // by lua_setmetatable(-2), which pops it and leaves only the class table.
            LuaS.GetClassTable(L, typeof(UIDragObject));
            if (LuaS.GetClassMetatable(L, typeof(UIDragObject))) {
                LuaD.lua_setmetatable(L, -2);
            }
            // Builds a second table that receives the "name" field and the __gc handler. This
            // table, not the class table, is what gets published below.
            LuaD.lua_newtable(L);
            // set table name
            LuaD.lua_pushstring(L, "UIDragObject");
            LuaD.lua_setfield(L, -2, "name");
            // register gc
            LuaD.lua_pushcfunction(L, LuaS.GameObjectGC);
            LuaD.wlua_setcfuncfield(L, -2, "__gc");
            // set array call
            LuaD.lua_newtable(L);
            LuaD.lua_getglobal(L, "createcstable");
            LuaD.lua_pushvalue(L, -4);
            LuaD.lua_pushvalue(L, -4);
            LuaD.lua_pushvalue(L, -4);
            LuaD.lua_pcall(L, 3, 0, 0);
            // Makes the table that createcstable configured the metatable of the named table,
            // leaving [class, named] on the stack.
            LuaD.lua_setmetatable(L, -2);
            // register to package
            LuaD.lua_getglobal(L, "package");
            LuaD.lua_getfield(L, -1, "loaded");
            // The stack is [class, named, package, loaded], so -3 is the named table, which is
            // stored as package.loaded.UIDragObject.
            LuaD.lua_pushvalue(L, -3);
            LuaD.lua_setfield(L, -2, "UIDragObject");
            // The global UIDragObject is set to the same named table, but only when the mapper
            // accepts the short name.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIDragObject")) { // register to global if type name is valid
                LuaD.lua_pushvalue(L, -3);
                LuaD.lua_setglobal(L, "UIDragObject");
            }
            // Pushes another copy of the named table for RegisterUserdataMetatable.
            LuaD.lua_pushvalue(L, -3);
            LuaS.RegisterUserdataMetatable(L, typeof(UIDragObject));
            // Five values are popped here: the class table, the named table, package,
            // package.loaded and the copy just pushed.
            LuaD.lua_pop(L, 5);
        }
    }
}
