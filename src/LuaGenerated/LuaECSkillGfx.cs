/*
 * Exposes the fields of an ECSkillGfx object to Lua scripts. Each get_ or set_ function is a Lua C
 * function: it finds the ECSkillGfx at stack index 1, then either pushes one field or writes the
 * value at index 2 into it, and returns how many results it left for Lua. getPosXYZ and getRotXYZ
 * return a vector's three components as separate numbers. Initialize runs one setup phase per
 * call. Register builds a table of these functions and hands it to LuaStatic.RegisterClassTable.
 * SetMtLink later fetches that class table, links its metatables, and publishes a table named
 * ECSkillGfx in package.loaded and, when the short name is valid, as a global.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
namespace LuaGenerated
{
/// <summary>
/// All members are static. Apart from objs, state lives on the Lua stack and in the ECSkillGfx
/// objects, and every callback receives the raw Lua state pointer L.
/// </summary>
public class LuaECSkillGfx
{
    /// <summary>
    /// Read callback, called from Lua with the object as the first argument. It pushes FilePath as
    /// a Lua string and returns 1, the number of results Lua takes from the top of the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_FilePath(IntPtr L)
    {
        // Each callback body sits in try/catch, so a C# exception is turned into a Lua error by
        // wlua_error instead of unwinding through the native Lua call.
        try
        {
            // The as cast gives null both when GetObj finds nothing and when it finds an object of
            // another type, so both cases reach the same error branch.
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                // Reports the failed call with the message nullobj call and raises a Lua error. In
                // the Lua C API lua_error does not return normally, so the return 1 below only
                // completes the method.
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            LuaDLL.lua_pushstring(L, p.FilePath);
            return 1;
        }
        catch(Exception uwe)
        {
            // The value wlua_error returns is handed back to Lua as this callback's result count.
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    /// <summary>
    /// Write callback: stores the value at index 2 into FilePath and returns 0 because nothing is
    /// pushed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_FilePath(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // lua_tostring converts a number argument to text, so obj:set_FilePath(12) stores the
            // string "12".
            p.FilePath = LuaDLL.lua_tostring(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_BornTime(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // The float widens to a double for Lua without loss; a BornTime of 1.5f arrives in Lua
            // as exactly 1.5.
            LuaDLL.lua_pushnumber(L, p.BornTime);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_BornTime(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // The double from lua_tonumber is narrowed to float, so precision can drop: Lua's 0.1
            // is stored as about 0.100000001. In the Lua C API a value that is neither a number
            // nor a numeric string reads as 0.
            p.BornTime = (float)LuaDLL.lua_tonumber(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_RefBone(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            LuaDLL.lua_pushstring(L, p.RefBone);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_RefBone(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // The same string conversion as set_FilePath applies to RefBone.
            p.RefBone = LuaDLL.lua_tostring(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_Pos(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // The vector goes out as a single result through LuaStatic.WriteVector3ToLua;
            // getPosXYZ offers the three components as separate numbers instead.
            LuaStatic.WriteVector3ToLua(L, p.Pos);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_Pos(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // The value at index 2 is read by LuaStatic.ReadVector3FromLua. Because Vector3 is a
            // struct, Pos receives its own copy of the components.
            UnityEngine.Vector3 v;
            v=default(UnityEngine.Vector3);v=LuaStatic.ReadVector3FromLua(L, 2);
            p.Pos = v;
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_Rot(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Rot uses the same single-result vector format as get_Pos.
            LuaStatic.WriteVector3ToLua(L, p.Rot);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_Rot(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            UnityEngine.Vector3 v;
            v=default(UnityEngine.Vector3);v=LuaStatic.ReadVector3FromLua(L, 2);
            p.Rot = v;
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_AsChild(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Pushed as a Lua boolean, so scripts see true or false rather than 1 or 0.
            LuaDLL.lua_pushboolean(L, p.AsChild);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_AsChild(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // lua_toboolean follows Lua truthiness: only nil and false give false. Passing 0 sets
            // AsChild to true, and calling with no second argument sets it to false.
            p.AsChild = LuaDLL.lua_toboolean(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_SkillTargetPos(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Same boolean push as get_AsChild.
            LuaDLL.lua_pushboolean(L, p.SkillTargetPos);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_SkillTargetPos(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Same truthiness rule as set_AsChild, so a missing argument clears SkillTargetPos.
            p.SkillTargetPos = LuaDLL.lua_toboolean(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_AnmScope(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            LuaDLL.lua_pushboolean(L, p.AnmScope);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_AnmScope(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // AnmScope follows the same truthiness rule; 0 counts as true.
            p.AnmScope = LuaDLL.lua_toboolean(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_MaleYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Widened from float to double as in get_BornTime.
            LuaDLL.lua_pushnumber(L, p.MaleYOff);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_MaleYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Same double-to-float narrowing as set_BornTime; a missing argument stores 0.
            p.MaleYOff = (float)LuaDLL.lua_tonumber(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_FemaleYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            LuaDLL.lua_pushnumber(L, p.FemaleYOff);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_FemaleYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Narrowed to float the same way as MaleYOff.
            p.FemaleYOff = (float)LuaDLL.lua_tonumber(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_LuoliYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            LuaDLL.lua_pushnumber(L, p.LuoliYOff);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_LuoliYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Narrowed to float the same way as MaleYOff.
            p.LuoliYOff = (float)LuaDLL.lua_tonumber(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int get_ShotaYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            LuaDLL.lua_pushnumber(L, p.ShotaYOff);
            return 1;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int set_ShotaYOff(IntPtr L)
    {
        try
        {
            ECSkillGfx p = Funcs.GetObj(L, 1) as ECSkillGfx;
            
            if (p == null)
            {
                LuaStatic.traceback(L, "nullobj call");
                LuaDLL.lua_error(L);
                return 1;
            }
            
            // Narrowed to float the same way as MaleYOff.
            p.ShotaYOff = (float)LuaDLL.lua_tonumber(L, 2);
            return 0;
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    // [0.2.1 Attention] Map To Lua Function getPosXYZ
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int extra_getPosXYZ(IntPtr L)
    {
        // Registered under the Lua name getPosXYZ. It adds the exception guard that getPosXYZ
        // itself lacks, so an exception thrown while reading Pos reaches Lua as a Lua error.
        try
        {
            return getPosXYZ(L);
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    // [0.2.1 Attention] Map To Lua Function getRotXYZ
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int extra_getRotXYZ(IntPtr L)
    {
        // Registered as getRotXYZ and guards getRotXYZ in the same way.
        try
        {
            return getRotXYZ(L);
        }
        catch(Exception uwe)
        {
            return LuaDLL.wlua_error(L, uwe, null);
        }
    }
    
    /// <summary>
    /// Runs one setup phase per call, chosen by initializeType; any other value does nothing.
    /// SetMtLink looks up the class table that Register stores, so LUA_REGISTER must run before
    /// LUA_SET_MTLINK.
    /// </summary>
    public static void Initialize(IntPtr L, LuaInitializeType initializeType)
    {
        switch(initializeType)
        {
        case LuaInitializeType.LUA_REGISTER:
            Register(L);
            break;
        case LuaInitializeType.LUA_SET_MTLINK:
            SetMtLink(L);
            break;
        case LuaInitializeType.LUA_ADD_TYPE_NAME:
            // Records ECSkillGfx in the string-to-type mapper; SetMtLink later asks the same
            // mapper, through IsValidTypeShortName, whether to create the global.
            LuaStringToTypeMapper.Instance.AddClassType(typeof(ECSkillGfx));
            break;
        }

    }
    
    /// <summary>
    /// Each pair of calls pushes a C function and then stores it into the new table under a name.
    /// The table is at index -2 because the function sits above it.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Sets the same current metatable name that SetMtLink sets before it touches the stack.
        LuaDLL.setCurrentMtName("ECSkillGfx_");
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushcfunction(L, get_FilePath);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_FilePath");
        LuaDLL.lua_pushcfunction(L, set_FilePath);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_FilePath");
        
        LuaDLL.lua_pushcfunction(L, get_BornTime);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_BornTime");
        LuaDLL.lua_pushcfunction(L, set_BornTime);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_BornTime");
        
        LuaDLL.lua_pushcfunction(L, get_RefBone);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_RefBone");
        LuaDLL.lua_pushcfunction(L, set_RefBone);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_RefBone");
        
        LuaDLL.lua_pushcfunction(L, get_Pos);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_Pos");
        LuaDLL.lua_pushcfunction(L, set_Pos);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_Pos");
        
        LuaDLL.lua_pushcfunction(L, get_Rot);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_Rot");
        LuaDLL.lua_pushcfunction(L, set_Rot);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_Rot");
        
        LuaDLL.lua_pushcfunction(L, get_AsChild);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_AsChild");
        LuaDLL.lua_pushcfunction(L, set_AsChild);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_AsChild");
        
        LuaDLL.lua_pushcfunction(L, get_SkillTargetPos);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_SkillTargetPos");
        LuaDLL.lua_pushcfunction(L, set_SkillTargetPos);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_SkillTargetPos");
        
        LuaDLL.lua_pushcfunction(L, get_AnmScope);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_AnmScope");
        LuaDLL.lua_pushcfunction(L, set_AnmScope);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_AnmScope");
        
        LuaDLL.lua_pushcfunction(L, get_MaleYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_MaleYOff");
        LuaDLL.lua_pushcfunction(L, set_MaleYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_MaleYOff");
        
        LuaDLL.lua_pushcfunction(L, get_FemaleYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_FemaleYOff");
        LuaDLL.lua_pushcfunction(L, set_FemaleYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_FemaleYOff");
        
        LuaDLL.lua_pushcfunction(L, get_LuoliYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_LuoliYOff");
        LuaDLL.lua_pushcfunction(L, set_LuoliYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_LuoliYOff");
        
        LuaDLL.lua_pushcfunction(L, get_ShotaYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "get_ShotaYOff");
        LuaDLL.lua_pushcfunction(L, set_ShotaYOff);
        LuaDLL.wlua_setcfuncfield(L, -2, "set_ShotaYOff");
        // These two entries use the Lua names getPosXYZ and getRotXYZ but point at the guarded
        // extra_ wrappers, not at the unguarded implementations.
        LuaDLL.lua_pushcfunction(L, extra_getPosXYZ);
        LuaDLL.wlua_setcfuncfield(L, -2, "getPosXYZ");
        LuaDLL.lua_pushcfunction(L, extra_getRotXYZ);
        LuaDLL.wlua_setcfuncfield(L, -2, "getRotXYZ");
        // With the finished table on top of the stack, it is registered as the class table for
        // ECSkillGfx.
        LuaStatic.RegisterClassTable(L, typeof(ECSkillGfx));
        // Pops the table created by lua_newtable, which balances the single push at the start of
        // Register.
        LuaDLL.lua_pop(L, 1);
    }
        
    /// <summary>
    /// Links the class table, a second table holding name and __gc, and a third table, then
    /// publishes the second table. The stack positions traced below follow the calls themselves
    /// rather than the inline labels.
    /// </summary>
    public static void SetMtLink(IntPtr L)
    {
        LuaDLL.setCurrentMtName("ECSkillGfx_");
        LuaStatic.GetClassTable(L, typeof(ECSkillGfx));
        // When GetClassMetatable returns true, the metatable it pushed is popped again by
        // lua_setmetatable and becomes the class table's metatable.
        if(LuaStatic.GetClassMetatable(L, typeof(ECSkillGfx)))
            LuaDLL.lua_setmetatable(L, -2);
        // The second table holds the type name and the __gc handler. Lua calls
        // LuaStatic.GameObjectGC when it collects a userdata that uses this table as its
        // metatable.
        LuaDLL.lua_newtable(L);
        LuaDLL.lua_pushstring(L, "ECSkillGfx");
        LuaDLL.lua_setfield(L, -2, "name");
        LuaDLL.lua_pushcfunction(L, LuaStatic.GameObjectGC);
        LuaDLL.wlua_setcfuncfield(L, -2, "__gc");
        // Stack after this push: class table, second table, third table.
        LuaDLL.lua_newtable(L);    // prototype
        LuaDLL.lua_getglobal(L, "createcstable");    // prototype,stack.len+1,stack.cns
        // Each pushvalue(-4) copies the item four slots down. Because the stack grows by one each
        // time, the three copies are the class table, the second table and the third table, in
        // that order.
        LuaDLL.lua_pushvalue(L, -4);                // prototype,stack.len+1,stack.cns,prototype
        LuaDLL.lua_pushvalue(L, -4);                // prototype,stack.len+1,stack.cns,prototype,stack.cns
        LuaDLL.lua_pushvalue(L, -4);                // prototype,stack.len+1,stack.cns,prototype,stack.cns,metatable
        // Calls createcstable(class table, second table, third table) in protected mode and keeps
        // no results, leaving class table, second table, third table.
        LuaDLL.lua_pcall(L, 3, 0, 0);                // prototype
        // Pops the third table and makes it the second table's metatable, leaving class table and
        // second table.
        LuaDLL.lua_setmetatable(L, -2);
        // Storing the second table in package.loaded.ECSkillGfx makes require of that name return
        // it without searching for a file.
        LuaDLL.lua_getglobal(L, "package");            // prototype,package
        LuaDLL.lua_getfield(L, -1, "loaded");        // prototype,package,_loaded
        // Here -3 is the second table, because the stack is class table, second table, package,
        // loaded.
        LuaDLL.lua_pushvalue(L, -3);                // prototype,package,_loaded,prototype
        LuaDLL.lua_setfield(L, -2, "ECSkillGfx");    //prototype,package,_loaded
        // Only a name the mapper accepts as a short type name also becomes a global. The push and
        // setglobal pair leaves the stack as it was.
        if(LuaStringToTypeMapper.Instance.IsValidTypeShortName("ECSkillGfx"))
        {
            LuaDLL.lua_pushvalue(L, -3);                // prototype,package,_loaded,prototype
            LuaDLL.lua_setglobal(L, "ECSkillGfx");    //prototype,package,_loaded
        }
        // Pushes the second table once more as the argument for RegisterUserdataMetatable.
        LuaDLL.lua_pushvalue(L, -3);                       // prototype,package,_loaded,prototype
        LuaStatic.RegisterUserdataMetatable(L, typeof(ECSkillGfx));
        // The five pops clear the class table, second table, package, loaded and the extra copy.
        // This count matches only if RegisterUserdataMetatable leaves the stack as it found it.
        LuaDLL.lua_pop(L, 5);
    }
    
    // [0.2.1 Attention]  getPosXYZ implement
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int getPosXYZ(IntPtr L)
    {
        // Same object lookup and null handling as the property callbacks, but no try/catch; Lua
        // reaches it through extra_getPosXYZ.
        ECSkillGfx obj = Funcs.GetObj(L, 1) as ECSkillGfx;
        if(obj == null)
        {
            LuaStatic.traceback(L, "nullobj call");
            LuaDLL.lua_error(L);
            return 1;
        }
        // Pos is read once per component. For Pos = (1, 2.5, -3), Lua receives 1, 2.5 and -3 as
        // three results, so local x, y, z = obj:getPosXYZ() fills all three.
        LuaDLL.lua_pushnumber(L, obj.Pos.x);
        LuaDLL.lua_pushnumber(L, obj.Pos.y);
        LuaDLL.lua_pushnumber(L, obj.Pos.z);
        // Returns 3 to match the three pushes; a different count would make Lua take the wrong
        // stack slots as results.
        return 3;
    }
    
    // [0.2.1 Attention]  getRotXYZ implement
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int getRotXYZ(IntPtr L)
    {
        ECSkillGfx obj = Funcs.GetObj(L, 1) as ECSkillGfx;
        if(obj == null)
        {
            LuaStatic.traceback(L, "nullobj call");
            LuaDLL.lua_error(L);
            return 1;
        }
        // Same three-result layout as getPosXYZ, using the Rot components.
        LuaDLL.lua_pushnumber(L, obj.Rot.x);
        LuaDLL.lua_pushnumber(L, obj.Rot.y);
        LuaDLL.lua_pushnumber(L, obj.Rot.z);
        return 3;
    }
    
    /// <summary>
    /// Refers to the same dictionary instance as LuaStatic.objs, so entries added through either
    /// name are visible through both. The reference is captured when this class's static fields are
    /// initialized, so a later reassignment of LuaStatic.objs would not reach this field.
    /// </summary>
    public static readonly Dictionary<long,object> objs = LuaStatic.objs;
    }
}
