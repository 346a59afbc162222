/*
 * Exposes the brightness, fadeSpeed, color and flare properties of UnityEngine.LensFlare to Lua as
 * C callbacks that take the component from stack slot 1 and either push the property or assign it
 * from slot 2. Initialize runs in phases. Register builds a table of these callbacks and hands it
 * to LuaStatic.RegisterClassTable. SetMtLink then fetches that class table and builds a second,
 * named table with a __gc handler. It passes both tables to the Lua function createcstable and
 * publishes the second table in package.loaded.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using LuaGenerated;

namespace LuaGenerated.LuaUnityEngine
{
public class LuaLensFlare
{
    public LuaLensFlare()
    {
    }

    /// <summary>
    /// Getter pattern shared by every get_ method: resolve slot 1, reject a missing or destroyed
    /// component, push one value and report one result.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int get_flare(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            // The cast to UnityEngine.Object uses Unity's overloaded equality, so a destroyed
            // component also counts as null here, not only a real null or an object of another
            // type.
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            // The same Unity equality check applies to the Flare asset, so a destroyed flare is
            // pushed to Lua as null rather than as a dead wrapper.
            if ((UnityEngine.Object)val0.flare == null) {
                LuaStatic.AddGameObject2Lua(L, null);
            } else {
                LuaStatic.AddGameObject2Lua(L, val0.flare);
            }
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int set_flare(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            // A nil or absent second argument clears the flare. Any other value must be a Flare,
            // or the cast throws and the catch turns it into a Lua error.
            if (!LuaDLL.lua_isnoneornil(L, 2)) {
                val0.flare = (UnityEngine.Flare)(Funcs.GetObj(L, 2));
            } else {
                val0.flare = null;
            }
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int get_brightness(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            LuaDLL.lua_pushnumber(L, val0.brightness);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int set_brightness(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            // lua_tonumber yields a double that is narrowed to float. Under standard Lua rules a
            // non-numeric argument converts to 0, so the brightness becomes 0 rather than raising
            // an error.
            val0.brightness = (float)LuaDLL.lua_tonumber(L, 2);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int get_fadeSpeed(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            LuaDLL.lua_pushnumber(L, val0.fadeSpeed);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int set_fadeSpeed(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            // Same conversion as brightness: the double is narrowed to float, and a non-number
            // argument becomes 0.
            val0.fadeSpeed = (float)LuaDLL.lua_tonumber(L, 2);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int get_color(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            // Color is a struct, so it is boxed and handed to Lua as a copy. Changing the copy
            // from Lua does not change the component until set_color is called.
            LuaStatic.AddGameObject2Lua(L, val0.color);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.lua_CFunction))]
    public static int set_color(System.IntPtr L)
    {
        try 
        {
            System.Object obj = Funcs.GetObj(L, 1);
            UnityEngine.LensFlare val0 = obj as UnityEngine.LensFlare;
            if ((UnityEngine.Object)val0 == null) {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                 return 1;
            }
            // Nil or absent resets to default(Color), meaning all four channels are 0. Otherwise
            // slot 2 must hold a boxed Color, or the unboxing cast throws and is reported through
            // wlua_error.
            if (!LuaDLL.lua_isnoneornil(L, 2)) {
                val0.color = (UnityEngine.Color)(Funcs.GetObj(L, 2));
            } else {
                val0.color = default(UnityEngine.Color);
            }
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.wlua_error(L, e, null);
        }
    }

    /// <summary>
    /// Refers to the same dictionary instance as LuaStatic.objs. It is not a separate store for
    /// this type.
    /// </summary>
    public static readonly Dictionary<long, object> objs = LuaStatic.objs;

    /// <summary>
    /// Callers step through the phases by type. SetMtLink looks up the class table that Register
    /// stored, so LUA_REGISTER must run before LUA_SET_MTLINK. Any other value does nothing.
    /// </summary>
    public static void Initialize(System.IntPtr L, LuaInitializeType initializeType)
    {
        switch (initializeType)
        {
            case LuaInitializeType.LUA_REGISTER:
                LuaLensFlare.Register(L);
                break;
            case LuaInitializeType.LUA_SET_MTLINK:
                LuaLensFlare.SetMtLink(L);
                break;
            case LuaInitializeType.LUA_ADD_TYPE_NAME:
                LuaStringToTypeMapper.Instance.AddClassType(typeof(UnityEngine.LensFlare));
                break;
        }
    }

    public static void Register(System.IntPtr L)
    {
        LuaDLL.setCurrentMtName("LensFlare_");
        // Each push/setcfuncfield pair stores one callback in the new table at index -2 under its
        // Lua-visible name, such as "get_brightness".
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushcfunction(L, get_flare);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_flare");
        LuaDLL.lua_pushcfunction(L, set_flare);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_flare");
        LuaDLL.lua_pushcfunction(L, get_brightness);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_brightness");
        LuaDLL.lua_pushcfunction(L, set_brightness);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_brightness");
        LuaDLL.lua_pushcfunction(L, get_fadeSpeed);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_fadeSpeed");
        LuaDLL.lua_pushcfunction(L, set_fadeSpeed);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_fadeSpeed");
        LuaDLL.lua_pushcfunction(L, get_color);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_color");
        LuaDLL.lua_pushcfunction(L, set_color);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_color");
        LuaStatic.RegisterClassTable(L, typeof(UnityEngine.LensFlare));
        // Removes the table once RegisterClassTable has taken it.
        LuaDLL.lua_pop(L, 1);
    }

    public static void SetMtLink(System.IntPtr L)
    {
        LuaDLL.setCurrentMtName("LensFlare_");
        LuaStatic.GetClassTable(L, typeof(UnityEngine.LensFlare));
        // The class table gets a metatable only when one is registered for LensFlare. Otherwise it
        // stays plain and the rest of the linking still runs.
        if (LuaStatic.GetClassMetatable(L, typeof(UnityEngine.LensFlare)))
        {
            LuaDLL.lua_setmetatable(L, -2);
        }
        // This new table, not the class table, is what later gets published. It carries the type
        // name and uses LuaStatic.GameObjectGC as its __gc.
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushstring(L, "LensFlare");
        LuaDLL.lua_setfield(L, -2, "name");
        LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        // Stack trace: class table at -3, named table at -2, new empty table at -1. The three
        // pushvalue(-4) calls then copy these in order as createcstable's arguments, because each
        // push shifts the earlier entries down by one.
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_getglobal(L, "createcstable");
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        LuaDLL.lua_pushvalue(L, -4);
        // Protected call with 3 arguments and no results. A failure inside createcstable leaves
        // its error value on the stack instead of aborting, and the result is not checked.
        LuaDLL.lua_pcall(L, 3, 0, 0);
        // Pops the empty table and makes it the metatable of the named table beneath it.
        LuaDLL.lua_setmetatable(L, -2);
        LuaDLL.lua_getglobal(L, "package");
        LuaDLL.lua_getfield(L, -1, "loaded");
        // With package and package.loaded pushed, the named table now sits at -3. It is stored
        // under "UnityEngine.LensFlare" so require finds it.
        LuaDLL.lua_pushvalue(L, -3);
        LuaDLL.lua_setfield(L, -2, "UnityEngine.LensFlare");
        // The short global "LensFlare" is set only when the type mapper accepts that name, which
        // keeps the short name from being bound when the mapper rejects it.
        if (LuaStringToTypeMapper.Instance.IsValidTypeShortName("LensFlare"))
        {
            LuaDLL.lua_pushvalue(L, -3);
            LuaDLL.lua_setglobal(L, "LensFlare");
        }
        LuaDLL.lua_pushvalue(L, -3);
        LuaStatic.RegisterUserdataMetatable(L, typeof(UnityEngine.LensFlare));
        // Discards the tables still held on the stack from this linking step.
        LuaDLL.lua_pop(L, 5);
    }
}
}
