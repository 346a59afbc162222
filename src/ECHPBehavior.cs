/*
 * Drives the host player's own movement state on a transform. It keeps an optional shadow plane on
 * the ground, clamps heights against the support plane and the flight ceiling, and switches the
 * movement subtype (StartFly to Flying, FreeFall or SpecJump landing). It also reports position to
 * the server as player_move or player_skill_move and turns or rolls the model while flying.
 * TickInternal adds dt to the static ECHostComponentInfo.m_fSyncPushMoveTimer, and
 * SyncPushMoveToServer uses that value as the reported elapsed time and then reduces or clears it.
 * CheckSetTurnDir must run before the fly-turn helpers, because they read the m_fTurnVel and
 * m_fTotaltimeTurn values it writes.
 */
using System;
using System.Linq;
using UnityEngine;
using LANRAREL;
using LuaInterface;


/// <summary>
/// Base for host movement behaviors: the protected virtual TickInternal, OnMoveEnd and
/// SyncPushMoveToServer can be overridden, and the protected helpers share the fields below.
/// </summary>
public class ECHPBehavior : ECBehavior
{
    // 轉換外部資訊
    protected Transform m_Trans;

    /// <summary>
    /// Stays null unless the game shadow type is LightShadows.None; see the ECObj setter.
    /// </summary>
    protected Transform m_ShadowTrans;		// 影子
	protected float m_fSpeed;			// 速度
    /// <summary>
    /// Reset to 0 in OnRemoved; the glide code compares it with m_fTotaltimeTurn to decide whether
    /// a leftover turn is still running.
    /// </summary>
    protected float m_fTimePlayed;	    // 累計時間

    // 跳躍資訊
    protected float m_fJumpSpeedV;          // 垂直初速度
    protected float m_fJumpUpG;             // 向上Gravity
    protected float m_fJumpDownG;           // 向下Gravity
    protected float m_fJumpMaxTime;         // 跳躍最大時間

    // 自由落體與跳躍共用, 因為當起始Y軸上升受阻時, 會有重新計算減速的計算, 故不能用時間換高度值
    protected float m_fJumpOrFreefallDur;   // 已經持續時間

	// 方向資訊
    protected Vector3 m_vDir = Vector3.forward;   // 當前朝向, 移動方向
    /// <summary>
    /// Signed turn rate: CheckSetTurnDir flips its sign so that Rotate around world up with a
    /// positive step turns toward the target.
    /// </summary>
    protected float m_fTurnVel;		    // 轉向速度
    protected float m_fTotalTurnAngle;	// 總轉動角度
    /// <summary>
    /// Equals the unsigned angle divided by the turn rate; it is not counted down by the turn
    /// helpers.
    /// </summary>
    protected float m_fTotaltimeTurn;   // 總轉動時間

    // 飛行滑翔資訊
    private static float pitch_ang_flysword = 15f;                                           // 每直線滑翔的俯仰角
    private static float lean_max_ang = 25f;                                                // 直線滑翔的最大偏轉角
    private static float ang_vel_fly = 0.002f;                                              // 轉彎角速度
    private static float push_pitch_vel_flysword = pitch_ang_flysword * 1.5f;             // 持續推動產生的俯仰角度的角速度, 讓移動起來自然
    /// <summary>
    /// 15 / 180 gives about 0.0833, so the glide roll target is 0.0833 times the turn angle: 90
    /// degrees gives 7.5, and 180 gives 15, before the ±25 clamp.
    /// </summary>
    private static float pitch_co_flysword = pitch_ang_flysword / 180f;                   // 做一個系數, 為了計算每轉一個角度俯仰角的改變量
    /// <summary>
    /// Splits glide progress into two halves: in the first half the roll eases toward the target,
    /// in the second it falls back to zero.
    /// </summary>
    private static float sidle_co = 0.5f;                                                   // 為了讓傾斜角的過渡自然而使用的插值系數
    private static float sidle_co_r = 1f - sidle_co;                                        // sidle_co的反函數值   
    /// <summary>
    /// A value type, so Reset and the field writes act on the m_GlideInfo field in place.
    /// </summary>
    protected struct GLIDEINFO
    {
        public bool m_bGliding;    // 滑翔中
        public float m_fGlideTime; // 計算出來的滑翔總時間
        /// <summary>
        /// Grows by dt on every SetHostDirAndUp_FlyGlide call and is set back to 0 when a new glide
        /// starts.
        /// </summary>
        public float m_fGlideSpan; // 滑翔轉動的時間, 當這個時間值到達計算出來的滑翔總時間時, 滑翔結束

        public float m_fGlideAng; // 開始時第一次計算出來的轉動的角度
        public float m_fGlideVel;  // 開始時計算出來的轉動角速度

        public float m_fGlidePitch; // 當滑翔時, 俯仰角的目標值
        /// <summary>
        /// The roll currently applied to the transform; each frame only its change is rotated in.
        /// </summary>
        public float m_fCurPitch; // 當前已經過渡到的俯仰角

        public float m_fPushPitch; // 按住持續移動推動下, 模型轉向所造成的俯仰角

        public float m_fPushLean;  // 按住持續移動推動下, 模型轉向所造成的傾斜角        

        public void Reset()
        {
            m_bGliding = false;
            m_fGlideTime = 0.0f;
            m_fGlideSpan = 0.0f;
            m_fGlideAng = 0.0f;
            m_fGlideVel = 0.0f;
            m_fGlidePitch = 0.0f;
            m_fCurPitch = 0.0f;
            m_fPushPitch = 0.0f;
            m_fPushLean = 0.0f;
        }
    }
    /// <summary>
    /// Zeroed by the constructor and by OnRemoved when the behavior is not being replaced.
    /// </summary>
    protected GLIDEINFO m_GlideInfo;

    // 异界默契飞服道子时会Skill-switch平滑
    protected bool m_bIsSkillMove = false;

	/// <summary>
	/// Vector3.zero marks "no earlier sample", and SyncPushMoveToServer then skips its speed
	/// correction.
	/// </summary>
	protected Vector3 m_vLastSyncPos = Vector3.zero;
	
 	// 移动被动状态直接完成计时;
	protected bool m_bFinished = false;
   
    public ECHPBehavior()
    {
        m_fSpeed = 0.0f;
        m_fTimePlayed = 0.0f;
        m_GlideInfo.Reset();
    }

    // 当ECObj被赋值时，正确的指向一个或者部分一个的属性
    public override ECObjectComponent ECObj
    {
        set
        {
            // Shadow lookup runs only when the object changed or no shadow plane is cached yet.
            bool bCheckShadow = false;
            if (m_ECObj != value)
            {
                m_ECObj = value;
                m_Trans = m_ECObj ? m_ECObj.gameObject.transform : null;
                bCheckShadow = true;
            }
            else if (m_ShadowTrans == null)
            {
                bCheckShadow = true;
            }

            // 考慮阴影類型是不是自己
            if (ECGameInst.CurShadowType != LightShadows.None)
            {
                m_ShadowTrans = null;
            }
            else if (bCheckShadow)
            {
                Transform trans_now = null;
                // Looks only under the first child of the object for "shadowplane"; with no
                // children the cached plane becomes null.
                if (m_ECObj && m_ECObj.gameObject.transform.childCount > 0)
                {
                    Transform trans_model = m_ECObj.gameObject.transform.GetChild(0);
                    if (trans_model != null)
                    {
                        trans_now = LuaStatic.FindChildDirect_NotClone(trans_model, "shadowplane", false);
                    }
                }
                m_ShadowTrans = trans_now;
            }
        }
    }

    // 传入时间间隔什么的，计算起来
    public override bool Tick(float dt)
    {
        // Returns whatever TickInternal reports, so derived overrides decide the result.
        bool bRet = TickInternal(dt);
        return bRet;
    }

    protected virtual bool TickInternal(float dt)
    {
        // Without a transform no timers advance and the tick reports false.
        if (m_Trans == null)
        {
            return false;
        }

        m_fTimePlayed += dt;
        m_fJumpOrFreefallDur += dt;

        // Static timer shared with SyncPushMoveToServer, which reports it as use_time and then
        // reduces or clears it.
        ECHostComponentInfo.m_fSyncPushMoveTimer += dt;

        return true;
    }

    /// <summary>
    /// Moves the body to pos and keeps the shadow plane 0.01 above fGndHei at the same x and z, so
    /// the shadow stays on the ground while the body flies.
    /// </summary>
    protected void SetPos(Vector3 pos, float fGndHei)
    {
        if (m_Trans != null)
        {
            m_Trans.position = pos;
        }

        if (m_ShadowTrans != null)
        {
            Vector3 pos_shadow = pos;
            pos_shadow.y = fGndHei + 0.01f;
            m_ShadowTrans.position = pos_shadow;
        }
    }

    // 轉出時
    public override void OnRemoved(bool replace)
    {
        // A real removal sends a stop sync unless OnMoveEnd already did, clears the glide state
        // and straightens the model. A replacement only resets the play time.
        if (!replace)
        {
            if (!m_bFinished)
            {
                SyncPushMoveToServer(true);
            }
            m_GlideInfo.Reset();

            // up.y below 0.999999 means glide roll is left on the model. Up is set first, then the
            // flattened forward restores the heading with no pitch or roll.
            if (m_Trans.up.y < 0.999999f)
            {
                Vector3 localdir = m_Trans.forward;
                localdir.y = 0f;
                localdir.Normalize();
                m_Trans.up = Vector3.up;
                m_Trans.forward = localdir;
            }
        }
        // Cleared in both cases, so the next behavior starts its turn timing from zero.
        m_fTimePlayed = 0f;
    }

    // 檢查子类型是否發生變化
    protected void CheckSubType()
    {
        // Promotes StartFly to Flying once the body is at least s_FlyGoundOff above the ground,
        // and ends FreeFall once the body reaches the ground.
        if (m_Trans != null)
        {
            if (m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.FreeFall)
            {
                Vector3 pos = m_Trans.position;
                Vector3 posUp = pos;
                // Probes the ground from a point raised by s_MoveRaiseHei above the body.
                posUp.y += ECUtility.s_MoveRaiseHei;
                float fGndHei = ECUtility.GetSupportPlaneHeight(posUp);

                if (m_eSubType == BehaviorSubType.StartFly && pos.y >= fGndHei + ECUtility.s_FlyGoundOff)
                {// 出現在空中的
                    m_eSubType = BehaviorSubType.Flying;
                }
                else if (m_eSubType == BehaviorSubType.FreeFall && pos.y <= fGndHei)
                {// 掉落中的
                    m_eSubType = BehaviorSubType.None;
                    // Passes false here; OnMoveEnd passes true when it ends a free fall.
                    m_ECObj.SetObjStopFreefall(false);
                }
            }
        }
    }

    // 當移動結束
    protected virtual bool OnMoveEnd()
    {
        // Reports the move as ended even when there is no transform.
        if (m_Trans == null)
        {
            return true;
        }

        Vector3 pos = m_Trans.position;

        float fGndHei = 0.0f;

        // Walking and falling subtypes snap onto the support height, and a FreeFall ends here.
        if (m_eSubType != BehaviorSubType.StartFly && m_eSubType != BehaviorSubType.Flying && m_eSubType != BehaviorSubType.SpecJump)
        {
            pos.y += ECUtility.s_MoveRaiseHei;
            fGndHei = ECUtility.GetSupportPlaneHeight(pos);

            pos.y = fGndHei;

            if (m_eSubType == BehaviorSubType.FreeFall)
            {
                m_eSubType = BehaviorSubType.None;
                m_ECObj.SetObjStopFreefall(true);
            }
        }
        else
        {
            Vector3 posx = pos;
            posx.y += ECUtility.s_MoveRaiseHei;
            fGndHei = ECUtility.GetSupportPlaneHeight(posx);

            // Keeps fliers between ground plus s_FlyGoundOff and MaxFlyHei. With ground 10, an
            // offset of 1 and a ceiling of 100: y 10.5 becomes 11, and y 150 becomes 100. Ground
            // above the ceiling wins over the ceiling.
            if (pos.y < fGndHei + ECUtility.s_FlyGoundOff || fGndHei > ECGameInst.MaxFlyHei)
            {
                pos.y = fGndHei + ECUtility.s_FlyGoundOff;
            }
            else if (pos.y > ECGameInst.MaxFlyHei)
            {
                pos.y = ECGameInst.MaxFlyHei;
            }
        }

        SetPos(pos, fGndHei);

        // Sends the stop before marking the move finished, so OnRemoved does not send it again.
        SyncPushMoveToServer(true);

        // 重利用
        m_bFinished = true;

        return true;
    }

    // 計算對地面层檢測, 返回修正后的高度值
    protected float CheckSetPosHeight(bool bAllowAutoFreefall, Vector3 pos,
                                      out bool bChangeToFreeFall,
                                      bool bCheckJumpStop, out bool bJumpStopped,
                                      out float fGndHei, out bool bNeedSyncServer,
                                      out bool bMoveEnd, float fCurY, float fMove = 0.0f, float fDist = 0.0f,
                                      float fForceRaiseHigh = -1.0f)
    {
        // ECHPArcMoveBehavior passes no fMove/fDist, so both default to 0.
        // Returned height defaults to the input y; branches that leave it unchanged keep the
        // caller's height.
        float fRetHei = pos.y;

        // 最终状态检查
        bChangeToFreeFall = false;
        // Every out flag starts false; each one is set only by the branch that causes it.
        bJumpStopped = false;
        bNeedSyncServer = false;
        bMoveEnd = false;        
        Vector3 vCheckPos = pos;

        float fRaiseHei = ECUtility.s_MoveRaiseHei;
        // A negative fForceRaiseHigh keeps the default s_MoveRaiseHei.
        if (fForceRaiseHigh >= 0.0f)
        {
            fRaiseHei = fForceRaiseHigh;
        }

        if (m_eSubType == BehaviorSubType.None)
        {
            // 以原有高度和快的高度檢測高度值，得到最延遲的把角色抬至正常懸空高度值，讓前后快的底層高度起伏傳導式作用
            vCheckPos.y = Math.Max(fCurY + fRaiseHei, pos.y + fRaiseHei);

            // The probe starts from the higher of the old and new y, each plus the raise. With
            // fCurY 5, pos.y 3 and a raise of 0.5, it samples from 5.5, so stepping off a ledge
            // still finds the upper surface.
            fGndHei = ECUtility.GetSupportPlaneHeight(vCheckPos);

            // A drop deeper than s_MoveFreefallHei starts a free fall and keeps pos.y, so the
            // caller lowers the body itself. Otherwise the result snaps to the ground.
            if (bAllowAutoFreefall && (pos.y - fGndHei > ECUtility.s_MoveFreefallHei))
            {// 角色會掉落的
                m_eSubType = BehaviorSubType.FreeFall;
                bChangeToFreeFall = true;
                fRetHei = pos.y;
            }
            else
            {
                fRetHei = fGndHei;
            }
        }
        else
        {
            // 以原有高度和快的高度檢測高度值，得到最延遲的把角色抬至正常懸空高度值，讓前后快的底層高度起伏傳導式作用
            vCheckPos.y = Math.Max(fCurY + fRaiseHei, pos.y + fRaiseHei);

            fGndHei = ECUtility.GetSupportPlaneHeight(vCheckPos);

            // StartFly below the ground is lifted onto it. Between the ground and ground plus
            // offset it keeps pos.y, and at or above that it becomes Flying with pos.y kept.
            if (m_eSubType == BehaviorSubType.StartFly)
            {
                if (pos.y < fGndHei)
                {// 在地面上起飞
                    fRetHei = fGndHei;
                }
                else if (pos.y >= fGndHei + ECUtility.s_FlyGoundOff)
                {// 飞起来了
                    m_eSubType = BehaviorSubType.Flying;
                }
            }
            else if (m_eSubType == BehaviorSubType.Flying)
            {
                // Same flight band as OnMoveEnd, applied to the returned height only.
                if (pos.y < fGndHei + ECUtility.s_FlyGoundOff || fGndHei > ECGameInst.MaxFlyHei)
                {
                    fRetHei = fGndHei + ECUtility.s_FlyGoundOff;
                }
                else if (pos.y > ECGameInst.MaxFlyHei)
                {
                    fRetHei = ECGameInst.MaxFlyHei;
                }
            }
            else if (m_eSubType == BehaviorSubType.FreeFall ||
                     m_eSubType == BehaviorSubType.SpecJump)
            {
                // Landing is pos.y at or below the ground; above the ceiling the height is capped
                // and the subtype stays.
                if (pos.y <= fGndHei)
                {
                    // 真正着地
                    fRetHei = fGndHei;

                    // SpecJump keeps its subtype on landing and calls SetObjStopJump only when
                    // bCheckJumpStop is set. FreeFall goes back to None.
                    if (m_eSubType == BehaviorSubType.SpecJump)
                    {
                        // With the default fMove and fDist of 0, landing always counts as move
                        // end.
                        bMoveEnd = (fMove >= fDist);
                        bNeedSyncServer = true;

                        if (bCheckJumpStop)
                        {
                            bJumpStopped = true;
                            m_ECObj.SetObjStopJump(bMoveEnd);
                        }
                    }
                    else
                    {
                        bMoveEnd = (fMove >= fDist);
                        bNeedSyncServer = true;

                        // 结束自由落体
                        m_eSubType = BehaviorSubType.None;
                        m_ECObj.SetObjStopFreefall(bMoveEnd);
                    }
                }
                else if (pos.y > ECGameInst.MaxFlyHei)
                {
                    fRetHei = ECGameInst.MaxFlyHei;
                }
            }
        }

        return fRetHei;
    }

    /// <summary>
    /// Keeps indir when it points away from the surface; otherwise it removes the part pointing
    /// into it. indir (1,0,-1) against normal (0,0,1) gives dot -1 and out (1,0,0). The full part
    /// is removed only when normal has unit length.
    /// </summary>
    public static void ClipMoveDir(out Vector3 outdir, Vector3 indir, Vector3 normal)
    {
        float fDot = Vector3.Dot(indir, normal);
        if (fDot > 0)
        {
            outdir = indir;
        }
        else
        {
            outdir = indir - normal * fDot;
        }
    }

    /// <summary>
    /// Reports the current position with stop or walk flags plus the subtype flag. It also
    /// refreshes m_vLastSyncPos and the shared timer.
    /// </summary>
    protected virtual void SyncPushMoveToServer(bool bStop)
    {
        Vector3 vCurPos = m_Trans.position;
        ECGameSession pSession = ECGameSession.Instance();

        GP_MOVE_FLAG eflags = GP_MOVE_FLAG.GP_MOVE_NONE;
        if (bStop)
        {
            eflags |= GP_MOVE_FLAG.GP_MOVE_STOP;
        }
        else
        {
            eflags |= GP_MOVE_FLAG.GP_MOVE_WALK;
        }

        if (m_eSubType == BehaviorSubType.SpecJump)
        {
            eflags |= GP_MOVE_FLAG.GP_MOVE_JUMP;
        }
        else if (m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying)
        {
            eflags |= GP_MOVE_FLAG.GP_MOVE_FLY;
        }
        else if (m_eSubType == BehaviorSubType.FreeFall)
        {
            eflags |= GP_MOVE_FLAG.GP_MOVE_FREEFALL;
        }

        // Only x and z of m_vDir are sent, and the face direction repeats the move direction.
        ushort ushortDir = ECUtility.CompressDirH2(m_vDir.x, m_vDir.z);
        ushort ushortFace = ushortDir;
        ushort ushortFlags = (ushort)eflags;
        float fExactTime = ECHostComponentInfo.m_fSyncPushMoveTimer;
        // Elapsed time in milliseconds, rounded up: 0.0334 s gives 34.
        ushort ushortSecs = (ushort)Mathf.Ceil(1000f * fExactTime);

        // 做一个速度修正; 有时候Clinet端The Thread太过繁忙Sync频率极大会带来动作Stuck
        float speed_change = m_fSpeed;

        // Corrects the sent speed only for non-None subtypes with more than 5 ms elapsed and an
        // earlier sample. A measured speed 1.05 to 5 times m_fSpeed replaces it: moving 0.5 in 0.1
        // s at m_fSpeed 4 gives ratio 1.25, so 5 is sent. With m_fSpeed 0 the ratio is infinite or
        // NaN, the test fails, and 0 is sent.
        if (m_eSubType != BehaviorSubType.None && fExactTime > 0.005f)
        {
            if (m_vLastSyncPos != Vector3.zero)
            {
                Vector3 distance_change = vCurPos - m_vLastSyncPos;
                float f_distance = distance_change.magnitude;
                float f_time_speed = f_distance / fExactTime;

                float f_divide = f_time_speed / m_fSpeed;

                if (f_divide > 1.05f && f_divide < 5.0f)
                {
                    speed_change = f_time_speed;
                }
            }
        }

        // Updated for both packet kinds, so the next correction measures from this position.
        m_vLastSyncPos = vCurPos;

        // Skill moves use player_skill_move with face_dir 0; both packets share the flags,
        // direction, use_time, speed and move stamp.
        if (!m_bIsSkillMove)
        {
            player_move cmd = new player_move();
            cmd.pos = vCurPos;
            cmd.flags = ushortFlags;
            cmd.timestamp = ECGameInst.Instance.TimeMgr.GetSeverTimeStampDelta();

            cmd.move_dir = ushortDir;
            cmd.face_dir = ushortFace;
            cmd.use_time = ushortSecs;
            cmd.speed = (ushort)ECUtility.FLOATTOFIX8(speed_change);

            cmd.move_stamp = (byte)ECTimeManager.MoveStampSn;

            pSession.SendGameData(cmd);
        }
        else
        {
            player_skill_move cmd = new player_skill_move();
            cmd.pos = vCurPos;
            cmd.timestamp = ECGameInst.Instance.TimeMgr.GetSeverTimeStampDelta();

            cmd.flags = ushortFlags;
            cmd.move_dir = ushortDir;
            cmd.use_time = ushortSecs;
            cmd.speed = (ushort)ECUtility.FLOATTOFIX8(speed_change);
            cmd.move_stamp = (byte)ECTimeManager.MoveStampSn;
            cmd.face_dir = 0;

            pSession.SendGameData(cmd);
        }

        // A walk update subtracts exactly the milliseconds it reported, so 0.0334 minus 0.034
        // leaves -0.0006 to carry into the next interval. A stop clears the timer.
        if (!bStop)
        {
            ECHostComponentInfo.m_fSyncPushMoveTimer -= ushortSecs * 0.001f;
        }
        else
        {
            ECHostComponentInfo.m_fSyncPushMoveTimer = 0.0f;
        }
    }

    /// <summary>
    /// Measures the turn from the flattened current forward to vDestDirH. The rate depends on the
    /// subtype: flying uses the fly rate, and SpecJump uses the jump rate except for HPAutoMove,
    /// which uses the fly rate.
    /// </summary>
    protected void CheckSetTurnDir(Vector3 vDestDirH)
    {
        // 计算转向需要的时间和角度
        Vector3 localdir = m_Trans.forward;
        if (localdir.y != 0.0f)
        {
            localdir.y = 0.0f;
            localdir = Vector3.Normalize(localdir);
        }

        // 设置角度的纠正速度
        m_fTurnVel = ECUtility.s_fPlayerTurnSpeed;
        if (m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying)
        {
            m_fTurnVel = ECUtility.s_fPlayerTurnSpeed_Fly;
        }
        else if (m_eSubType == BehaviorSubType.SpecJump)
        {
            if (m_Type != BehaviorType.HPAutoMove)
            {
                m_fTurnVel = ECUtility.s_fPlayerTurnSpeed_Jump;
            }
            else
            {
                m_fTurnVel = ECUtility.s_fPlayerTurnSpeed_Fly;
            }
        }

        // The duration is angle divided by rate: 90 degrees at a rate of 360 gives 0.25.
        m_fTotalTurnAngle = Vector3.Angle(localdir, vDestDirH);
        m_fTotaltimeTurn = m_fTotalTurnAngle / m_fTurnVel;
        
        // 修正出转动方向
        if (Vector3.Cross(localdir, vDestDirH).y < 0.0f)
        {
            // A negative cross y means the target lies the other way round world up, so the rate
            // is negated.
            m_fTurnVel = -m_fTurnVel;
        }
    }

    // 設置朝向和上向
    protected void SetHostDirAndUp_FlyPush(Vector3 vMoveDir, float fDeltaTime)
    {
        // 角色抬头
        m_ECObj.SetObjAnimFlyUpDown(vMoveDir.y);

        // 按推动调整提机
        Vector3 localdir = vMoveDir;
        if (localdir.y != 0.0f)
        {
            localdir.y = 0.0f;
            localdir.Normalize();
        }

        Vector3 currentdir = m_Trans.forward;
        if (currentdir.y != 0.0f)
        {
            currentdir.y = 0.0f;
            currentdir.Normalize();
        }

        // 算出changepitch
        float changepitch = 0.0f;

        // Push pitch is cleared on every call and nothing here sets it again.
        m_GlideInfo.m_fPushPitch = 0.0f;

        // 计算出将要转动的角度
        float fMoveAngle = Vector3.Angle(localdir, currentdir);

        // A purely vertical move direction has no horizontal heading, so no turn is applied.
        if (localdir.magnitude > 0.00001f)
        {
            // 计算出本框真正要转动的角度
            changepitch = m_fTurnVel * Math.Min(m_fTotaltimeTurn, fDeltaTime);
            // Each step is the signed rate times the smaller of dt and the whole turn time,
            // clamped to the remaining angle. At rate 360, dt 0.02 and 3 degrees left, 7.2 is cut
            // to 3.
            if (changepitch > fMoveAngle)
            {
                changepitch = fMoveAngle;
            }
            else if (changepitch < -fMoveAngle)
            {
                changepitch = -fMoveAngle;
            }

            // Steps under 0.001 degrees are dropped instead of rotating.
            if (Mathf.Abs(changepitch) < 0.001f)
            {
                changepitch = 0.0f;
            }
            else
            {
                m_Trans.Rotate(Vector3.up, changepitch, Space.World);
            }
        }
    }

    // 設置朝向和上向
    protected void SetHostDirAndUp_FlyGlide(float fMoveTime, Vector3 vMoveDir, float fDeltaTime)
    {
        // 设置方向
        Vector3 localdir = vMoveDir;
        if (localdir.y != 0.0f)
        {
            localdir.y = 0.0f;
            localdir.Normalize();
        }

        Vector3 currentdir = m_Trans.forward;
        if (currentdir.y != 0.0f)
        {
            currentdir.y = 0.0f;
            currentdir.Normalize();
        }

        // 计算出将要转动的角度
        float fMoveAngle = Vector3.Angle(localdir, currentdir);

        // 增加滑翔时间
        m_GlideInfo.m_fGlideSpan += fDeltaTime;

        // This frame's glide rotation, used to end the glide once it would cover the remaining
        // angle.
        float fCurFrameMoveAng = Mathf.Abs(m_GlideInfo.m_fGlideVel * fDeltaTime);
        // Gliding is skipped when there is no horizontal direction or less than 5 degrees is left.
        // A new glide also needs fMoveTime of at least 0.6; a running glide ends when its time
        // runs out or this frame would finish it.
        if (localdir.magnitude < 0.00001f || 
            fMoveAngle < 5.0f ||
            ((!m_GlideInfo.m_bGliding && fMoveTime < 0.6f) ||
            (m_GlideInfo.m_bGliding && (m_GlideInfo.m_fGlideSpan >= m_GlideInfo.m_fGlideTime ||
             fCurFrameMoveAng >= fMoveAngle))))
        {
            // While m_fTimePlayed is within the planned turn time, the plain turn rate keeps
            // turning.
            if (m_fTimePlayed <= m_fTotaltimeTurn && localdir.magnitude > 0.00001f)
            {
                // 滑翔滑到时间了, 但是转向还没有到, 继续转向
                m_Trans.Rotate(Vector3.up, m_fTurnVel * fDeltaTime, Space.World);
                currentdir = m_Trans.forward;
                if (currentdir.y != 0.0f)
                {
                    currentdir.y = 0.0f;
                    currentdir.Normalize();
                }
            }

            // 结束滑翔 
            if (m_GlideInfo.m_bGliding)
            {
                // Ending a glide forgets the stored roll but does not rotate the model back.
                m_GlideInfo.m_bGliding = false;
                m_GlideInfo.m_fCurPitch = 0.0f;
            }

            return;
        }

        // Holds the roll-per-degree coefficient, not a pitch angle.
        float changepitch = pitch_co_flysword;

        if (!m_GlideInfo.m_bGliding)
        {
            m_GlideInfo.m_fGlideSpan = 0.0f;
            // Glide time is 0.002 per degree, capped at fMoveTime: 90 degrees gives 0.18, so the
            // rate is 90 / 0.18 = 500 degrees per second.
            m_GlideInfo.m_fGlideTime = fMoveAngle * ang_vel_fly;

            if (m_GlideInfo.m_fGlideTime > fMoveTime)
            {
                m_GlideInfo.m_fGlideTime = fMoveTime;
            }

            // A positive cross y means a positive Rotate turns toward the target, which pairs with
            // a negative roll: 90 degrees gives a roll of -7.5 and an angle of +90.
            if (Vector3.Cross(currentdir, localdir).y > 0)
            {
                m_GlideInfo.m_fGlidePitch = -changepitch * fMoveAngle;
                m_GlideInfo.m_fGlideAng = fMoveAngle;
            }
            else
            {
                m_GlideInfo.m_fGlidePitch = changepitch * fMoveAngle;
                m_GlideInfo.m_fGlideAng = -fMoveAngle;
            }

            m_GlideInfo.m_fGlideVel = m_GlideInfo.m_fGlideAng / m_GlideInfo.m_fGlideTime;
            m_GlideInfo.m_bGliding = true;
        }

        // Progress runs from 0 at glide start toward 1 as the remaining angle shrinks against the
        // starting angle.
        float sinlean = 1.0f - Mathf.Abs(fMoveAngle / m_GlideInfo.m_fGlideAng);
        ECUtility.a_Clamp(ref sinlean, -1.0f, 1.0f);

        // 计算出本框真正要转动的角度
        float changeangle = m_GlideInfo.m_fGlideVel * fDeltaTime;
        // Clamped to the remaining angle so the last frame does not overshoot.
        if (changeangle > fMoveAngle)
        {
            changeangle = fMoveAngle;
        }
        else if (changeangle < -fMoveAngle)
        {
            changeangle = -fMoveAngle;
        }

        m_Trans.Rotate(Vector3.up, changeangle, Space.World);

        //=== 实现横滚 ===
        Vector3 newdir = m_Trans.forward;
        if (newdir.y != 0.0f)
        {
            newdir.y = 0.0f;
            newdir.Normalize();
        }

        // 实现滑翔横滚
        float curlean = m_GlideInfo.m_fCurPitch;
        // Past half progress, the roll falls linearly from the target to zero: progress 0.75 gives
        // factor 0.5, so -3.75 for a 90 degree turn. Before half, the current roll blends toward
        // the target with weight progress / 0.5.
        if (sinlean > sidle_co)
        {
            sinlean -= sidle_co;
            sinlean = 1.0f - sinlean / sidle_co_r;
            m_GlideInfo.m_fCurPitch = m_GlideInfo.m_fGlidePitch * sinlean;
        }
        else
        {
            sinlean /= sidle_co;
            m_GlideInfo.m_fCurPitch = m_GlideInfo.m_fCurPitch * (1.0f - sinlean) + m_GlideInfo.m_fGlidePitch * sinlean;
        }

        // The roll never exceeds ±25 degrees, whatever the turn size.
        ECUtility.a_Clamp(ref m_GlideInfo.m_fCurPitch, -lean_max_ang, lean_max_ang);

        // Only the change is rotated, about the new horizontal forward, because the transform
        // already carries the earlier roll.
        float changelean = m_GlideInfo.m_fCurPitch - curlean;
        if (changelean < -0.0001f || changelean > 0.0001f)
        {
            m_Trans.Rotate(newdir, changelean, Space.World);
        }
        else
        {
            changelean = 0.0f;
        }
    }
}
