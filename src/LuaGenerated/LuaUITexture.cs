/*
 * Binds a UITexture component's properties and its MakePixelPerfect method to Lua through static
 * callbacks. Each callback takes the target object from Lua stack slot 1 and, for setters, the new
 * value from slot 2. It returns how many results it pushed: 1 for getters, 0 for setters and the
 * method call. Initialize runs in phases. Register builds a table of the callbacks keyed by
 * accessor name and hands it to RegisterClassTable. SetMtLink later fetches the class table by the
 * same type and publishes a module table as package.loaded.UITexture.
 */
using System;
using LuaInterface;
using UnityEngine;

namespace LuaGenerated
{
    public class LuaUITexture
    {
        /// <summary>
        /// This holds the same dictionary instance as LuaStatic.objs, not a copy, so entries added
        /// through either name are visible through both. Keys are longs.
        /// </summary>
        public static readonly System.Collections.Generic.Dictionary <long, object> objs = LuaInterface.LuaStatic.objs;

        /// <summary>
        /// Fourteen static delegate slots, each starting null.
        /// </summary>
        static LuaInterface.lua_CFunction cachedCallback0 = null;
        static LuaInterface.lua_CFunction cachedCallback1 = null;
        static LuaInterface.lua_CFunction cachedCallback2 = null;
        static LuaInterface.lua_CFunction cachedCallback3 = null;
        static LuaInterface.lua_CFunction cachedCallback4 = null;
        static LuaInterface.lua_CFunction cachedCallback5 = null;
        static LuaInterface.lua_CFunction cachedCallback6 = null;
        static LuaInterface.lua_CFunction cachedCallback7 = null;
        static LuaInterface.lua_CFunction cachedCallback8 = null;
        static LuaInterface.lua_CFunction cachedCallback9 = null;
        static LuaInterface.lua_CFunction cachedCallback10 = null;
        static LuaInterface.lua_CFunction cachedCallback11 = null;
        static LuaInterface.lua_CFunction cachedCallback12 = null;
        static LuaInterface.lua_CFunction cachedCallback13 = null;
        /// <summary>
        /// The attribute lets an ahead-of-time compiled Unity build pass this static method to
        /// native Lua as a C function pointer. Every callback below carries it for that reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_mainTexture(System.IntPtr L)
        {
            try
            {
                // The `as` cast turns any slot-1 value that is not a UITexture into null. A
                // wrong-typed receiver therefore takes the same "nullobj call" path as a missing
                // one.
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    // lua_error raises the traceback message as a Lua error. The trailing return
                    // only satisfies the C# signature.
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);return 1; }
                // A missing texture is still pushed, as null, so the Lua caller always receives
                // exactly one value.
                if (obj.mainTexture == null) { LuaInterface.LuaStatic.AddGameObject2Lua(L, null); }
                else { LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.mainTexture); }
                return 1;
            }
            catch(System.Exception e)
            {
                // Any managed exception from the property access is converted into a Lua error
                // here, so it does not propagate into native Lua code.
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_mainTexture(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                // Both nil and an absent second argument clear the property, so
                // `obj:set_mainTexture()` and `obj:set_mainTexture(nil)` behave alike.
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // The explicit cast throws InvalidCastException when slot 2 holds a
                    // non-Texture object. The catch below reports that to Lua as an error.
                    obj.mainTexture = (UnityEngine.Texture)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.mainTexture = null;
                }
                // A setter pushes nothing, so it reports zero results.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_material(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);return 1; }
                if (obj.material == null) { LuaInterface.LuaStatic.AddGameObject2Lua(L, null); }
                else { LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.material); }
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_material(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Like set_mainTexture, a wrong-typed argument fails at this cast and is
                    // reported through the catch. A nil argument takes the else branch instead.
                    obj.material = (UnityEngine.Material)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.material = null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_shader(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);return 1; }
                if (obj.shader == null) { LuaInterface.LuaStatic.AddGameObject2Lua(L, null); }
                else { LuaInterface.LuaStatic.AddGameObject2Lua(L, obj.shader); }
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_shader(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call");
                    LuaInterface.LuaDLL.lua_error(L);
                    return 1;
                }
                if (!LuaInterface.LuaDLL.lua_isnoneornil(L, 2))
                {
                    // Same pattern as the other reference setters: a non-nil slot 2 must hold a
                    // Shader, otherwise the cast throws.
                    obj.shader = (UnityEngine.Shader)LuaInterface.Funcs.GetObj(L, 2);
                }
                else
                {
                    obj.shader = null;
                }
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_premultipliedAlpha(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L);return 1; }
                // The flag is pushed as a native Lua boolean rather than a wrapped object. No
                // set_premultipliedAlpha is registered, so Lua can only read it.
                LuaInterface.LuaDLL.lua_pushboolean(L, obj.premultipliedAlpha);
                return 1;
            }
            catch(System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
		[MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_border(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // The Vector4 is written by value through WriteVector4ToLua. Lua receives the
                // border data, not a live link to the component's field.
                LuaInterface.LuaStatic.WriteVector4ToLua(L, obj.border);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_border(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                UnityEngine.Vector4 arg0 = new UnityEngine.Vector4();
                // Unlike the reference setters, there is no nil check here. Whatever
                // ReadVector4FromLua produces for slot 2 is assigned as the new border.
                arg0 = LuaInterface.LuaStatic.ReadVector4FromLua(L, 2);
                obj.border = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_uvRect(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // The Rect is converted by WriteRectToLua, so later Lua changes to the result do
                // not reach obj.uvRect until set_uvRect is called.
                LuaInterface.LuaStatic.WriteRectToLua(L, obj.uvRect);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int set_uvRect(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                UnityEngine.Rect arg0 = new UnityEngine.Rect();
                // ReadRectFromLua supplies the value assigned to uvRect. The Rect constructed just
                // above is replaced before use.
                arg0 = LuaInterface.LuaStatic.ReadRectFromLua(L, 2);
                obj.uvRect = arg0;
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int get_drawingDimensions(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // Only a getter exists for drawingDimensions. Register adds no setter for it.
                LuaInterface.LuaStatic.WriteVector4ToLua(L, obj.drawingDimensions);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaInterface.lua_CFunction))]
        public static int MakePixelPerfect(System.IntPtr L)
        {
            try
            {
                UITexture obj = LuaInterface.Funcs.GetObj(L, 1) as UITexture;
                if (obj == null)
                {
                    LuaInterface.LuaStatic.traceback(L, "nullobj call"); LuaInterface.LuaDLL.lua_error(L); return 1; }
                // The call has no return value, so the callback pushes nothing and returns 0.
                obj.MakePixelPerfect();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaInterface.LuaDLL.wlua_error(L, e);
            }
        }
        /// <summary>
        /// Lua setup calls this once per phase with a different initializeType. Values outside the
        /// three cases do nothing. SetMtLink fetches the class table by typeof(UITexture), the same
        /// key Register passed to RegisterClassTable.
        /// </summary>
        public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
        {
            switch (initializeType)
            {
                case LuaInitializeType.LUA_REGISTER:
                    {
                        LuaUITexture.Register(L);break;
                    }
                case LuaInitializeType.LUA_SET_MTLINK:
                    {
                        LuaUITexture.SetMtLink(L);break;
                    }
                case LuaInitializeType.LUA_ADD_TYPE_NAME:
                    {
                        // This phase only records the UITexture type with LuaStringToTypeMapper.
                        // SetMtLink later queries that mapper with IsValidTypeShortName.
                        LuaStringToTypeMapper.Instance.AddClassType(typeof(UITexture));
                        break;
                    }
            }
        }
        public static void Register(System.IntPtr L)
        {
            // Both Register and SetMtLink set this name first, so the native layer works under the
            // "UITexture_" name during each phase.
            LuaInterface.LuaDLL.setCurrentMtName("UITexture_");
            // The new table stays at the top of the stack. Index -2 in each following store names
            // it, sitting just beneath the function pushed before the store.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.get_mainTexture);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_mainTexture");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.set_mainTexture);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_mainTexture");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.get_material);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_material");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.set_material);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_material");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.get_shader);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_shader");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.set_shader);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_shader");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.get_premultipliedAlpha);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_premultipliedAlpha");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.get_border);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_border");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.set_border);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_border");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.get_uvRect);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_uvRect");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.set_uvRect);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "set_uvRect");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.get_drawingDimensions);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "get_drawingDimensions");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaUITexture.MakePixelPerfect);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "MakePixelPerfect");
            // The completed function table is still on top when RegisterClassTable runs with it.
            LuaStatic.RegisterClassTable(L, typeof(UITexture));
            // This pops the table created by lua_newtable above.
            LuaInterface.LuaDLL.lua_pop(L, 1);
        }
        public static void SetMtLink(System.IntPtr L)
        {
            // SetMtLink's stack layout comes from its own pushes and pops. The pop of five values
            // at the end counts on the Lua stack effects traced in these comments.
            LuaInterface.LuaDLL.setCurrentMtName("UITexture_");
            // setup metatable
            LuaInterface.LuaStatic.GetClassTable(L, typeof(UITexture));
            // When a class metatable exists, it is pushed and then attached to the class table
            // below it. lua_setmetatable pops it, so the class table is on top again either way.
            if (LuaInterface.LuaStatic.GetClassMetatable(L, typeof(UITexture))) LuaDLL.lua_setmetatable(L, -2);
            // This table becomes the published module value. It receives a "name" field and a
            // "__gc" handler.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_pushstring(L, "UITexture");
            LuaInterface.LuaDLL.lua_setfield(L, -2, "name");
            LuaInterface.LuaDLL.lua_pushcfunction(L, LuaInterface.LuaStatic.GameObjectGC);
            LuaInterface.LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
            // A second new table goes on top. The stack is now class table, module table, new
            // table.
            LuaInterface.LuaDLL.lua_newtable(L);
            LuaInterface.LuaDLL.lua_getglobal(L, "createcstable");
            // Each pushvalue of -4 copies the next of the three tables, because every push shifts
            // the indices by one. The global createcstable then receives class table, module table
            // and new table, in that order.
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            LuaInterface.LuaDLL.lua_pushvalue(L, -4);
            // Three arguments and zero results are requested, so the call leaves the stack as
            // class table, module table, new table.
            LuaInterface.LuaDLL.lua_pcall(L, 3, 0, 0);
            // The new table becomes the module table's metatable and is popped. The module table
            // stays just above the class table.
            LuaInterface.LuaDLL.lua_setmetatable(L, -2);
            LuaInterface.LuaDLL.lua_getglobal(L, "package");
            LuaInterface.LuaDLL.lua_getfield(L, -1, "loaded");
            // Index -3 is the module table, beneath package and package.loaded. It is stored as
            // loaded.UITexture, so require("UITexture") returns it.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaDLL.lua_setfield(L, -2, "UITexture");
            // The global UITexture name is set only when the type mapper accepts "UITexture" as a
            // short name. Otherwise the table is reachable only through package.loaded.
            if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UITexture"))
            {
                LuaInterface.LuaDLL.lua_pushvalue(L, -3);
                LuaInterface.LuaDLL.lua_setglobal(L, "UITexture");
            }
            // Another copy of the module table goes on top before RegisterUserdataMetatable runs
            // with it.
            LuaInterface.LuaDLL.lua_pushvalue(L, -3);
            LuaInterface.LuaStatic.RegisterUserdataMetatable(L, typeof(UITexture));
            // Five values are removed: class table, module table, package, package.loaded and the
            // copy pushed just above.
            LuaInterface.LuaDLL.lua_pop(L, 5);
        }
    }
}
