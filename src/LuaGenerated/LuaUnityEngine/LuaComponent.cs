/*
 * Exposes UnityEngine.Component to Lua as C functions that all follow one pattern: read the
 * receiver from Lua stack slot 1 with Funcs.GetObj, raise a Lua error if it is not a live
 * Component, then read arguments from slot 2 upward and push results. Initialize runs in phases.
 * Register collects the functions into a table keyed by their Lua names and hands it to
 * RegisterClassTable. SetMtLink later fetches that class table, links metatables, and publishes a
 * declaration table in package.loaded and, when allowed, as a global. The Get* lookups search the
 * component's gameObject for a type resolved from a Lua string by LuaStringToTypeMapper.
 */
using LuaInterface;

using System;
using System.Collections.Generic;
namespace LuaGenerated.LuaUnityEngine
{
    public class LuaComponent
    {
        /// <summary>
        /// Holds the same dictionary instance as LuaStatic.objs, not a copy, so entries added
        /// through either name are visible through both.
        /// </summary>
        public static readonly Dictionary<long, object> objs = LuaInterface.LuaStatic.objs;
        static LuaInterface.lua_CFunction fcm;
        static LuaInterface.lua_CFunction fcn;
        static LuaInterface.lua_CFunction fco;
        static LuaInterface.lua_CFunction fcp;
        static LuaInterface.lua_CFunction fcq;
        static LuaInterface.lua_CFunction fcr;
        static LuaInterface.lua_CFunction fcs;
        static LuaInterface.lua_CFunction fct;
        static LuaInterface.lua_CFunction fcu;
        static LuaInterface.lua_CFunction fcv;
        static LuaInterface.lua_CFunction fcw;
        static LuaInterface.lua_CFunction fcx;
        static LuaInterface.lua_CFunction fcy;
        static LuaInterface.lua_CFunction fcz;

        /// <summary>
        /// Every callback returns the number of results it left on the Lua stack, per the
        /// lua_CFunction convention; getters return 1 and setters or void calls return 0.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_gameObject(System.IntPtr L)
        {
            try {
                UnityEngine.Component ret;
                object o = LuaInterface.Funcs.GetObj(L, 1);
                ret = o as UnityEngine.Component;
                // ret is typed as Component, so this == uses Unity's overloaded equality: a
                // destroyed component is rejected here along with a missing or wrong-typed slot 1,
                // and all three end in the "nullobj call" Lua error.
                if (ret == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Casting to UnityEngine.Object forces Unity's equality, so a destroyed GameObject
                // whose C# reference is still non-null is passed on as a plain null instead of
                // being wrapped.
                if ((UnityEngine.Object)(ret.gameObject) == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret.gameObject);
                }

                return 1;
            }
            catch (Exception e) {
                // Any C# exception raised while reading arguments or touching the component is
                // turned into a Lua error here rather than escaping across the native boundary.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_tag(System.IntPtr L)
        {
            try {
                UnityEngine.Component ret;
                object o = LuaInterface.Funcs.GetObj(L, 1);
                ret = o as UnityEngine.Component;
                if (ret == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The tag goes back as a Lua string, the single result.
                LuaInterface.LuaDLL.lua_pushstring(L, ret.tag);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_tag(System.IntPtr L)
        {
            try {
                UnityEngine.Component ret;
                object o = LuaInterface.Funcs.GetObj(L, 1);
                ret = o as UnityEngine.Component;
                if (ret == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // The new tag comes from slot 2, the first argument after the receiver; nothing is
                // pushed, hence the return of 0.
                ret.tag = LuaInterface.LuaDLL.lua_tostring(L, 2);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_transform(System.IntPtr L)
        {
            try {
                UnityEngine.Component ret;
                object o = LuaInterface.Funcs.GetObj(L, 1);
                ret = o as UnityEngine.Component;
                if (ret == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if ((UnityEngine.Object)(ret.transform) == (UnityEngine.Object)null)
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, null);
                }
                else
                {
                    LuaInterface.LuaStatic.AddGameObject2Lua(L, ret.transform);
                }

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int CompareTag(System.IntPtr L)
        {
            try {
                UnityEngine.Component ret;
                object o = LuaInterface.Funcs.GetObj(L, 1);
                ret = o as UnityEngine.Component;
                if (ret == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string tag;
                tag = LuaInterface.LuaDLL.lua_tostring(L, 2);
                bool b;
                // The tag to compare is slot 2; the outcome is pushed as a Lua boolean.
                b = ret.CompareTag(tag);
                LuaInterface.LuaDLL.lua_pushboolean(L, b);

                return 1;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SendMessage(System.IntPtr L)
        {
            try {
                UnityEngine.Component ret;
                object o = LuaInterface.Funcs.GetObj(L, 1);
                ret = o as UnityEngine.Component;
                if (ret == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string methodName;
                methodName = LuaInterface.LuaDLL.lua_tostring(L, 2);
                object arg1;
                // An absent or nil third argument becomes a null message argument; anything else
                // is fetched as an object through GetObj.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 3))
                    arg1 = LuaInterface.Funcs.GetObj(L, 3);
                else {
                    arg1 = null;
                }
                UnityEngine.SendMessageOptions options;
                // lua_tointeger gives 0 for a missing or non-numeric fourth argument, which Unity
                // defines as SendMessageOptions.RequireReceiver; passing 1 selects
                // DontRequireReceiver.
                options = (UnityEngine.SendMessageOptions)LuaInterface.LuaDLL.lua_tointeger(L, 4);
                ret.SendMessage(methodName, arg1, options);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int SendMessageEx(System.IntPtr L)
        {
            try {
                UnityEngine.Component ret;
                object o = LuaInterface.Funcs.GetObj(L, 1);
                ret = o as UnityEngine.Component;
                if (ret == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                string methodName;
                methodName = LuaInterface.LuaDLL.lua_tostring(L, 2);
                UnityEngine.SendMessageOptions options;
                // Same call as SendMessage but without a message argument, so the options move up
                // to slot 3.
                options = (UnityEngine.SendMessageOptions)LuaInterface.LuaDLL.lua_tointeger(L, 3);
                ret.SendMessage(methodName, options);

                return 0;
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// The lookup methods below have no try/catch of their own; these extra_ wrappers are what
        /// Register exposes under the plain names, so their exceptions still become Lua errors.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_GetComponent(System.IntPtr L)
        {
            try {
                return GetComponent(L);
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_GetComponentInChildren(System.IntPtr L)
        {
            try {
                return GetComponentInChildren(L);
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_GetComponentInParent(System.IntPtr L)
        {
            try {
                return GetComponentInParent(L);
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_GetComponentsInChildren(System.IntPtr L)
        {
            try {
                return GetComponentsInChildren(L);
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_GetComponents(System.IntPtr L)
        {
            try {
                return GetComponents(L);
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int extra_GetComponentsInParent(System.IntPtr L)
        {
            try {
                return GetComponentsInParent(L);
            }
            catch (Exception e) {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }

        /// <summary>
        /// Each call handles one phase. SetMtLink fetches the class table that Register stored
        /// through RegisterClassTable, so the LUA_REGISTER phase has to have run for this type
        /// before LUA_SET_MTLINK.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType) {
                case LuaInitializeType.LUA_REGISTER:
                    Register(L);
                    break;
                case LuaInitializeType.LUA_SET_MTLINK:
                    SetMtLink(L);
                    break;
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.Component));
                    break;
            }
        }
        /// <summary>
        /// Builds the member table on top of the stack and fills it one pair at a time: push a
        /// function, then store it under its Lua name.
        /// </summary>
        public static void Register(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Component_");
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_gameObject);
            // Index -2 is the member table, sitting just below the function that was pushed.
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_gameObject");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_tag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_tag");
            LuaInterface.LuaDLL.lua_pushcfunction(L, set_tag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_tag");
            LuaInterface.LuaDLL.lua_pushcfunction(L, get_transform);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_transform");
            LuaInterface.LuaDLL.lua_pushcfunction(L, CompareTag);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "CompareTag");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SendMessage);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SendMessage");
            LuaInterface.LuaDLL.lua_pushcfunction(L, SendMessageEx);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "SendMessageEx");
            // From here the Lua names drop the extra_ prefix, so Lua code calls GetComponent and
            // lands in the exception-wrapping wrapper.
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentInParent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentInParent");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentsInChildren);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentsInChildren");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponents);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponents");
            LuaInterface.LuaDLL.lua_pushcfunction(L, extra_GetComponentsInParent);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "GetComponentsInParent");
            LuaInterface.LuaStatic.RegisterClassTable(L, typeof(UnityEngine.Component));
            // Pops the member table once RegisterClassTable has been given it, leaving the stack
            // as it was on entry.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }

        /// <summary>
        /// Links the registered class table to its metatable, then builds a declaration table named
        /// "Component" with a __gc handler. Its metatable is filled in by the Lua function
        /// createcstable, and it is published under package.loaded["UnityEngine.Component"].
        /// </summary>
        public static void SetMtLink(System.IntPtr L)
        {
            LuaInterface.LuaDLL.setCurrentMtName("Component_");
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UnityEngine.Component));
            // A metatable is pushed only when this returns true, so setmetatable is applied just
            // in that case and the class table stays at the top either way.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UnityEngine.Component)))
            {
                LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            }
            // fake class declare
            LuaInterface.LuaDLL.lua_newtable(L);

            // Stores name = "Component" in the declaration table, which sits at -2 below the
            // pushed string.
            LuaInterface.LuaDLL.lua_pushstring(L, "Component");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");

            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

            // This empty table becomes the declaration table's metatable once createcstable has
            // run.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Stack before the first push is class table, declaration table, new table,
            // createcstable; each push of -4 copies one of the first three in order, so the call
            // is createcstable(classTable, declaration, newTable).
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // Three arguments and no results, so after the call the stack is back to class table,
            // declaration table, new table.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // Pops the new table and sets it as the declaration table's metatable.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            // With package and package.loaded pushed, -3 is the declaration table; it is stored as
            // loaded["UnityEngine.Component"], so require of that name yields it.
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UnityEngine.Component");
            // The bare global Component is set only when the mapper accepts the short name; the
            // package.loaded entry is written regardless.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("Component"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "Component");
            }
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.Component));
            // Removes the five values this method left: class table, declaration table, package,
            // package.loaded and the copy pushed for RegisterUserdataMetatable. Any push added
            // above needs this count changed.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }

        /// <summary>
        /// Searches the receiver's own GameObject, not the component itself, for the type named in
        /// slot 2; a missing component is passed to AddGameObject2Lua as null.
        /// </summary>
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetComponent(System.IntPtr L)
        {
            UnityEngine.Component ret;
            object o = LuaInterface.Funcs.GetObj(L, 1);
            ret = o as UnityEngine.Component;
            if (ret == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.GameObject gameObject = ret.gameObject;
            string type;
            type = LuaInterface.LuaDLL.lua_tostring(L, 2);
            UnityEngine.Component obj = null;
            // The Lua argument is a type name string, turned into a System.Type by the mapper
            // before Unity's non-generic GetComponent is called.
            obj = gameObject.GetComponent(LuaStringToTypeMapper.Instance.RequireTypeByName(type));
            LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);

            return 1;
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetComponentInChildren(System.IntPtr L)
        {
            UnityEngine.Component ret;
            object o = LuaInterface.Funcs.GetObj(L, 1);
            ret = o as UnityEngine.Component;
            if (ret == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.GameObject gameObject = ret.gameObject;
            string type;
            type = LuaInterface.LuaDLL.lua_tostring(L, 2);
            UnityEngine.Component obj = null;
            obj = gameObject.GetComponentInChildren(LuaStringToTypeMapper.Instance.RequireTypeByName(type));
            LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);

            return 1;
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetComponentInParent(System.IntPtr L)
        {
            UnityEngine.Component ret;
            object o = LuaInterface.Funcs.GetObj(L, 1);
            ret = o as UnityEngine.Component;
            if (ret == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.GameObject gameObject = ret.gameObject;
            string type;
            type = LuaInterface.LuaDLL.lua_tostring(L, 2);
            UnityEngine.Component obj = null;
            obj = gameObject.GetComponentInParent(LuaStringToTypeMapper.Instance.RequireTypeByName(type));
            LuaInterface.LuaStatic.AddGameObject2Lua(L, obj);

            return 1;
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetComponents(System.IntPtr L)
        {
            UnityEngine.Component ret;
            object o = LuaInterface.Funcs.GetObj(L, 1);
            ret = o as UnityEngine.Component;
            if (ret == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.GameObject gameObject = ret.gameObject;
            string type;
            type = LuaInterface.LuaDLL.lua_tostring(L, 2);
            UnityEngine.Component[] retval = null;
            retval = gameObject.GetComponents(LuaStringToTypeMapper.Instance.RequireTypeByName(type));
            // Results come back as a Lua array: each component is pushed, then rawseti stores it
            // at i + 1 and pops it. For two matches the table is {[1] = first, [2] = second}; no
            // matches give an empty table.
            LuaInterface.LuaDLL.lua_newtable(L);

            for (int i = 0; i < retval.Length; i++)
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, retval[i]);
                LuaInterface.LuaDLL.lua_rawseti(L, -2, i + 1);
            }
            return 1;
        }

        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetComponentsInChildren(System.IntPtr L)
        {
            // Records the argument count before anything is pushed, so a third argument can be
            // told apart from one that was never passed.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            UnityEngine.Component ret;
            object o = LuaInterface.Funcs.GetObj(L, 1);
            ret = o as UnityEngine.Component;
            if (ret == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.GameObject gameObject = ret.gameObject;
            string type;
            type = LuaInterface.LuaDLL.lua_tostring(L, 2);
            bool includeInactive = false;
            // Uses Lua truthiness: only nil and false count as false, so
            // GetComponentsInChildren("X", 0) includes inactive children, while leaving out the
            // third argument keeps it false.
            if (count > 2 && LuaInterface.LuaDLL.lua_toboolean(L, 3))
            {
                includeInactive = true;
            }
            UnityEngine.Component[] retval = null;
            retval = gameObject.GetComponentsInChildren(LuaStringToTypeMapper.Instance.RequireTypeByName(type), includeInactive);
            LuaInterface.LuaDLL.lua_newtable(L);

            for (int i = 0; i < retval.Length; i++)
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, retval[i]);
                LuaInterface.LuaDLL.lua_rawseti(L, -2, i + 1);
            }
            return 1;
        }
        [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int GetComponentsInParent(System.IntPtr L)
        {
            // Same argument handling as GetComponentsInChildren, with the search running up the
            // parent chain instead.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            UnityEngine.Component ret;
            object o = LuaInterface.Funcs.GetObj(L, 1);
            ret = o as UnityEngine.Component;
            if (ret == null)
            {
                LuaInterface.LuaStatic.traceback(L, "nullobj call");
                LuaInterface.LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.GameObject gameObject = ret.gameObject;
            string type;
            type = LuaInterface.LuaDLL.lua_tostring(L, 2);
            bool includeInactive = false;
            if (count > 2 && LuaInterface.LuaDLL.lua_toboolean(L, 3))
            {
                includeInactive = true;
            }
            UnityEngine.Component[] retval = null;
            retval = gameObject.GetComponentsInParent(LuaStringToTypeMapper.Instance.RequireTypeByName(type), includeInactive);
            LuaInterface.LuaDLL.lua_newtable(L);

            for (int i = 0; i < retval.Length; i++)
            {
                LuaInterface.LuaStatic.AddGameObject2Lua(L, retval[i]);
                LuaInterface.LuaDLL.lua_rawseti(L, -2, i + 1);
            }
            return 1;
        }
    }
}
