using System;
using UnityEngine;
using LuaInterface;

// GameUtil functions on one object: behaviours, the ECObjectComponent itself, head text, regions,
// the followed transform and the probes of its renderers.
public partial class GameLuaInterface
{
    /// <summary>
    /// The GameUtil functions handed to Lua by Register; held here so their delegates stay alive.
    /// </summary>
    static LuaL_Reg[] Lua_funcs;

    /// <summary>
    /// Pushes "func: param index must be what" and raises it as the Lua error; callers return the
    /// result at once.
    /// </summary>
    static int ArgError(IntPtr L, string func, int index, string what)
    {
        LuaDLL.lua_pushstring(L, string.Format("{0}: param {1} must be {2}", func, index, what));
        LuaDLL.lua_error(L);
        return 1;
    }

    /// <summary>
    /// The GameObject behind the userdata at index, with the same error path as the functions in
    /// GameLuaInterface.cs; null after an error has been raised (the caller returns).
    /// </summary>
    static GameObject GetGameObjectArg(IntPtr L, int index, string func)
    {
        if (!LuaDLL.lua_isuserdata(L, index))
        {
            ArgError(L, func, index, "gameobject");
            return null;
        }
        object obj = null;
        if (!LuaStatic.GetObj(LuaDLL.lua_touserdata(L, index), out obj) || !(obj is GameObject) || (GameObject)obj == null)
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return null;
        }
        return (GameObject)obj;
    }

    /// <summary>
    /// The ECObjectComponent of the GameObject at index; null after an error has been raised.
    /// </summary>
    static ECObjectComponent GetECObjectArg(IntPtr L, int index, string func)
    {
        GameObject go = GetGameObjectArg(L, index, func);
        if (go == null)
        {
            return null;
        }
        ECObjectComponent ec = go.GetComponent<ECObjectComponent>();
        if (ec == null)
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return null;
        }
        return ec;
    }

    /// <summary>
    /// Refs the Lua function at index; the returned delegate calls it once, through the main state,
    /// with the BehaviorFinishState as a number, and then releases the ref.
    /// </summary>
    static OnBehaviorFinsh SetBehaviorOnFinishCallback(IntPtr L, int index)
    {
        LuaDLL.lua_pushvalue(L, index);
        int cbRef = LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);
        return delegate(BehaviorFinishState state)
        {
            if (cbRef == LuaDLL.LUA_NOREF || wLua.L == null)
            {
                return;
            }
            IntPtr l = wLua.L.L;
            LuaDLL.lua_rawgeti(l, LuaIndexes.LUA_REGISTRYINDEX, cbRef);
            LuaDLL.luaL_unref(l, LuaIndexes.LUA_REGISTRYINDEX, cbRef);
            cbRef = LuaDLL.LUA_NOREF;
            LuaDLL.lua_pushnumber(l, (int)state);
            wLua.L.Call(1);
        };
    }

    /// <summary>
    /// handle(GameObject), eSubType, Vector3(dest), float(speed), [function(callback)]
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddMoveBehavior(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "AddMoveBehavior");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "AddMoveBehavior", 2, "number(eSubType)");
        if (!LuaDLL.lua_istable(L, 3)) return ArgError(L, "AddMoveBehavior", 3, "vector3");
        if (!LuaDLL.lua_isnumber(L, 4)) return ArgError(L, "AddMoveBehavior", 4, "float(speed)");
        OnBehaviorFinsh callback = null;
        if (LuaDLL.lua_gettop(L) >= 5)
        {
            if (!LuaDLL.lua_isfunction(L, 5)) return ArgError(L, "AddMoveBehavior", 5, "function");
            callback = SetBehaviorOnFinishCallback(L, 5);
        }
        ec.AddMoveBehavior((BehaviorSubType)(int)LuaDLL.lua_tonumber(L, 2), LuaStatic.ReadVector3FromLua(L, 3), LuaDLL.lua_tofloat(L, 4), callback);
        return 0;
    }

    /// <summary>
    /// handle(GameObject), bool(bReUse), eSubType, float(freefallDur), nVertUpDown, Vector3(dest),
    /// float(speed), bool(bSkillMove), bool(bFreefallVertdown), [up to four jump floats: JumpSpeedV,
    /// JumpUpG, JumpDownG, JumpMaxTime], [function(callback)], as AddHPJoystickMoveBehavior.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddHPMoveBehavior(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "AddHPMoveBehavior");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isboolean(L, 2)) return ArgError(L, "AddHPMoveBehavior", 2, "boolean(bReUse)");
        if (!LuaDLL.lua_isnumber(L, 3)) return ArgError(L, "AddHPMoveBehavior", 3, "number(eSubType)");
        if (!LuaDLL.lua_isnumber(L, 4)) return ArgError(L, "AddHPMoveBehavior", 4, "number(freefallDur)");
        if (!LuaDLL.lua_isnumber(L, 5)) return ArgError(L, "AddHPMoveBehavior", 5, "number(nVertUpDown)");
        if (!LuaDLL.lua_istable(L, 6)) return ArgError(L, "AddHPMoveBehavior", 6, "vector3");
        if (!LuaDLL.lua_isnumber(L, 7)) return ArgError(L, "AddHPMoveBehavior", 7, "float(speed)");
        if (!LuaDLL.lua_isboolean(L, 8)) return ArgError(L, "AddHPMoveBehavior", 8, "bool(bSkillMove)");
        if (!LuaDLL.lua_isboolean(L, 9)) return ArgError(L, "AddHPMoveBehavior", 9, "bool(bFreefallVertdown)");
        float[] jump = new float[4];
        int index = 10;
        for (int i = 0; i < jump.Length && LuaDLL.lua_isnumber(L, index); i++, index++)
        {
            jump[i] = LuaDLL.lua_tofloat(L, index);
        }
        OnBehaviorFinsh callback = null;
        if (LuaDLL.lua_gettop(L) >= index)
        {
            if (!LuaDLL.lua_isfunction(L, index)) return ArgError(L, "AddHPMoveBehavior", index, "function(callback)");
            callback = SetBehaviorOnFinishCallback(L, index);
        }
        ec.AddHPMoveBehavior(LuaDLL.lua_toboolean(L, 2), (BehaviorSubType)(int)LuaDLL.lua_tonumber(L, 3), LuaDLL.lua_tofloat(L, 4),
            (FlyUpDown)(int)LuaDLL.lua_tonumber(L, 5), LuaStatic.ReadVector3FromLua(L, 6), LuaDLL.lua_tofloat(L, 7), LuaDLL.lua_toboolean(L, 8),
            callback, jump[0], jump[1], jump[2], jump[3], LuaDLL.lua_toboolean(L, 9));
        return 0;
    }

    /// <summary>
    /// handle(GameObject), eSubType, float(freefallDur), nVertUpDown, Vector3(dest), float(speed),
    /// bool(bSkillMove), bool(bFreefallVertdown): changes the running HP move, if any.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ChangeHPMoveBehParam(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "ChangeHPMoveBehParam");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "ChangeHPMoveBehParam", 2, "number(eSubType)");
        if (!LuaDLL.lua_isnumber(L, 3)) return ArgError(L, "ChangeHPMoveBehParam", 3, "number(freefallDur)");
        if (!LuaDLL.lua_isnumber(L, 4)) return ArgError(L, "ChangeHPMoveBehParam", 4, "number(nVertUpDown)");
        if (!LuaDLL.lua_istable(L, 5)) return ArgError(L, "ChangeHPMoveBehParam", 5, "vector3");
        if (!LuaDLL.lua_isnumber(L, 6)) return ArgError(L, "ChangeHPMoveBehParam", 6, "float(speed)");
        ec.ChangeHPMoveBehParam((BehaviorSubType)(int)LuaDLL.lua_tonumber(L, 2), LuaDLL.lua_tofloat(L, 3), (FlyUpDown)(int)LuaDLL.lua_tonumber(L, 4),
            LuaStatic.ReadVector3FromLua(L, 5), LuaDLL.lua_tofloat(L, 6), LuaDLL.lua_toboolean(L, 7), LuaDLL.lua_toboolean(L, 8));
        return 0;
    }

    /// <summary>
    /// handle(GameObject), bool(bHostPlayer), int(idSkill), eSubType, Vector3(dest), float(last_time),
    /// [up to four floats: fExt, fAboveH1, fAboveH2, fAboveHFinal], [function(callback)]
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddChargeBehavior(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "AddChargeBehavior");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isboolean(L, 2)) return ArgError(L, "AddChargeBehavior", 2, "bool(bHostPlayer)");
        if (!LuaDLL.lua_isnumber(L, 3)) return ArgError(L, "AddChargeBehavior", 3, "int(idSkill)");
        if (!LuaDLL.lua_isnumber(L, 4)) return ArgError(L, "AddChargeBehavior", 4, "number(eSubType)");
        if (!LuaDLL.lua_istable(L, 5)) return ArgError(L, "AddChargeBehavior", 5, "vector3");
        if (!LuaDLL.lua_isnumber(L, 6)) return ArgError(L, "AddChargeBehavior", 6, "float(last_time)");
        float[] ext = new float[4];
        int index = 7;
        for (int i = 0; i < ext.Length && LuaDLL.lua_isnumber(L, index); i++, index++)
        {
            ext[i] = LuaDLL.lua_tofloat(L, index);
        }
        OnBehaviorFinsh callback = null;
        if (LuaDLL.lua_gettop(L) >= index)
        {
            if (!LuaDLL.lua_isfunction(L, index)) return ArgError(L, "AddChargeBehavior", index, "function(callback)");
            callback = SetBehaviorOnFinishCallback(L, index);
        }
        ec.AddChargeBehavior(LuaDLL.lua_toboolean(L, 2), LuaDLL.lua_tointeger(L, 3), (BehaviorSubType)(int)LuaDLL.lua_tonumber(L, 4),
            LuaStatic.ReadVector3FromLua(L, 5), LuaDLL.lua_tofloat(L, 6), callback, ext[0], ext[1], ext[2], ext[3]);
        return 0;
    }

    /// <summary>
    /// handle(GameObject), int(idSkill, -1 = every skill charge), bool(bDragToDest)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RemoveChargeBehavior(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "RemoveChargeBehavior");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "RemoveChargeBehavior", 2, "int(idSkill)");
        ec.RemoveChargeBehavior(LuaDLL.lua_tointeger(L, 2), LuaDLL.lua_toboolean(L, 3));
        return 0;
    }

    /// <summary>
    /// handle(GameObject), int(BehaviorType)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RemoveBehavior(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "RemoveBehavior");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isnumber(L, 2)) return ArgError(L, "RemoveBehavior", 2, "number(BehaviorType)");
        ec.RemoveBehavior((BehaviorType)LuaDLL.lua_tointeger(L, 2));
        return 0;
    }

    /// <summary>
    /// handle(GameObject), table(the Lua object), bool(is_host): adds the ECObjectComponent (or takes
    /// the one there) and binds it to the Lua object through a registry ref. Returns the component.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddECObjectComponent(IntPtr L)
    {
        GameObject go = GetGameObjectArg(L, 1, "AddECObjectComponent");
        if (go == null) return 1;
        if (!LuaDLL.lua_istable(L, 2)) return ArgError(L, "AddECObjectComponent", 2, "table(lua object)");
        ECObjectComponent ec = go.GetComponent<ECObjectComponent>();
        if (ec == null)
        {
            ec = go.AddComponent<ECObjectComponent>();
        }
        LuaDLL.lua_pushvalue(L, 2);
        ec.InitObjRef(LuaDLL.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX), LuaDLL.lua_toboolean(L, 3));
        LuaStatic.AddGameObject2Lua(L, ec);
        return 1;
    }

    /// <summary>
    /// handle(GameObject), bool: light probes on or off for every renderer under the object.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetLightprobes(IntPtr L)
    {
        GameObject go = GetGameObjectArg(L, 1, "SetLightprobes");
        if (go == null) return 1;
        bool bUse = LuaDLL.lua_toboolean(L, 2);
        foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true))
        {
            r.useLightProbes = bUse;
        }
        return 0;
    }

    /// <summary>
    /// handle(GameObject), bool: reflection probes blended or off for every renderer under the object.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetReflectionProbe(IntPtr L)
    {
        GameObject go = GetGameObjectArg(L, 1, "SetReflectionProbe");
        if (go == null) return 1;
        bool bUse = LuaDLL.lua_toboolean(L, 2);
        foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true))
        {
            r.reflectionProbeUsage = bUse ? UnityEngine.Rendering.ReflectionProbeUsage.BlendProbes : UnityEngine.Rendering.ReflectionProbeUsage.Off;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RestHostComponentInfo(IntPtr L)
    {
        ECHostComponentInfo.RestHostComponentInfo();
        return 0;
    }

    /// <summary>
    /// handle(GameObject), Vector3: places the object at the position.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int NotifyObjectPos(IntPtr L)
    {
        GameObject go = GetGameObjectArg(L, 1, "NotifyObjectPos");
        if (go == null) return 1;
        if (!LuaDLL.lua_istable(L, 2)) return ArgError(L, "NotifyObjectPos", 2, "vector3");
        go.transform.position = LuaStatic.ReadVector3FromLua(L, 2);
        return 0;
    }

    /// <summary>
    /// handle(GameObject), [handle(GameObject) to follow, nil = the object itself]
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ChangeTransObject(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "ChangeTransObject");
        if (ec == null) return 1;
        GameObject target = null;
        if (!LuaDLL.lua_isnoneornil(L, 2))
        {
            target = GetGameObjectArg(L, 2, "ChangeTransObject");
            if (target == null) return 1;
        }
        ec.ChangeTransObject(target);
        return 0;
    }

    /// <summary>
    /// string(fontName), string(prefab path): loads the HUD font prefab and registers it by name.
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int PreloadHUDFont(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1)) return ArgError(L, "PreloadHUDFont", 1, "string(fontName)");
        if (!LuaDLL.lua_isstring(L, 2)) return ArgError(L, "PreloadHUDFont", 2, "string(prefabPath)");
        HUDText2.CreateNGUIFont(LuaDLL.lua_tostring(L, 1), LuaDLL.lua_tostring(L, 2));
        return 0;
    }

    /// <summary>
    /// handle(GameObject), string(text), string(fontName), int(fontSize), float(lifeTime),
    /// Vector3(velocity), float(gravity), bool(canOverlapped)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetHudText(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "SetHudText");
        if (ec == null) return 1;
        if (!LuaDLL.lua_isstring(L, 2)) return ArgError(L, "SetHudText", 2, "string(text)");
        if (!LuaDLL.lua_isstring(L, 3)) return ArgError(L, "SetHudText", 3, "string(fontName)");
        if (!LuaDLL.lua_isnumber(L, 4)) return ArgError(L, "SetHudText", 4, "int(fontSize)");
        if (!LuaDLL.lua_isnumber(L, 5)) return ArgError(L, "SetHudText", 5, "float(lifeTime)");
        if (!LuaDLL.lua_istable(L, 6)) return ArgError(L, "SetHudText", 6, "vector3(velocity)");
        if (!LuaDLL.lua_isnumber(L, 7)) return ArgError(L, "SetHudText", 7, "float(gravity)");
        ec.SetHudTextString(LuaDLL.lua_tostring(L, 2), LuaDLL.lua_tostring(L, 3), LuaDLL.lua_tointeger(L, 4), LuaDLL.lua_tofloat(L, 5),
            LuaStatic.ReadVector3FromLua(L, 6), LuaDLL.lua_tofloat(L, 7), LuaDLL.lua_toboolean(L, 8));
        return 0;
    }

    /// <summary>
    /// handle(GameObject), int(id), float(left), float(top), float(right), float(bottom) on the
    /// ground plane (x, z)
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddRegion(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "AddRegion");
        if (ec == null) return 1;
        for (int i = 2; i <= 6; i++)
        {
            if (!LuaDLL.lua_isnumber(L, i)) return ArgError(L, "AddRegion", i, "number");
        }
        ec.AddRegion(LuaDLL.lua_tointeger(L, 2), LuaDLL.lua_tofloat(L, 3), LuaDLL.lua_tofloat(L, 4), LuaDLL.lua_tofloat(L, 5), LuaDLL.lua_tofloat(L, 6));
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ClearRegions(IntPtr L)
    {
        ECObjectComponent ec = GetECObjectArg(L, 1, "ClearRegions");
        if (ec == null) return 1;
        ec.ClearRegions();
        return 0;
    }
}
