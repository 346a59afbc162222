/*
 * Exposes the fields of UIBoundsAnchor to Lua as pairs of get_/set_ C functions. Register builds a
 * table of these functions and hands it to LuaStatic.RegisterClassTable. SetMtLink fetches the
 * class table, builds a metatable named "UIBoundsAnchor" with a __gc handler, lets the Lua global
 * createcstable link the class table, the metatable and a fresh table, and publishes the metatable
 * in package.loaded and, when the short name is valid, as a global. Each accessor reads the target
 * object from Lua argument 1 and, for setters, the new value from argument 2. Managed exceptions
 * are caught and handed to wlua_error rather than propagating out of the callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;
namespace LuaGenerated
{
public class LuaUIBoundsAnchor
{
    /// <summary>
    /// Runs one setup phase per call, chosen by initializeType; any other value does nothing.
    /// SetMtLink fetches the class table through GetClassTable, the counterpart of the
    /// RegisterClassTable call in Register, so Register is expected to run for this type before
    /// SetMtLink.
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
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UIBoundsAnchor));
                break;
        }
    }

    
    public static void Register(IntPtr L)
    {
        // Sets the current metatable name before any functions are registered; SetMtLink sets the
        // same "UIBoundsAnchor_" name before its own work.
        LuaDLL.setCurrentMtName("UIBoundsAnchor_");
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushcfunction(L, get_uiCamera);
        // Index -2 is the new table, because the pushed function sits on top at -1; each
        // pushcfunction is paired with one setcfuncfield so the table stays at -2 for the next
        // pair.
        LuaDLL.wlua_setcfuncfield(L, -2, "get_uiCamera");
        LuaDLL.lua_pushcfunction(L, set_uiCamera);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_uiCamera");
        LuaDLL.lua_pushcfunction(L, get_container);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_container");
        LuaDLL.lua_pushcfunction(L, set_container);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_container");
        LuaDLL.lua_pushcfunction(L, get_side);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_side");
        LuaDLL.lua_pushcfunction(L, set_side);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_side");
        LuaDLL.lua_pushcfunction(L, get_boundsPivot);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_boundsPivot");
        LuaDLL.lua_pushcfunction(L, set_boundsPivot);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_boundsPivot");
        LuaDLL.lua_pushcfunction(L, get_runOnlyOnce);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_runOnlyOnce");
        LuaDLL.lua_pushcfunction(L, set_runOnlyOnce);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_runOnlyOnce");
        LuaDLL.lua_pushcfunction(L, get_relativeOffset);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_relativeOffset");
        LuaDLL.lua_pushcfunction(L, set_relativeOffset);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_relativeOffset");
        LuaDLL.lua_pushcfunction(L, get_pixelOffset);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_pixelOffset");
        LuaDLL.lua_pushcfunction(L, set_pixelOffset);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_pixelOffset");
        
        LuaStatic.RegisterClassTable(L, typeof(UIBoundsAnchor));

        // Pops the function table pushed by lua_newtable.
        LuaDLL.lua_pop(L, 1);
    }

    public static void SetMtLink(IntPtr L)
    {
        LuaDLL.setCurrentMtName("UIBoundsAnchor_");
        // The rest of the method indexes the stack relative to the class table fetched here, which
        // is the bottom value of the stack work below.
        LuaStatic.GetClassTable(L, typeof(UIBoundsAnchor));
        // When GetClassMetatable reports true, lua_setmetatable pops the value on top and makes it
        // the class table's metatable at -2.
        if (LuaStatic.GetClassMetatable(L, typeof(UIBoundsAnchor)))
        {
            LuaDLL.lua_setmetatable(L, -2);
        }
        // Stack is now [class, mt]; mt receives the "name" string and the __gc finalizer used when
        // Lua collects a userdata carrying this metatable.
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushstring(L, "UIBoundsAnchor");
        LuaDLL.lua_setfield(L, -2, "name");
        LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");

        // The three pushvalue(-4) calls each reach back three slots: with [class, mt, t,
        // createcstable] on the stack they push class, then mt, then t, so createcstable receives
        // (class, mt, t) in that order.
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_getglobal(L, "createcstable");
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        // Three arguments and zero results, so after the call the stack is back to [class, mt, t].
        LuaDLL.lua_pcall(L, 3, 0, 0);
        // Pops t and sets it as the metatable of mt, leaving [class, mt].
        LuaDLL.lua_setmetatable(L, -2);

LuaDLL.lua_getglobal(L, "package");
LuaDLL.lua_getfield(L, -1, "loaded");
// With [class, mt, package, loaded] on the stack, -3 is mt, so require("UIBoundsAnchor") yields
// the metatable.
LuaDLL.lua_pushvalue(L, -3);
LuaDLL.lua_setfield(L, -2, "UIBoundsAnchor"); 

// The global is only defined when the mapper accepts the short name; package.loaded is filled
// either way.
if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("UIBoundsAnchor"))
{
LuaDLL.lua_pushvalue(L, -3);
LuaDLL.lua_setglobal(L, "UIBoundsAnchor");
}

// Pushes mt once more (-3 again) for RegisterUserdataMetatable.
LuaDLL.lua_pushvalue(L, -3);
LuaStatic.RegisterUserdataMetatable(L, typeof(UIBoundsAnchor));
// Five values remain from this method: class, mt, package, loaded and the extra mt copy; adding or
// removing a push above requires changing this count.
LuaDLL.lua_pop(L, 5);
    }

    

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int get_uiCamera(IntPtr L)
    {
        try
        {
            // The cast with as gives null both when argument 1 resolves to nothing and when it
            // resolves to an object of another type, so both cases reach the nullobj error.
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }

            // Both branches hand the value to AddGameObject2Lua, the null case passing null
            // explicitly.
            if (o.uiCamera == null)
            { 
                LuaStatic.AddGameObject2Lua(L, null);
            } 
            else 
            { 
                LuaStatic.AddGameObject2Lua(L, o.uiCamera);
            }
            
            // Tells Lua to take one result, the value AddGameObject2Lua left on the stack.
            return 1;
        }
        catch (Exception e)
        {
            // Converts the managed exception into a Lua error and returns its result as the
            // callback's result count.
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int set_uiCamera(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }

            // A nil or missing argument 2 clears the field; any other value is fetched as an
            // object and cast.
            if (!LuaDLL.lua_isnoneornil(L, 2)) 
            {
                // A value that is not a Camera makes the cast throw InvalidCastException, which
                // the catch below turns into a Lua error; a null object from GetObj casts to null
                // without throwing.
                o.uiCamera = (UnityEngine.Camera)Funcs.GetObj(L, 2);
            } 
            else 
            {
                o.uiCamera = null;
            }
            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int get_container(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }

            if (o.container == null)
            { 
                LuaStatic.AddGameObject2Lua(L, null);
            } 
            else 
            { 
                LuaStatic.AddGameObject2Lua(L, o.container);
            }
            
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int set_container(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }

            if (!LuaDLL.lua_isnoneornil(L, 2)) 
            {
                // Same rule as set_uiCamera: a non-GameObject value throws and is reported through
                // wlua_error.
                o.container = (UnityEngine.GameObject)Funcs.GetObj(L, 2);
            } 
            else 
            {
                o.container = null;
            }
            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int get_side(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
                        
            // The enum crosses to Lua as its underlying integer; a side stored as (Side)2 reads
            // back as 2.
            LuaDLL.lua_pushinteger(L, (int)o.side);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int set_side(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
                        
            // lua_tointeger gives 0 for a value that is not a number or numeric string, so a
            // non-number argument sets side to (Side)0. Any integer is accepted, since a C# enum
            // cast does not check for named members.
            o.side = (UIBoundsAnchor.Side)LuaDLL.lua_tointeger(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int get_boundsPivot(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
                        
            LuaDLL.lua_pushinteger(L, (int)o.boundsPivot);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int set_boundsPivot(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
                        
            // Same integer round-trip as side, using UIWidget.Pivot.
            o.boundsPivot = (UIWidget.Pivot)LuaDLL.lua_tointeger(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int get_runOnlyOnce(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            LuaDLL.lua_pushboolean(L, o.runOnlyOnce);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int set_runOnlyOnce(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Lua truthiness applies: only nil and false give false, so passing the number 0 sets
            // runOnlyOnce to true, and a missing argument 2 sets it to false.
            o.runOnlyOnce = LuaDLL.lua_toboolean(L, 2);
            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int get_relativeOffset(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            // The Vector2 is a struct, so the value written is a copy; changing it on the Lua side
            // does not alter relativeOffset without a call to set_relativeOffset.
            LuaStatic.WriteVector2ToLua(L, o.relativeOffset);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int set_relativeOffset(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.Vector2 v;
            // The object returned by ReadVector2FromLua is unboxed to Vector2; a result of any
            // other type throws InvalidCastException and ends in wlua_error.
            v = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
            o.relativeOffset = v;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int get_pixelOffset(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            LuaStatic.WriteVector2ToLua(L, o.pixelOffset);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(lua_CFunction))]
    public static int set_pixelOffset(IntPtr L)
    {
        try
        {
            UIBoundsAnchor o = Funcs.GetObj(L, 1) as UIBoundsAnchor;
            if (o == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            UnityEngine.Vector2 v;
            // Same read-and-unbox as set_relativeOffset.
            v = (UnityEngine.Vector2)LuaStatic.ReadVector2FromLua(L, 2);
            o.pixelOffset = v;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.wlua_error(L, e);
        }
    }



    /// <summary>
    /// Refers to the same dictionary instance as LuaStatic.objs, so entries added or removed
    /// through either name are seen through both.
    /// </summary>
    public static readonly Dictionary<long, object> objs = LuaStatic.objs;
}
}
