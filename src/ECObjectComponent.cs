/*
 * Links a Lua-side game object to a Unity GameObject and runs its per-frame C# work: timers,
 * region tracking, movement and skill behaviors, and distance to the host player. InitObjRef
 * stores a Lua registry reference to the object table and the transform to follow. The Lua hooks
 * called from here (OnClick, OnChangeRegion, OnStartFreefall and others) fetch that table and call
 * a named method on it with the table as self. Behaviors live in a linked list that AddBehavior
 * keeps to at most one node per BehaviorType; Update ticks them, they are marked invalid when done
 * or cancelled, and a later pass purges them and returns them to ECBehaviorCache. The host object
 * publishes its position in a static field that non-host instances read to compute their distance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class ECObjectComponent : MonoBehaviour
{
    /// <summary>
    /// Static switch shared by all instances; when false, both SetHudTextString overloads return
    /// before creating any text component.
    /// </summary>
    public static bool EnableHudText = true;

    //---------------------------- 定时器功能 ------------------------------------
    private ECTimerList m_TimerList;

    //---------------------------- 区域功能 ------------------------------------
    private RegionList m_Regions;
    /// <summary>
    /// Transform whose position drives regions, distance checks and this GameObject's own position.
    /// Only InitObjRef and ChangeTransObject set it and it is null until one of them runs, so the
    /// region and distance steps in Update need one of them called first.
    /// </summary>
    private Transform  m_Trans;
    /// <summary>
    /// Reused buffer for the point handed to the region list, with world x in x and world z stored
    /// in y.
    /// </summary>
    private Vector2 pos2 = new Vector2(0f, 0f);

    //---------------------------- HudText功能，
    //                            不经过Lua，直接在C#中创建对象和管理
    private ECPateTextComponent m_ptc;

    //---------------------------- 距离检测功能 ------------------------------------
    private static Vector3 HostPos = new Vector3();
    /// <summary>
    /// Starts far in the past so the first non-host Update computes the distance at once instead of
    /// waiting half a second.
    /// </summary>
    private float m_LastUpdateTime = -1000;        // 上次更新的时间
    /// <summary>
    /// Chooses whether Update publishes this position as HostPos or measures the distance to it;
    /// set by InitObjRef.
    /// </summary>
    public bool IsHost = false;          // 当前对象是否玩家自己

    //---------------------------- Behavior ----------------------------------------
    LinkedList<ECBehavior> m_BehaviorList = new LinkedList<ECBehavior>();
    
    /// <summary>
    /// Lua registry reference to this object's Lua table; LUA_NOREF means none is held, and Unref
    /// releases it and sets this field back to that value.
    /// </summary>
    private int m_LuaECObject = (int)LuaNativeValues.LUA_NOREF;

    /// <summary>
    /// Static, so once OnApplicationQuit has run on any instance, the OnDestroy of every instance
    /// skips its Lua cleanup.
    /// </summary>
    private static bool m_isQuiting = false;

    // One-shot
    public void InitObjRef(int ObjRef, bool is_host)
    {
        // Expected once per component. A second call releases the previous registry reference when
        // a Lua state exists, logs an error and still takes the new reference. It also resets the
        // followed transform to this GameObject's own.
        if (m_LuaECObject != (int)LuaNativeValues.LUA_NOREF)
        {
            if (wLua.L != null)
            {
                LuaInterface.LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, m_LuaECObject);
            }
            Debug.LogError("set ObjRef only once");
        }

        m_LuaECObject = ObjRef;
        IsHost = is_host;
        m_Trans = gameObject.transform;
    }

    /// <summary>
    /// A null argument falls back to this GameObject's transform; otherwise Update copies the given
    /// object's position onto this one every frame.
    /// </summary>
    public void ChangeTransObject(GameObject go)
    {
        if (go != null)
        { m_Trans = go.transform; }
        else
        { m_Trans = gameObject.transform; }
    }

    /// <summary>
    /// Fetches this object's table from the registry, reads its OnClick field and calls it with the
    /// table as its only argument; the final pop drops the table fetched at the start.
    /// </summary>
    public void OnClick()
    {
        IntPtr l = wLua.L.L;
        LuaInterface.LuaDLL.lua_rawgeti(l, (int)LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_LuaECObject);
        LuaInterface.LuaDLL.lua_getfield(l, -1, "OnClick");
        LuaInterface.LuaDLL.lua_pushvalue(l, -2); // args->self
        wLua.L.Call(1);
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }

    /// <summary>
    /// Releases the registry reference only while a Lua state exists, but marks the field empty
    /// either way, so a second call does nothing.
    /// </summary>
    private void Unref()
    {
        if (m_LuaECObject != (int)LuaNativeValues.LUA_NOREF)
        {
            if (wLua.L != null)
            {
                LuaInterface.LuaDLL.luaL_unref(wLua.L.L, (int)LuaNativeValues.LUA_REGISTRYINDEX, m_LuaECObject);
            }
            m_LuaECObject = (int)LuaNativeValues.LUA_NOREF;
        }
    }

    /// <summary>
    /// AddBehavior runs before SetData, so ECObj is already set and any earlier behavior of the
    /// same type has been cancelled when the data is filled in.
    /// </summary>
    public void AddMoveBehavior(BehaviorSubType eSubType, Vector3 dest, float speed, OnBehaviorFinsh onBehaviorFinish)
    {
        ECMoveBehavior beh = ECMoveBehavior.Create();
        AddBehavior(beh);
        beh.SetData(eSubType, dest, speed, onBehaviorFinish);
    }
    /// <summary>
    /// Changes the parameters of the current valid HPMove behavior in place; does nothing when
    /// there is none.
    /// </summary>
    public void ChangeHPMoveBehParam(BehaviorSubType eSubType, float freefallDur, FlyUpDown eFlyUpDown, Vector3 dest, float speed, bool isSkillMove, bool bFreefallVertdown)
    {
        var moveBeh = GetBehavior(BehaviorType.HPMove) as ECHPMoveBehavior;
        if (moveBeh != null)
        {
            moveBeh.ChangeParam(eSubType, freefallDur, eFlyUpDown, dest, speed, isSkillMove, bFreefallVertdown);
            return;
        }
    }
    /// <summary>
    /// With bReUse and a valid HPMove behavior present, that same object is reset through
    /// OnRemoved(true) and gets the new data in its existing list position, and its previous
    /// OnFinish is not called. Otherwise a fresh behavior goes through AddBehavior, which cancels
    /// any older one of this type.
    /// </summary>
    public void AddHPMoveBehavior(bool bReUse, BehaviorSubType eSubType, float freefallDur, FlyUpDown eFlyUpDown, Vector3 dest, float speed, bool isSkillMove, OnBehaviorFinsh onBehaviorFinish,
                                  float JumpSpeedV, float JumpUpG, float JumpDownG, float JumpMaxTime, bool bFreefallVertdown)
    {
        ECHPMoveBehavior beh = null;
        if (bReUse)
        {
            beh = GetBehavior(BehaviorType.HPMove) as ECHPMoveBehavior;
            if (beh != null)
            {
                beh.OnRemoved(true);
                beh.SetData(eSubType, freefallDur, eFlyUpDown, dest, speed, onBehaviorFinish, isSkillMove, JumpSpeedV, JumpUpG, JumpDownG, JumpMaxTime, bFreefallVertdown);
                return;
            }
        }
        beh = ECHPMoveBehavior.Create();
        AddBehavior(beh);
        beh.SetData(eSubType, freefallDur, eFlyUpDown, dest, speed, onBehaviorFinish, isSkillMove, JumpSpeedV, JumpUpG, JumpDownG, JumpMaxTime, bFreefallVertdown);
    }
    /// <summary>
    /// Same reuse-or-replace pattern as AddHPMoveBehavior for the HPJoystickMove type, which takes
    /// no destination.
    /// </summary>
    public void AddHPJoystickMoveBehavior(bool bReUse, BehaviorSubType eSubType, float freefallDur, FlyUpDown eFlyUpDown, float speed, bool isSkillMove, OnBehaviorFinsh onBehaviorFinish,
                                          float JumpSpeedV, float JumpUpG, float JumpDownG, float JumpMaxTime)
    {
        ECHPJoystickMoveBehavior beh = null;
        if (bReUse)
        {
            beh = GetBehavior(BehaviorType.HPJoystickMove) as ECHPJoystickMoveBehavior;
            if (beh != null)
            {
                beh.OnRemoved(true);
                beh.SetData(eSubType, freefallDur, eFlyUpDown, speed, onBehaviorFinish, isSkillMove, JumpSpeedV, JumpUpG, JumpDownG, JumpMaxTime);
                return;
            }
        }
        beh = ECHPJoystickMoveBehavior.Create();
        AddBehavior(beh);
        beh.SetData(eSubType, freefallDur, eFlyUpDown, speed, onBehaviorFinish, isSkillMove, JumpSpeedV, JumpUpG, JumpDownG, JumpMaxTime);
    }
    /// <summary>
    /// Same reuse-or-replace pattern for HPArcMove, where o is passed to SetData next to the
    /// destination.
    /// </summary>
    public void AddHPArcMoveBehavior(bool bReUse, BehaviorSubType eSubType, Vector3 dest, Vector3 o, float speed, OnBehaviorFinsh onBehaviorFinish)
    {
        ECHPArcMoveBehavior beh = null;
        if (bReUse)
        {
            beh = GetBehavior(BehaviorType.HPArcMove) as ECHPArcMoveBehavior;
            if (beh != null)
            {
                beh.OnRemoved(true);
                beh.SetData(eSubType, dest, o, speed, onBehaviorFinish);
                return;
            }
        }
        beh = ECHPArcMoveBehavior.Create();
        AddBehavior(beh);
        beh.SetData(eSubType, dest, o, speed, onBehaviorFinish);
    }

    /// <summary>
    /// Affects only a valid HPArcMove behavior and does nothing otherwise.
    /// </summary>
    public void ChangeHPArcMoveSpeed(float speed)
    {
        var moveBeh = GetBehavior(BehaviorType.HPArcMove) as ECHPArcMoveBehavior;
        if (moveBeh != null)
        {
            moveBeh.ChangeSpeed(speed);
        }
    }
    /// <summary>
    /// Same reuse-or-replace pattern for HPAutoMove.
    /// </summary>
    public void AddHPAutoMoveBehavior(bool bReUse, BehaviorSubType eSubType, float freefallDur, FlyUpDown eFlyUpDown, Vector3 dest, float speed, OnBehaviorFinsh onBehaviorFinish,
                                      float JumpSpeedV, float JumpUpG, float JumpDownG, float JumpMaxTime)
    {
        ECHPAutoMoveBehavior beh = null;
        if (bReUse)
        {
            beh = GetBehavior(BehaviorType.HPAutoMove) as ECHPAutoMoveBehavior;
            if (beh != null)
            {
                beh.OnRemoved(true);
                beh.SetData(eSubType, freefallDur, eFlyUpDown, dest, speed, onBehaviorFinish, JumpSpeedV, JumpUpG, JumpDownG, JumpMaxTime);
                return;
            }
        }
        beh = ECHPAutoMoveBehavior.Create();
        AddBehavior(beh);
        beh.SetData(eSubType, freefallDur, eFlyUpDown, dest, speed, onBehaviorFinish, JumpSpeedV, JumpUpG, JumpDownG, JumpMaxTime);
    }

    /// <summary>
    /// Each call replaces any Turn behavior already in the list and cancels it if it is still
    /// valid.
    /// </summary>
    public void AddTurnBehavior(Vector3 destdir, float speed, OnBehaviorFinsh onBehaviorFinish)
    {
        ECTurnBehavior beh = ECTurnBehavior.Create();
        AddBehavior(beh);
        beh.SetData(destdir, speed, onBehaviorFinish);
    }

    /// <summary>
    /// FindChargeBehavior and RemoveChargeBehavior match Jump behaviors against the skill id stored
    /// here.
    /// </summary>
    public void AddJumpBehavior(int idSkill, Vector3 dest, bool bDestYNeedFix, float height, float last_time, float up_ratio, OnBehaviorFinsh onBehaviorFinish)
    {
        ECJumpBehavior beh = ECJumpBehavior.Create();
        AddBehavior(beh);
        beh.SetData(idSkill, dest, bDestYNeedFix, height, last_time, up_ratio, onBehaviorFinish);
    }

    /// <summary>
    /// The trailing height arguments default to zero and are passed to SetData unchanged.
    /// </summary>
    public void AddChargeBehavior(bool bHostPlayer, int idSkill, BehaviorSubType eSubType, Vector3 dest, float last_time, OnBehaviorFinsh onBehaviorFinish, float fExt = 0f,
                                  float fAboveH1 = 0f, float fAboveH2 = 0f, float fAboveHFinal = 0f)
    {
        ECChargeBehavior beh = ECChargeBehavior.Create();
        AddBehavior(beh);
        beh.SetData(bHostPlayer,idSkill,eSubType,dest,last_time,onBehaviorFinish, fExt, fAboveH1, fAboveH2, fAboveHFinal);
    }

    /// <summary>
    /// Searches valid Charge and Jump behaviors together. An idSkill of -1 matches any whose Skill
    /// is non-zero; any other value needs an exact match, so 0 finds a behavior with Skill 0 while
    /// -1 does not.
    /// </summary>
    public bool FindChargeBehavior(int idSkill)
    {
        var node = m_BehaviorList.First;
        while (node != null)
        {
            var beh = node.Value;
            if (beh.Type == BehaviorType.Charge && beh.IsValid)
            {
                var charge = beh as ECChargeBehavior;
                if ((idSkill == -1 && charge.Skill != 0) || idSkill == charge.Skill)
                {
                    return true;
                }
            }
            else if (beh.Type == BehaviorType.Jump && beh.IsValid)
            {
                var jump = beh as ECJumpBehavior;
                if ((idSkill == -1 && jump.Skill != 0) || idSkill == jump.Skill)
                {
                    return true;
                }
            }
            node = node.Next;
        }

        return false;
    }

    /// <summary>
    /// Matches the same way as FindChargeBehavior. Each match is snapped to its destination when
    /// bDragToDest is set, then marked invalid, told OnRemoved(false) and given a Cancel finish.
    /// With idSkill -1 every match is cancelled, otherwise the walk stops after the first. Matched
    /// nodes stay in the list until the purge pass in Update.
    /// </summary>
    public void RemoveChargeBehavior(int idSkill, bool bDragToDest)
    {
        var node = m_BehaviorList.First;
        while (node != null)
        {
            var beh = node.Value;

            bool find = false;
            if (beh.Type == BehaviorType.Charge && beh.IsValid)
            {
                var charge = beh as ECChargeBehavior;
                if ((idSkill == -1 && charge.Skill != 0) || idSkill == charge.Skill)
                {
                    find = true;
                }
            }
            else if (beh.Type == BehaviorType.Jump && beh.IsValid)
            {
                var jump = beh as ECJumpBehavior;
                if ((idSkill == -1 && jump.Skill != 0) || idSkill == jump.Skill)
                {
                    find = true;
                }
            }

            if (find)
            {
                if (bDragToDest)
                {
                    beh.DragToDestPos();
                }
                // Set invalid first, so later lookups and ticks skip this behavior even if
                // OnFinish calls back into this component.
                beh.IsValid = false;
                beh.OnRemoved(false);
                if (beh.OnFinish != null)
                { beh.OnFinish(BehaviorFinishState.Cancel); }
                if (idSkill != -1)
                {
                    return;
                }
            }
            node = node.Next;
        }
    }

    /// <summary>
    /// Returns 0 when a valid Jump behavior took the new target and 1 when there is none.
    /// </summary>
    public int ChangeJumpTargetPos(Vector3 dest)
    {
        var jump = GetBehavior(BehaviorType.Jump) as ECJumpBehavior;
        if (jump != null)
        {
            jump.ChangeTargetPos(dest);
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Returns 0 when a valid Charge behavior took the new target and 1 when there is none.
    /// </summary>
    public int ChangeChargeTargetPos(Vector3 dest)
    {
        var charge = GetBehavior(BehaviorType.Charge) as ECChargeBehavior;
        if (charge != null)
        {
            charge.ChangeTargetPos(dest);
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Keeps at most one node per BehaviorType. If a node of the same type exists, it receives the
    /// new behavior in place. Its old occupant is cancelled with OnRemoved(true) and a Cancel
    /// finish if it is still valid, and is returned to ECBehaviorCache even if already invalid.
    /// Only a type not yet present is appended at the end.
    /// </summary>
    public void AddBehavior(ECBehavior beh)
    {
        beh.ECObj = this;   // 让beh可以找到关联的物体，包括其属性控制
        var node = m_BehaviorList.First;
        while (node != null)
        {
            var b = node.Value;
            if (b.Type == beh.Type)
            {
                if (b.IsValid)
                {
                    b.OnRemoved(true);
                    if (b.OnFinish != null)
                    { b.OnFinish(BehaviorFinishState.Cancel); }
                }
                // Swapping the value keeps the node's position, so the old behavior leaves the
                // list here and the purge pass in Update never caches it a second time.
                node.Value = beh;
                ECBehaviorCache.Instance.CacheBehavior(b);
                return;
            }
            node = node.Next;
        }
        m_BehaviorList.AddLast(beh);
    }
    /// <summary>
    /// Cancels only the first valid behavior of the type and leaves its node for Update to remove
    /// and cache.
    /// </summary>
    public void RemoveBehavior(BehaviorType type)
    {
        var node = m_BehaviorList.First;
        while (node != null)
        {
            var b = node.Value;
            if (b.Type == type && b.IsValid)
            {
                b.IsValid = false;
                b.OnRemoved(false);
                if (b.OnFinish != null)
                { b.OnFinish(BehaviorFinishState.Cancel); }
                return;
            }
            node = node.Next;
        }
    }
    /// <summary>
    /// Valid behaviors get OnRemoved(false) and a Clear finish, then go to the cache. Without a Lua
    /// state this loop is skipped and the list is only emptied, so no callbacks run. Entries that
    /// are already invalid are dropped without being cached.
    /// </summary>
    public void ClearAllBehavior()
    {
        var node = m_BehaviorList.First;
        if (wLua.L != null)
        {
            while (node != null)
            {
                var b = node.Value;
                if (b.IsValid)
                {
                    b.OnRemoved(false);
                    if (b.OnFinish != null)
                    { b.OnFinish(BehaviorFinishState.Clear); }
                    ECBehaviorCache.Instance.CacheBehavior(b);
                }
                node = node.Next;
            }
        }
        m_BehaviorList.Clear();
    }

    /// <summary>
    /// Returns the first valid behavior of the type, or null; invalid nodes still waiting for the
    /// purge are ignored.
    /// </summary>
    public ECBehavior GetBehavior(BehaviorType type)
    {
        var node = m_BehaviorList.First;
        while (node != null)
        {
            var b = node.Value;
            if (b.Type == type && b.IsValid)
            {
                return b;
            }
            node = node.Next;
        }
        return null;
    }

    // 设置Hud
    public void SetHudTextString(string content, UInt32 color, float delay)
    {
        // The packed color is read as 0xRRGGBBAA, with red in the high byte and alpha in the low
        // byte. For example, 0xFF000080 gives red 1, green 0, blue 0 and alpha 128/255, about 0.5.
        if (!EnableHudText)
        {
            return;
        }
        Color c = new Color();
        UInt32 b = color & 0xff;
        c.a = (float)b / 255;
        b = (color >> 8) & 0xff;
        c.b = (float)b / 255;
        b = (color >> 16) & 0xff;
        c.g = (float)b / 255;
        b = (color >> 24) & 0xff;
        c.r = (float)b / 255;
        // The text component is added on first use and reused after that.
        if (m_ptc == null)
        {
            m_ptc = gameObject.AddComponent<ECPateTextComponent>();
        }
        m_ptc.SetHudTextString(content, c, delay);
    }

    /// <summary>
    /// Same gate and lazily added text component as the overload above; this one forwards font,
    /// lifetime, motion and overlap settings.
    /// </summary>
    public void SetHudTextString(string text, string fontName, int fontSize, float lifeTime, Vector3 velocity, float fGravity, bool canOverlapped)
    {
        if (!EnableHudText)
        {
            return;
        }
        if (m_ptc == null)
        {
            m_ptc = gameObject.AddComponent<ECPateTextComponent>();
        }
        m_ptc.SetHudTextString2(text, fontName, fontSize, lifeTime, velocity, fGravity, canOverlapped);
    }

    /// <summary>
    /// Creates the timer list on first use and registers it with this GameObject for the debug dump
    /// in ECTimerList, then returns the new timer id. cb and cbparam are Lua registry references,
    /// which the list releases when the timer is removed.
    /// </summary>
    public int AddTimer(float ttl, bool bOnce, int cb, int cbparam)
    {
        if (m_TimerList == null)
        {
            m_TimerList = new ECTimerList();
            ECTimerList.RegisterTimerList(m_TimerList, gameObject);
        }
        return m_TimerList.AddTimer(ttl, bOnce, cb, cbparam);
    }
    /// <summary>
    /// Returns 0 before any timer has been added, the same value ECTimerList returns for an unknown
    /// id.
    /// </summary>
    public int DelayTimer(int id, float ttl, float maxDurationToRemove = -1)
    {
        if (m_TimerList == null)
        {
            return 0;  // 0 == false
        }
        return m_TimerList.DelayTimer(id, ttl, maxDurationToRemove);
    }
    /// <summary>
    /// Does nothing until the first AddTimer has created the list.
    /// </summary>
    public void RemoveTimer(int id)
    {
        if (m_TimerList != null)
        {
            m_TimerList.RemoveTimer(id);
        }
    }
    /// <summary>
    /// Also does nothing without a list; a negative ttl_new keeps the timer's current period.
    /// </summary>
    public void ResetTimer(int id, float ttl_new = -1)
    {
        if (m_TimerList != null)
        {
            m_TimerList.ResetTimer(id, ttl_new);
        }
    }
    /// <summary>
    /// Returns an empty string when there is no list or no timer with that id.
    /// </summary>
    public string PrintTimer(int id)
    {
        if (m_TimerList != null)
        {
            return m_TimerList.PrintTimer(id);
        }
        return string.Empty;
    }


    //-----------------------------------------------------------------------------------
    // 场景区域相关
    public void AddRegion(int id, float l, float t, float r, float b)
    {
        // Each region is stored under an id as left, top, right and bottom; the list is created on
        // first use.
        if (m_Regions == null)
        {
            m_Regions = new RegionList();
        }
        m_Regions.AddRegion(id, l, t, r, b);
    }
    /// <summary>
    /// Dropping the list turns off region tracking in Update until AddRegion is called again.
    /// </summary>
    public void ClearRegions()
    {
        m_Regions = null;
    }
    //-----------------------------------------------------------------------------------

    void Update()
    {
        // Runs transform sync, timers, regions, behaviors and the distance check in that order. An
        // exception in any step is logged and skips the remaining steps for this frame only.
        try
        {
            // 同步Transform（美术的需求，实体用子物体表现，会有相对位置偏移）
            if (m_Trans && m_Trans != gameObject.transform)
            {
                gameObject.transform.position = m_Trans.position;
            }

            if (m_TimerList != null)
            {
                m_TimerList.Tick();
            }

            // 区域列表
            if (m_Regions != null)
            {
                // Regions are checked on the ground plane, with world x and z forming the 2D
                // point.
                Vector3 pos = m_Trans.position;
                this.pos2.x = pos.x;
                this.pos2.y = pos.z;
                // When Tick reports a region change, the Lua table's OnChangeRegion is called with
                // self and the new CurRegion id.
                if (m_Regions.Tick(this.pos2))
                {
                    int idRegion = m_Regions.CurRegion;
                    IntPtr l = wLua.L.L;
                    LuaInterface.LuaDLL.lua_rawgeti(l, (int)LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_LuaECObject);
                    LuaInterface.LuaDLL.lua_getfield(l, -1, "OnChangeRegion");
                    LuaInterface.LuaDLL.lua_pushvalue(l, -2); // args->self
                    LuaInterface.LuaDLL.lua_pushinteger(l, idRegion);
                    wLua.L.Call(2);
                    LuaInterface.LuaDLL.lua_pop(l, 1);
                }
            }

            // Behavior 更新
            if (m_BehaviorList.Count > 0)
            {
                // First pass: a valid behavior whose Tick returns true is finished. It is marked
                // invalid, gets OnRemoved(false) and a Success finish, and its node stays in the
                // list for now.
                float delta = EntryPoint.DeltaTime;
                var node = m_BehaviorList.First;
                while (node != null)
                {
                    var b = node.Value;
                    if (b.IsValid && b.Tick(delta))
                    {
                        b.IsValid = false;
                        b.OnRemoved(false);
                        if (b.OnFinish != null)
                        { b.OnFinish(BehaviorFinishState.Success); }
                        node = node.Next;
                    }
                    else
                    {
                        node = node.Next;
                    }
                }
                // Second pass removes every invalid node, whether it finished above or was
                // cancelled elsewhere since the last frame, and returns its behavior to the cache.
                // Next is read before Remove because a removed node's Next is null.
                node = m_BehaviorList.First;
                while (node != null)
                {
                    var b = node.Value;
                    if (!b.IsValid)
                    {
                        var n = node.Next;
                        m_BehaviorList.Remove(node);
                        ECBehaviorCache.Instance.CacheBehavior(b);
                        node = n;
                    }
                    else
                    {
                        node = node.Next;
                    }
                }
            }
            //--------------------------------------------------------------------------
            // 计算距离
            if (IsHost)
            {
                // The host writes the shared static position every frame. Other objects read
                // whatever it last wrote, which can be from the previous frame depending on update
                // order.
                HostPos = m_Trans.position;
            }
            else if (EntryPoint.CurTime > m_LastUpdateTime + 0.5f)
            {
                // Limited to once every 0.5 seconds of EntryPoint.CurTime for each object.
                m_LastUpdateTime = EntryPoint.CurTime;
                CalcDistToHost();
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    /// <summary>
    /// Stores the horizontal distance to HostPos in the Lua table's m_DistToHost field and ignores
    /// height; for example, dx 3 and dz 4 give 5. Until a host has run, HostPos is the origin.
    /// </summary>
    void CalcDistToHost()
    {
        Vector3 pos = m_Trans.position;
        // 距离检查
        double dx = pos.x - HostPos.x;
        double dz = pos.z - HostPos.z;
        double dm = Math.Sqrt(dx * dx + dz * dz);
        IntPtr l = wLua.L.L;
        LuaInterface.LuaDLL.lua_rawgeti(l, (int)LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_LuaECObject);
        LuaInterface.LuaDLL.lua_pushnumber(l, dm);
        LuaInterface.LuaDLL.lua_setfield(l, -2, "m_DistToHost");
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }

    /// <summary>
    /// Calls the Lua table's OnStartFreefall with self, the ground height and the vertical-down
    /// flag.
    /// </summary>
    public void SetObjStartFreefall(float fGndHei, bool bVertDown)
    {
        IntPtr l = wLua.L.L;
        LuaInterface.LuaDLL.lua_rawgeti(l, (int)LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_LuaECObject);
        LuaInterface.LuaDLL.lua_getfield(l, -1, "OnStartFreefall");
        LuaInterface.LuaDLL.lua_pushvalue(l, -2); // args[1] = self
        LuaInterface.LuaDLL.lua_pushnumber(l, fGndHei);
        LuaInterface.LuaDLL.lua_pushboolean(l, bVertDown);
        wLua.L.Call(3);
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }

    /// <summary>
    /// Calls the Lua table's OnStopFreefall with self, the integer 100 and bMoveEnd.
    /// </summary>
    public void SetObjStopFreefall(bool bMoveEnd)
    {
        IntPtr l = wLua.L.L;
        LuaInterface.LuaDLL.lua_rawgeti(l, (int)LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_LuaECObject);
        LuaInterface.LuaDLL.lua_getfield(l, -1, "OnStopFreefall");
        LuaInterface.LuaDLL.lua_pushvalue(l, -2); // args[1] = self
        LuaInterface.LuaDLL.lua_pushinteger(l, 100);
        LuaInterface.LuaDLL.lua_pushboolean(l, bMoveEnd);
        wLua.L.Call(3);
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }

    // ECHPAutoMoveBehavior calls this with no argument when a blocked line ends the move.
    public void SetObjStopJump(bool bMoveEnd = true)
    {
        // Calls the Lua table's OnStopJump with self, the integer 100 and bMoveEnd.
        bool bGround = false;
        if (!bMoveEnd)
        { bGround = true; }
        IntPtr l = wLua.L.L;
        LuaInterface.LuaDLL.lua_rawgeti(l, (int)LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_LuaECObject);
        LuaInterface.LuaDLL.lua_getfield(l, -1, "OnStopJump");
        LuaInterface.LuaDLL.lua_pushvalue(l, -2); // args[1] = self
        LuaInterface.LuaDLL.lua_pushinteger(l, 100);
        LuaInterface.LuaDLL.lua_pushboolean(l, bMoveEnd);
        wLua.L.Call(3);
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }

    // The per-frame callers pass only the direction, so the animation is not replayed by default.
    public void SetObjAnimFlyUpDown(float fDirY, bool bReplayAnim = false)
    {
        // Calls the Lua table's SetAnimFlyUpDown with self, the vertical direction and the replay
        // flag.
        IntPtr l = wLua.L.L;
        LuaInterface.LuaDLL.lua_rawgeti(l, (int)LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, m_LuaECObject);
        LuaInterface.LuaDLL.lua_getfield(l, -1, "SetAnimFlyUpDown");
        LuaInterface.LuaDLL.lua_pushvalue(l, -2); // args->self
        LuaInterface.LuaDLL.lua_pushnumber(l, fDirY);
        LuaInterface.LuaDLL.lua_pushboolean(l, bReplayAnim);
        wLua.L.Call(3);
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }

    /// <summary>
    /// Sets the shared quit flag so objects destroyed during shutdown leave Lua and the timer lists
    /// alone.
    /// </summary>
    void OnApplicationQuit()
    {
        m_isQuiting = true;
    }

    /// <summary>
    /// Cancels behaviors before releasing the Lua reference. It then releases every timer's
    /// references and removes the list from the debug registry. Failures are logged rather than
    /// thrown.
    /// </summary>
    void OnDestroy()
    {
        if (m_isQuiting)
        { return; }
        try
        {
            ClearAllBehavior();
            Unref();
            if (m_TimerList != null)
            {
                m_TimerList.Clear();
                ECTimerList.UnregisterTimerList(m_TimerList);
                m_TimerList = null;
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    void OnEnable()
    {
        // 有时候objecet在被销毁时物体disable了，等到下次卸载又可以恢复destory时的状态
        // 所以动画可能会停在最后一帧
        // 强制enable时play一下animtion
        Animation ani = gameObject.GetComponentInChildren<Animation>();
        // GetComponentInChildren also checks this GameObject itself and returns only the first
        // Animation it finds; Play starts that component's default clip.
        if (ani)
        {
            ani.Play();
        }
    }
}
