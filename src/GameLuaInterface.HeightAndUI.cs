/*
 * Exposes game functions to Lua as static C callbacks (lua_CFunction) on this partial class, each
 * reading arguments by stack index and returning the count of values it pushed back. Most
 * callbacks check argument types first and raise a Lua error whose message names the function and
 * parameter, then resolve userdata to C# objects through LuaStatic.GetObj and call into game
 * helpers. These cover path height and reachability queries in ECUtility, cooldown, progress and
 * depth setup on NGUI widgets, a resource cache in ResCacheMan, and log switches. The class keeps
 * no state of its own in this file; changes land in singletons such as EntryPoint.Instance and
 * ResCacheMan.Instance, in static members, or in components on the passed GameObject.
 */
using UnityEngine;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using LuaInterface;

public partial class GameLuaInterface
{
	/// <summary>
	/// 当前的目标高度，没寻路的时候直接返回当前高度
	/// 有寻路，则从vCurPos根据寻路点计算目标高度
	/// </summary>
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int GetDestPosHeightFromCurPos(IntPtr L)
	{
        // The argument count decides which of the optional parameters 4 to 7 were passed;
        // parameters 1 to 3 are always required.
        int nCount = LuaDLL.lua_gettop(L);

        if (false == LuaDLL.lua_istable(L, 1))
        {
            LuaDLL.lua_pushstring(L, "GetDestPosHeightFromCurPos: param 1 must be vector3(vDestPos)");
            // lua_error raises the pushed message as a Lua error; the return after it is only
            // reached if control comes back here.
            LuaDLL.lua_error(L); 
            return 1;
        }

        Vector3 vec3DestPos = LuaStatic.ReadVector3FromLua(L, 1);

        if (false == LuaDLL.lua_istable(L, 2))
        {
            LuaDLL.lua_pushstring(L, "GetDestPosHeightFromCurPos: param 2 must be vector3(vCurPos)");
            LuaDLL.lua_error(L); 
            return 1;
        }
        
        Vector3 vec3CurPos = LuaStatic.ReadVector3FromLua(L, 2);

        if (false == LuaDLL.lua_isnumber(L, 3) )
        {
            LuaDLL.lua_pushstring(L, "GetDestPosHeightFromCurPos: param 3 must be float(fSplitDistH)");
            LuaDLL.lua_error(L); 
            return 1;
        }
        float fSplitDistH = (float)LuaDLL.lua_tonumber(L, 3);

        // Optional parameters are positional and each has its own default. Passing nil to skip one
        // fails the lua_isnumber check, so a caller that wants fAboveH2 must also pass fExt and
        // fAboveH1. With 5 arguments, fExt and fAboveH1 come from Lua while fAboveH2 stays 3.8 and
        // fAboveFinale stays 50.
        float fExt = 0.0f;
        if (nCount >= 4)
        {
            if (false == LuaDLL.lua_isnumber(L, 4))
            {
                LuaDLL.lua_pushstring(L, "GetDestPosHeightFromCurPos: param 4 must be float(ext)");
                LuaDLL.lua_error(L); 
                return 1;
            }
            fExt = (float)LuaDLL.lua_tonumber(L, 4);
        }

        float fAboveH1 = 1.8f;
        if (nCount >= 5)
        {
            if (false == LuaDLL.lua_isnumber(L, 5))
            {
                LuaDLL.lua_pushstring(L, "GetDestPosHeightFromCurPos: param 5 must be number(fAboveH1)");
                LuaDLL.lua_error(L); 
                return 1;
            }
            fAboveH1 = (float)LuaDLL.lua_tonumber(L, 5);
        }

        float fAboveH2 = 3.8f;
        if (nCount >= 6)
        {
            if (false == LuaDLL.lua_isnumber(L, 6))
            {
                LuaDLL.lua_pushstring(L, "GetDestPosHeightFromCurPos: param 6 must be number(fAboveH2)");
                LuaDLL.lua_error(L); 
                return 1;
            }
            fAboveH2 = (float)LuaDLL.lua_tonumber(L, 6);
        }

        float fAboveFinale = 50.0f;
		if (nCount >= 7)
		{
			if (false == LuaDLL.lua_isnumber(L, 7))
			{
				LuaDLL.lua_pushstring(L, "GetDestPosHeightFromCurPos: param 7 must be number(fAboveFinale)");
				LuaDLL.lua_error(L); 
				return 1;
			}
			fAboveFinale = (float)LuaDLL.lua_tonumber(L, 7);
		}

		// All seven values go to ECUtility in one call, and the single float result is the only
		// value returned to Lua.
		float fDestHeight = ECUtility.GetDestPosHeightFromCurPos(vec3DestPos, vec3CurPos, fSplitDistH, fExt, fAboveH1, fAboveH2, fAboveFinale);
        LuaDLL.lua_pushnumber(L, fDestHeight);
        return 1;
	}


    /// <summary>
    /// 当前的目标高度，vPos应该已经经过基于当前高度调整过了，在寻路中确定如果高了，则确定不是支撑面
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetSupportPlaneHeight(IntPtr L)
    {
        if (false == LuaDLL.lua_istable(L, 1))
        {
            LuaDLL.lua_pushstring(L, "GetSupportPlaneHeight: param 1 must be vector3(pos)");
            LuaDLL.lua_error(L); 
            return 1;
        }
        Vector3 vec = LuaStatic.ReadVector3FromLua(L, 1);

        if (false == LuaDLL.lua_isnumber(L, 2) )
        {
            LuaDLL.lua_pushstring(L, "GetSupportPlaneHeight: param 2 must be float(extraUp)");
            LuaDLL.lua_error(L); 
            return 1;
        }
        float extraUp = (float)LuaDLL.lua_tonumber(L, 2);
        // The lift is applied to the local struct copy before the query, so the Lua table is
        // unchanged; pos.y 10 with extraUp 0.5 queries at 10.5.
        vec.y += extraUp;

        if (false == LuaDLL.lua_isnumber(L, 3) )
        {
            LuaDLL.lua_pushstring(L, "GetSupportPlaneHeight: param 3 must be number(radius)");
            LuaDLL.lua_error(L); 
            return 1;
        }
        float radius = (float)LuaDLL.lua_tonumber(L, 3);
        
        float fHeight = ECUtility.GetSupportPlaneHeight(vec, radius);
        LuaDLL.lua_pushnumber(L, fHeight);
        return 1;
    }

    
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int CheckArcPointAvailable(IntPtr L)
    {
        // The index advances before each check so every error message reports the real parameter
        // number, 1 through 4.
        int nCurParam = 1;

        if (false == LuaDLL.lua_isboolean(L, nCurParam))
        {
            LuaDLL.lua_pushstring(L, string.Format("CheckArcPointAvailable: param {0} must be bool(bRealReachable)", nCurParam));
            LuaDLL.lua_error(L);
            return 1;
        }
        bool bRealReachable = LuaDLL.lua_toboolean(L, nCurParam);

        nCurParam ++;
        if (false == LuaDLL.lua_istable(L, nCurParam))
        {
            LuaDLL.lua_pushstring(L, string.Format("CheckArcPointAvailable: param {0} must be vector3(vStart)", nCurParam));
            LuaDLL.lua_error(L);
            return 1;
        }
        Vector3 vStart = LuaStatic.ReadVector3FromLua(L, nCurParam);

        nCurParam ++;
        if (false == LuaDLL.lua_istable(L, nCurParam))
        {
            LuaDLL.lua_pushstring(L, string.Format("CheckArcPointAvailable: param {0} must be vector3(vEnd)", nCurParam));
            LuaDLL.lua_error(L);
            return 1;
        }
        Vector3 vEnd = LuaStatic.ReadVector3FromLua(L, nCurParam);

        nCurParam ++;
        if (false == LuaDLL.lua_istable(L, nCurParam))
        {
            LuaDLL.lua_pushstring(L, string.Format("CheckArcPointAvailable: param {0} must be vector3(vAxis)", nCurParam));
            LuaDLL.lua_error(L);
            return 1;
        }
        Vector3 vAxis = LuaStatic.ReadVector3FromLua(L, nCurParam);

        // Only the boolean result reaches Lua; the three vectors are read-only inputs here.
        bool bAvailable = ECUtility.CheckArcPointAvailable(bRealReachable, vStart, vEnd, vAxis);
        LuaDLL.lua_pushboolean(L, bAvailable);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int CheckLinePointAvailable(IntPtr L)
    {
        if (false == LuaDLL.lua_isboolean(L, 1))
        {
            LuaDLL.lua_pushstring(L, "CheckLinePointAvailable: param 1 must be bool(bRealReachable)");
            LuaDLL.lua_error(L);
            return 1;
        }
        bool bRealReachable = LuaDLL.lua_toboolean(L, 1);
        if (false == LuaDLL.lua_istable(L, 2))
        {
            LuaDLL.lua_pushstring(L, "CheckLinePointAvailable: param 2 must be vector3");
            LuaDLL.lua_error(L);
            return 1;
        }
        Vector3 vStart = LuaStatic.ReadVector3FromLua(L, 2);
        if (false == LuaDLL.lua_istable(L, 3))
        {
            LuaDLL.lua_pushstring(L, "CheckLinePointAvailable: param 3 must be vector3");
            LuaDLL.lua_error(L);
            return 1;
        }
        Vector3 vEnd = LuaStatic.ReadVector3FromLua(L, 3);

        // vResult starts at vStart and is passed by ref, so if ECUtility leaves it untouched Lua
        // gets the start point's x and z back.
        Vector3 vResult = vStart;

        bool bAvailable = ECUtility.CheckLinePointAvailable(bRealReachable, vStart, vEnd, ref vResult);
        LuaDLL.lua_pushboolean(L, bAvailable);
        LuaDLL.lua_pushnumber(L, vResult.x);
        LuaDLL.lua_pushnumber(L, vResult.z);
        // Three values are returned: the flag, then x and z of the result; its y is dropped.
        return 3;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddCoolDownComponent(IntPtr L)
    {
        // Every argument, including the optional gray object, is type-checked before any object
        // lookup or component change, so a bad argument fails without touching the GameObject.
        int nCount = LuaDLL.lua_gettop(L);
        if (false == LuaDLL.lua_isuserdata(L, 1))
        {
            LuaDLL.lua_pushstring(L, "AddCoolDownComponent: param 1 must be gameobject");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (false == LuaDLL.lua_isnumber(L, 2))
        {
            LuaDLL.lua_pushstring(L, "AddCoolDownComponent: param 2 must be int");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (false == LuaDLL.lua_isboolean(L, 3))
        {
            LuaDLL.lua_pushstring(L, "AddCoolDownComponent: param 3 must be boolean");
            LuaDLL.lua_error(L);
            return 1;
        }

        if(nCount >= 4)
        {
            if (false == LuaDLL.lua_isuserdata(L, 4))
            {
                LuaDLL.lua_pushstring(L, "AddCoolDownComponent: param 4 must be gameobject");
                LuaDLL.lua_error(L);
                return 1;
            }
        }

        IntPtr pUserData = LuaDLL.lua_touserdata(L, 1);
        UnityEngine.GameObject go = null;
        object ppobj = null;
        if (LuaStatic.GetObj(pUserData, out ppobj))
        {
            // The cast throws InvalidCastException if the userdata holds an object other than a
            // GameObject.
            go = (UnityEngine.GameObject)ppobj;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }
        // The target must already carry a UISprite; this callback only adds the cooldown component
        // on top of it.
        if (go.GetComponent<UISprite>() == null)
        {
            LuaDLL.lua_pushstring(L, "AddCoolDownComponent: gameobject must have UISprite Component");
            LuaDLL.lua_error(L);
            return 1;
        }
        UnityEngine.GameObject graygo=null;
        if(nCount >= 4)
        {
            IntPtr graypUserData = LuaDLL.lua_touserdata(L, 4);
            object ppgrayobj=null;
            if(LuaStatic.GetObj(graypUserData, out ppgrayobj))
            {
                graygo = (UnityEngine.GameObject)ppgrayobj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }
            if(graygo.GetComponent<UISprite>() == null)
            {
                LuaDLL.lua_pushstring(L, "AddCoolDownComponent: gray gameobject must have UISprite Component");
                LuaDLL.lua_error(L);
                return 1;
            }
        }

        // An existing component is reused, so a second call reconfigures it in place instead of
        // adding another.
        CoolDownComponet coolDownComponet = go.GetComponent<CoolDownComponet>();
        if (coolDownComponet == null)
        {
            coolDownComponet = go.AddComponent<CoolDownComponet>();
        }
        int nCDIndex = LuaDLL.lua_tointeger(L, 2);
        bool bIsForward= LuaDLL.lua_toboolean(L, 3);
        if (coolDownComponet != null)
        {
            // isCD is set true here and false in AddTimeStampCountDownComponent, so the flag
            // records which of the two setups was applied last to a reused component.
            coolDownComponet.isCD = true;
            coolDownComponet.CDIndex = nCDIndex;
            coolDownComponet.IsForward = bIsForward;
        }
        // GraySprite is only assigned when a gray object was given; otherwise a reused component
        // keeps whatever it had before.
        if(graygo != null)
        {
            coolDownComponet.GraySprite = graygo.GetComponent<UISprite>();
        }
        // The object is switched on after setup, and nothing is returned to Lua.
        go.SetActive(true);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddTimeStampCountDownComponent(IntPtr L)
    {
        // Same flow as AddCoolDownComponent, but parameters 2 and 3 carry an end time stamp and a
        // total time, and the optional gray object moves to position 5.
        int nCount = LuaDLL.lua_gettop(L);
        if (false == LuaDLL.lua_isuserdata(L, 1))
        {
            LuaDLL.lua_pushstring(L, "AddTimeStampCountDownComponent: param 1 must be gameobject");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (false == LuaDLL.lua_isnumber(L, 2))
        {
            LuaDLL.lua_pushstring(L, "AddTimeStampCountDownComponent: param 2 must be int");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (false == LuaDLL.lua_isnumber(L, 3))
        {
            LuaDLL.lua_pushstring(L, "AddTimeStampCountDownComponent: param 3 must be int");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (false == LuaDLL.lua_isboolean(L, 4))
        {
            LuaDLL.lua_pushstring(L, "AddTimeStampCountDownComponent: param 4 must be boolean");
            LuaDLL.lua_error(L);
            return 1;
        }

        if (nCount >= 5)
        {
            if (false == LuaDLL.lua_isuserdata(L, 5))
            {
                LuaDLL.lua_pushstring(L, "AddTimeStampCountDownComponent: param 5 must be gameobject");
                LuaDLL.lua_error(L);
                return 1;
            }
        }

        IntPtr pUserData = LuaDLL.lua_touserdata(L, 1);
        UnityEngine.GameObject go = null;
        object ppobj = null;
        if (LuaStatic.GetObj(pUserData, out ppobj))
        {
            go = (UnityEngine.GameObject)ppobj;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (go.GetComponent<UISprite>() == null)
        {
            LuaDLL.lua_pushstring(L, "AddCoolDownComponent: gameobject must have UISprite Component");
            LuaDLL.lua_error(L);
            return 1;
        }
        UnityEngine.GameObject graygo = null;
        if (nCount >= 5)
        {
            IntPtr graypUserData = LuaDLL.lua_touserdata(L, 5);
            object ppgrayobj = null;
            if (LuaStatic.GetObj(graypUserData, out ppgrayobj))
            {
                graygo = (UnityEngine.GameObject)ppgrayobj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 1;
            }
            if (graygo.GetComponent<UISprite>() == null)
            {
                LuaDLL.lua_pushstring(L, "AddCoolDownComponent: gray gameobject must have UISprite Component");
                LuaDLL.lua_error(L);
                return 1;
            }
        }

        CoolDownComponet coolDownComponet = go.GetComponent<CoolDownComponet>();
        if (coolDownComponet == null)
        {
            coolDownComponet = go.AddComponent<CoolDownComponet>();
        }
        // Both times are read with lua_tointeger, so Lua numbers become C# ints before reaching
        // the component.
        int EndTimeStamp = LuaDLL.lua_tointeger(L, 2);
        int TotalTime = LuaDLL.lua_tointeger(L, 3);
        bool IsForward = LuaDLL.lua_toboolean(L, 4);
        if (coolDownComponet != null)
        {
            // isCD false puts the component into time-stamp mode; CDIndex is not written here, so
            // a reused component keeps its previous index.
            coolDownComponet.isCD = false;
            coolDownComponet.EndTimeStamp = EndTimeStamp;
            coolDownComponet.TotalTime = TotalTime;
            coolDownComponet.IsForward = IsForward;
        }
        if (graygo != null)
        {
            coolDownComponet.GraySprite = graygo.GetComponent<UISprite>();
        }
        go.SetActive(true);
        return 0;
    }

    //死亡飞行的特效,m_Sprite会因飞行内容改变
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddDieFlyEffect(IntPtr L)
    {
        int nCount = LuaDLL.lua_gettop(L);
        if (false == LuaDLL.lua_isuserdata(L, 1))
        {
            LuaDLL.lua_pushstring(L, "AddDieFlyEffect: param 1 must be gameobject");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (false == LuaDLL.lua_istable(L, 2))
        {
            LuaDLL.lua_pushstring(L, "AddDieFlyEffect: param 2 must be vector3");
            LuaDLL.lua_error(L);
            return 1;
        }
        // In standard Lua, lua_isstring also accepts numbers, so a numeric third argument passes
        // and is read as its string form.
        if (false == LuaDLL.lua_isstring(L,3))
        {
            LuaDLL.lua_pushstring(L, "AddDieFlyEffect: param 3 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }

        IntPtr pUserData = LuaDLL.lua_touserdata(L, 1);
        UnityEngine.GameObject go = null;
        object ppobj = null;
        if (LuaStatic.GetObj(pUserData, out ppobj))
        {
            go = (UnityEngine.GameObject)ppobj;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }
        Vector3 v3Start = LuaStatic.ReadVector3FromLua(L, 2);
        string strHand = LuaDLL.lua_tostring(L, 3);

        // The effect component is created on first use and reused afterwards; each call restarts
        // it through Play with the new start point and string.
        DieFlyEffect dieFlyEffect = go.GetComponent<DieFlyEffect>();
        if (dieFlyEffect == null)
        {
            dieFlyEffect = go.AddComponent<DieFlyEffect>();
        }
        dieFlyEffect.Play(v3Start, strHand);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int EnableHudText(IntPtr L)
    {
        // lua_toboolean treats only nil and false as false, so EnableHudText(0) turns the flag on.
        bool bEnableHudText = LuaDLL.lua_toboolean(L, 1);
        // The flag is set through the type name, so it is a static switch shared by every
        // ECObjectComponent, not per object.
        ECObjectComponent.EnableHudText = bEnableHudText;
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int EnableIOLog(IntPtr L)
    {
        bool bEnable = LuaDLL.lua_toboolean(L, 1);
        // Turns the file loader's log on or off; GetIOLog reads back the text it gathered.
        AssetUtility.FileLoader.EnableLog(bEnable);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetIOLog(IntPtr L)
    {
        LuaDLL.lua_pushstring(L, AssetUtility.FileLoader.GetLog());
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int ToggleUIDebug(IntPtr L)
    {
        EntryPoint.Instance.ToggleUIDebug();
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int EnableResLog(IntPtr L)
    {
        bool bEnable = LuaDLL.lua_toboolean(L, 1);
        // A missing second argument reads as false, so EnableResLog(true) logs without stacks.
        bool bLogStack = LuaDLL.lua_toboolean(L, 2);
        AssetUtility.ResourceManager.EnableLog(bEnable, bLogStack);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int EnableLuaLog(IntPtr L)
    {
        bool bEnable = LuaDLL.lua_toboolean(L, 1);
        EntryPoint.Instance.EnableLuaPrint = bEnable;
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetWriteLogLevel(IntPtr L)
    {
        // The number is truncated to int and cast to the enum with no range check, so 2.9 becomes
        // level 2 and values with no named member still pass.
        ECLogLevel eLogLevel = (ECLogLevel)(int)LuaDLL.lua_tonumber(L, 1);
        EntryPoint.Instance.WriteLogLevel = eLogLevel;
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetResLog(IntPtr L)
    {
        LuaDLL.lua_pushstring(L, AssetUtility.ResourceManager.GetLog());
        return 1;
    }


    

    //获取当前公告的网址
	[MonoPInvokeCallback(typeof(lua_CFunction))]
	public static int GetAnnouncementDownloadURL(IntPtr L)
	{
		// Returns the address held by GameUpdateManager as one string.
		LuaDLL.lua_pushstring(L, GameUpdateManager.Instance.AnnouncementAddress);
		return 1;
	}


    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int FindResCache(IntPtr L)
    {
        // Always returns two values: the cached resource and its asset, or nil in place of either.
        string strPath = LuaDLL.lua_tostring(L, 1);
        ResCacheMan.entry e;
        if (ResCacheMan.Instance.FindResCache(strPath, out e))
        {
            string strTypeName = e.res.GetType().Name;

            LuaStatic.AddGameObject2Lua(L, e.res);
            // A UnityEngine.Object tests false when null or destroyed, so a destroyed asset comes
            // back as nil.
            if (e.asset)
                LuaStatic.AddGameObject2Lua(L, e.asset);
            else
                LuaDLL.lua_pushnil(L);
            return 2;
        }
        else
        {
            // On a cache miss both values are nil, so Lua can test the first return alone.
            LuaDLL.lua_pushnil(L);
            LuaDLL.lua_pushnil(L);
            return 2;
        }
    }
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddResCache(IntPtr L)
    {
        // Argument 1 is the cache key; argument 2 must be userdata, and argument 3 is an optional
        // asset object or nil.
        string strPath = LuaDLL.lua_tostring(L, 1);
        IntPtr ud = LuaDLL.lua_touserdata(L, 2);
        // lua_touserdata gives a null pointer when argument 2 is not userdata, and then nothing is
        // cached.
        if (ud.ToInt64() == 0)
        {
            return 1;
        }
        object ppobj = null;
        UnityEngine.Object obj = null;
        if (LuaStatic.GetObj(ud, out ppobj))
        {
            obj = (UnityEngine.Object)ppobj;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 2;
        }

        UnityEngine.Object objAsset = null;
        // An explicit nil third argument caches the resource with no asset.
        if (LuaDLL.lua_isnil(L, 3))
        { }
        else
        {
            ud = LuaDLL.lua_touserdata(L, 3);
            if (LuaStatic.GetObj(ud, out ppobj))
            {
                objAsset = (UnityEngine.Object)ppobj;
            }
            else
            {
                LuaStatic.traceback(L, "Lua traceback:");
                LuaDLL.lua_error(L);
                return 3;
            }
        }

        // Both objects go to ResCacheMan under the path; FindResCache returns them as its two
        // values.
        ResCacheMan.Instance.AddResCache(strPath, obj, objAsset);

        return 0;
    }
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int UpdateResCache(IntPtr L)
    {
        // The integer id is passed to ResCacheMan and its integer result is returned to Lua
        // unchanged.
        int nId = LuaDLL.lua_tointeger(L, 1);
        int nRef = ResCacheMan.Instance.UpdateResCache(nId);
        LuaDLL.lua_pushinteger(L, nRef);
        return 1;
    }
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int RemoveAllResCache(IntPtr L)
    {
        ResCacheMan.Instance.RemoveAll();
        return 0;
    }
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetResCacheCount(IntPtr L)
    {
        // Returns ResCacheMan's CacheCount as one integer; RemoveAllResCache clears the cache this
        // counts.
        int nCount = ResCacheMan.Instance.CacheCount;
        LuaDLL.lua_pushinteger(L, nCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int CreateFencingMesh(IntPtr L)
    {
        IntPtr pUserData = LuaDLL.lua_touserdata(L, 1);
        UnityEngine.GameObject go = null;
        object ppobj = null;
        if (LuaStatic.GetObj(pUserData, out ppobj))
        {
            go = (UnityEngine.GameObject)ppobj;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }

        // lua_objlen gives the array length of the table in argument 2, and the loop maps Lua's
        // 1-based keys to the 0-based array. A table of 3 points fills vList[0] to vList[2].
        int nCount = LuaDLL.lua_objlen(L, 2);
        Vector3[] vList = new Vector3[nCount];
        for (int i = 1; i <= nCount; i++)
        {
            // Each element is pushed, read at index -1 and popped right away, so the stack is back
            // to its starting height after every pass.
            LuaDLL.lua_rawgeti(L, 2, i);
            vList[i - 1] = LuaStatic.ReadVector3FromLua(L, -1);
            LuaDLL.lua_pop(L, 1);
        }

        // The whole point list is handed to ECFenceingMesh at once, after the loop has finished.
        ECFenceingMesh.CreateMesh(go, vList);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetProgress(IntPtr L)
    {
        int nCount = LuaDLL.lua_gettop(L);
        if (!LuaDLL.lua_isuserdata(L, 1))
        {
            LuaDLL.lua_pushstring(L, "SetProgress: param 1 must be gameobject");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isnumber(L, 2))
        {
            LuaDLL.lua_pushstring(L, "SetProgress: param 2 must be float");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (!LuaDLL.lua_isnumber(L, 3))
        {
            LuaDLL.lua_pushstring(L, "SetProgress: param 3 must be float");
            LuaDLL.lua_error(L);
            return 1;
        }
        UIBasicSprite.FillDirection eFillDirection = UIBasicSprite.FillDirection.Horizontal;
        // A fill direction is only read when exactly 4 arguments are passed; with 3, or with 5 or
        // more, it stays Horizontal.
        if (nCount == 4)
        {
            // The integer is cast straight to the enum, so its meaning follows the enum's member
            // order.
            eFillDirection = (UIBasicSprite.FillDirection)LuaDLL.lua_tointeger(L, 4);
        }
        IntPtr pUserData = LuaDLL.lua_touserdata(L, 1);
        UnityEngine.GameObject go = null;
        object ppobj = null;
        if (LuaStatic.GetObj(pUserData, out ppobj))
        {
            go = (UnityEngine.GameObject)ppobj;
        }
        else
        {
            LuaStatic.traceback(L, "Lua traceback:");
            LuaDLL.lua_error(L);
            return 1;
        }
        if (go.GetComponent<UISprite>() == null)
        {
            LuaDLL.lua_pushstring(L, "SetProgress: gameobject must have UISprite Component");
            LuaDLL.lua_error(L);
            return 1;
        }
        UISprite sprite = go.GetComponent<UISprite>();
        float fValue = LuaDLL.lua_tofloat(L, 2);
        float fMax = LuaDLL.lua_tofloat(L, 3);
        if (sprite.type != UIBasicSprite.Type.Filled)
        {
            // The sprite is switched to Filled so that fillAmount controls how much of it is
            // shown.
            sprite.type = UIBasicSprite.Type.Filled;
        }
        sprite.fillDirection = eFillDirection;
        // fillAmount is the ratio of the two numbers, so value 30 with max 120 gives 0.25.
        sprite.fillAmount = fValue / fMax;
        // The object is hidden when the ratio is not above zero, as with value 0. With max 0 the
        // float division gives infinity for a positive value, which shows it, and NaN for 0 over
        // 0, which hides it.
        go.SetActive(fValue / fMax > 0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int SetShakeDetectorParam(IntPtr L)
    {
        // No type checks here; in standard Lua, lua_tonumber yields 0 for an argument that is not
        // a number.
        float f2DFDetectSensitive = (float)LuaDLL.lua_tonumber(L, 1);
        float f3DFDetectSensitive = (float)LuaDLL.lua_tonumber(L, 2);
        float fRepeatWaitTime = (float)LuaDLL.lua_tonumber(L, 3);

        ShakeDetector.SetParam(f2DFDetectSensitive, f3DFDetectSensitive, fRepeatWaitTime);
        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int CreateDirectoryForFile(IntPtr L)
    {
        if (!LuaDLL.lua_isstring(L, 1))
        {
            LuaDLL.lua_pushstring(L, "CreateDirectoryForFile: param 1 must be string");
            LuaDLL.lua_error(L);
            return 1;
        }
        string path = LuaDLL.lua_tostring(L, 1);
        try
        {
            // GetDirectoryName strips the file part, so "a/b/c.txt" gives "a/b"; a bare file name
            // gives an empty string and no directory is made. CreateDirectory builds every missing
            // level.
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
        }
        catch (IOException ) 
        {
        }
        catch (System.IO.IsolatedStorage.IsolatedStorageException )
        {
        }
        catch (UnauthorizedAccessException )
        {
        }
        // IO, isolated storage and access errors are swallowed, so Lua cannot tell whether the
        // directory was made; exceptions of other types are not caught here.
        return 0;
    }

    /// <summary>
    /// 是否编辑器模式运行
    /// </summary>
    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int IsRunningInEditor(IntPtr L)
    {
        // Always returns false to Lua, whatever the runtime.
        LuaDLL.lua_pushboolean(L, false);
        return 1;
    }


    /// <summary>
    /// Walks the transform and all its descendants depth-first, active or not, keeping the largest
    /// UIWidget depth seen in curDepth.
    /// </summary>
    static void GetMaxNGUIDepthRecursively_internal(Transform objTrans, ref int curDepth)
    {
        UIWidget uiw = objTrans.GetComponent<UIWidget>();

        if (uiw != null)
        {
            curDepth = Math.Max(uiw.depth, curDepth);
        }
        int childCount = objTrans.childCount;
        for (int i = 0; i < childCount; ++i)
        {
            GetMaxNGUIDepthRecursively_internal(objTrans.GetChild(i), ref curDepth);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int GetMaxNGUIDepthRecursively(IntPtr L)
    {
        // When the argument resolves to null, the function returns no values and Lua sees nil.
        GameObject gameObj = (GameObject)Funcs.GetObj(L, 1);

        if (gameObj == null)
        {
            return 0;
        }

        // The search starts at 0, so a tree whose widgets are all negative, or that has no
        // widgets, reports 0; depths 3, 7 and -2 report 7.
        int curDepth = 0;
        GetMaxNGUIDepthRecursively_internal(gameObj.transform, ref curDepth);

        LuaDLL.lua_pushinteger(L, curDepth);

        return 1;
    }

    /// <summary>
    /// Adds the same offset to every UIWidget in the subtree, root included, so their relative
    /// order stays the same.
    /// </summary>
    static void AddNGUIDepthRecursively_internal(Transform objTrans, int depthDiff)
    {
        UIWidget uiw = objTrans.GetComponent<UIWidget>();

        if (uiw != null)
        {
            uiw.depth += depthDiff;
        }
        
        int childCount = objTrans.childCount;
        for (int i = 0; i < childCount; ++i)
        {
            AddNGUIDepthRecursively_internal(objTrans.GetChild(i), depthDiff);
        }
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int AddNGUIDepthRecursively(IntPtr L)
    {
        GameObject gameObj = (GameObject)Funcs.GetObj(L, 1);

        if (gameObj == null)
        {
            return 0;
        }

        if (!LuaDLL.lua_isnumber(L, 2))
        {
            LuaDLL.lua_pushstring(L, "AddNGUIDepthRecursively: param 2 must be number");
            LuaDLL.lua_error(L);
            return 0;
        }
        int depthDelta = LuaDLL.lua_tointeger(L, 2);

        // With depthDelta 10, widgets at depths 3 and 7 move to 13 and 17; calling
        // GetMaxNGUIDepthRecursively first lets Lua pick an offset that lifts one tree above
        // another.
        AddNGUIDepthRecursively_internal(gameObj.transform, depthDelta);

        return 0;
    }

    [MonoPInvokeCallback(typeof(lua_CFunction))]
    public static int NewGUID(IntPtr L)
    {
        // Guid.ToString() uses the default format: 32 hexadecimal digits in five hyphen-separated
        // groups, 36 characters in all.
        string s = System.Guid.NewGuid().ToString();
        LuaDLL.lua_pushstring(L, s);
        return 1;
    }
}
