/*
 * Drives the host toward one fixed destination point at a set speed, with separate step rules for
 * a special jump, starting to fly, flying and free fall. SetData records the parameters and
 * derives the direction, the horizontal travel time and the remaining distance, then pushes one
 * move to the server. Each TickInternal advances by dt * speed and tests the segment with a line
 * check. CheckSetPosHeight then settles the height, and the step is subtracted from m_fDist. If
 * the host has drifted more than 0.1 from the position this behavior last set, the tick calls
 * SetData again to recompute the route from where the host now stands.
 */
using System;
using UnityEngine;
using LANRAREL;

public class ECHPAutoMoveBehavior : ECHPBehavior
{
	private Vector3 m_vDest;
	/// <summary>
	/// Horizontal distance divided by speed, i.e. the seconds needed to cover the ground distance;
	/// it is fed to SetHostDirAndUp_FlyGlide each flying tick.
	/// </summary>
	private float m_fTotalTimeH;
	/// <summary>
	/// Remaining distance; -1 marks a destination closer than 0.2, so any non-negative step meets
	/// the finish test on the next tick.
	/// </summary>
	private float m_fDist;
	private bool m_bSync;	// 是否停掉后立刻发包同步
	
	/// <summary>
	/// Position written by the last SetPos (or at SetData); compared each tick to detect outside
	/// displacement.
	/// </summary>
	private Vector3 m_vLastPos;

	//************************* 构造 饿汉 **********************************************
	private ECHPAutoMoveBehavior()
	{
		m_Type       = BehaviorType.HPAutoMove;
		m_fTimePlayed= 0.0f;
	}

	public static ECHPAutoMoveBehavior Create()
	{
		// A fresh instance is allocated on every call.
		return new ECHPAutoMoveBehavior();
	}

	/// <summary>
	/// 初始化行为
	/// </summary>
	public void SetData(BehaviorSubType eSubType, float fJumpOrFreefallDur, FlyUpDown eFlyUpDown, Vector3 vDest, float s, OnBehaviorFinsh onFinish,
		//跳跃控制
		float JumpSpeedV, float JumpUpG, float JumpDownG, float JumpMaxTime)
	{
		if (m_eSubType != eSubType)
		{
			m_eSubType	= eSubType;
		}

		//跳跃控制
		m_fJumpSpeedV = JumpSpeedV;
		m_fJumpUpG = JumpUpG;
		m_fJumpDownG = JumpDownG;
		m_fJumpMaxTime = JumpMaxTime;
		
		m_fJumpOrFreefallDur = fJumpOrFreefallDur;
		m_eFlyUpDown = eFlyUpDown;
		m_onFinish = onFinish;
		m_vDest		= vDest;
		m_fSpeed	= s;
		
		// 跳跃设置
		CheckSubType();
		
		// 方向
		Vector3 v = m_Trans.forward;
		// When already at the destination, the facing is used so the direction does not collapse
		// to zero.
		if (vDest != m_Trans.position)
		{
			v = vDest - m_Trans.position;
		}
		Vector3 vGotoDirH = v;

		// 计算水平距离需要的时间
		if (vGotoDirH.y != 0f)
		{
			vGotoDirH.y = 0f;
			// Magnitude is taken before normalizing, so it is the ground distance, not the unit
			// length.
			m_fTotalTimeH = vGotoDirH.magnitude;
			vGotoDirH.Normalize();
		}
		else
		{
			m_fTotalTimeH = vGotoDirH.magnitude;
		}
		// Example: ground distance 10 at speed 5 gives 2 s; any speed at or below 0.1 falls back
		// to 1 s to avoid a huge or infinite time.
		m_fTotalTimeH = m_fSpeed > 0.1 ? m_fTotalTimeH / m_fSpeed : 1f;
		
		// 转向
		CheckSetTurnDir(vGotoDirH);

		// 计算距离
		if (m_eSubType != BehaviorSubType.StartFly && 
            m_eSubType != BehaviorSubType.Flying)
        {
            // Ground subtypes drop the vertical part, so m_vDir and m_fDist are horizontal; flying
            // keeps the full 3D offset.
            v.y = 0f;
        }
		m_vDir = Vector3.Normalize(v);
		// 防止开始移动时因误差导致计算出极近的距离, 移动目标点太近时，统一从判断过上一帧后的位置判断
		if ((vDest - m_Trans.position).magnitude < 0.2)
		{
			m_fDist = -1f;
		}
		else
    	{
		m_fDist = v.magnitude;
		}

        m_vLastPos = m_Trans.position;
		
		// An initial push (not a stop) announces the new move before any tick runs.
		SyncPushMoveToServer(false);
		m_bSync = false;
	}

    protected override bool TickInternal(float dt)
	{
        // The base tick can veto this frame; no movement happens then.
        if (!base.TickInternal(dt)) return false;

        Vector3 pos = m_Trans.position;
		float yWithFaild = pos.y;
		
		// Heading is the unit vector toward the destination plus a unit up or down vector. A
		// target straight ahead at equal height gives (1,0,0)+(0,1,0), normalized to a 45° climb.
		if (m_eFlyUpDown != FlyUpDown.None && (m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying))
		{
            // 计算上下方向
            Vector3 vUDDir = m_eFlyUpDown == FlyUpDown.Up ? Vector3.up : Vector3.down;

            // 水平的单位方向向量
            Vector3 vHorDir = Vector3.zero;
            if (m_vDest != pos)
            {
                vHorDir = m_vDest - pos;
                vHorDir.Normalize();
            }
            
            // 方向 = 上下方向 + 平行方向
            Vector3 vDir = vHorDir + vUDDir;
            vDir.Normalize();
            m_vDir = vDir;
            
            // 动画
            m_ECObj.SetObjAnimFlyUpDown(m_vDir.y);
        }
        else
        {
            // Plain flying points straight at the destination, height included, and the y
            // component drives the up/down flight animation.
            if (m_eSubType == BehaviorSubType.Flying)
            {
                // 仅适用于自动巡路，朝向为朝向目的地
                if (m_vDest != pos)
                {
                    Vector3 vDir = m_vDest - pos;
                    vDir.Normalize();
                    m_vDir = vDir;

                    m_ECObj.SetObjAnimFlyUpDown(m_vDir.y);
                }
            }
        }

		// Nominal step length, e.g. dt 0.02 at speed 5 gives 0.1.
		float moveDist = dt * m_fSpeed;
		float dist = moveDist;
		Vector3 v3NewDir = m_vDir;
        float fNewDH = 0f;
        bool bFinished = false;
		// 跳跃
		bool bJump = m_eSubType == BehaviorSubType.SpecJump;
		bool bIsUp = false;
		if (bJump)
		{
			// Current vertical velocity is the launch speed plus rise gravity times elapsed time;
			// a positive value means still rising.
			float vel = m_fJumpSpeedV + m_fJumpUpG * m_fJumpOrFreefallDur;
			bIsUp = vel > 0f;
			if (bIsUp)
			{
				float t = m_fJumpOrFreefallDur;
				// Height gained over the last dt is v0·dt + ½g·(t² − (t−dt)²). Example: v0 10, g
				// −20, t 0.1, dt 0.02 gives 0.02 × (10 − 1.8) = 0.164.
				fNewDH = dt * (m_fJumpSpeedV + 0.5f * m_fJumpUpG * (t + t - dt));
			}
			else
			{
				// Apex time is v0 / −g (10 / 20 = 0.5 s in the example above); descent is computed
				// from rest at the apex using the fall gravity.
				float upTime = m_fJumpUpG < -0.001 ? m_fJumpSpeedV / -m_fJumpUpG : 0f;
				float downTime = m_fJumpOrFreefallDur - upTime;
				if (downTime < 0f) { downTime = 0f; }
				vel = m_fJumpDownG * downTime;
				fNewDH = dt * (0.5f * m_fJumpDownG * (downTime + downTime - dt));
			}
			
			// 算水平速度需要的实际时间
			float vSH = m_fSpeed;
			// Path direction combines horizontal speed and vertical velocity; dividing the height
			// change by its y component gives the path length.
			v3NewDir = vSH * v3NewDir + vel * Vector3.up;
			v3NewDir.Normalize();
			
			// 算法需要设置最大水平速度
			dist = v3NewDir.y!=0f ? fNewDH / v3NewDir.y : fNewDH;
			// The horizontal part of that path is capped at speed·dt, and dist is rebuilt from the
			// capped horizontal part and the unchanged height change.
			float hOff = Mathf.Sqrt(dist*dist - fNewDH*fNewDH);
			if (dt > 0f)
			{
				float realSH = hOff / dt;
				if (realSH > vSH)
				{
					hOff = vSH*dt;
					dist = Mathf.Sqrt(hOff*hOff + fNewDH*fNewDH);
				}
			}
			
			// Arrival is judged on the horizontal step, not on the slanted path length.
			bFinished = moveDist >= m_fDist;
			// 最大时长
			if (m_fJumpMaxTime > 0f && m_fJumpOrFreefallDur > m_fJumpMaxTime)
			{
				// Exceeding the maximum jump time ends the jump without moving this tick.
				m_ECObj.SetObjStopJump(false);
				return false;
			}
		}
		else if (m_eSubType == BehaviorSubType.StartFly)
		{
			// 俯冲时，无需 Glide，在自动移动过程中只调整 y
			if (v3NewDir.y > 0.70710677f)	// 45度
			{
			}
			else
			{
				// 在 transform.Turn 之前计算
				float vSH = m_fSpeed;
				float vSV = m_fSpeed;
				Vector3 vDirH = m_vDir;
				vDirH.y = 0f;
				vDirH.Normalize();
				// Otherwise the heading becomes horizontal plus an equal upward part, a 45° climb.
				v3NewDir = vSH * vDirH + vSV * Vector3.up;
				v3NewDir.Normalize();
				
				float dot = Mathf.Clamp(Vector3.Dot(v3NewDir, m_vDir), -1f, 1f);
				// The step is scaled by the cosine between old and new headings. Example: a level
				// heading gives about 0.707, so 0.1 becomes about 0.0707.
				moveDist = dist * dot;
			}
			
			bFinished = moveDist >= m_fDist;
		}
		else if (m_eSubType == BehaviorSubType.FreeFall)
		{
			// h
			fNewDH = 0.5f * ECUtility.s_Gravity * dt * (m_fJumpOrFreefallDur + m_fJumpOrFreefallDur - dt);
			
            // 算水平速度需要的实际时间
            float freeFallSpeedV = ECUtility.s_Gravity * m_fJumpOrFreefallDur;
			// The vertical speed is clamped to s_fFreeFallMaxSpeed whenever it compares lower, and
			// the drop then becomes constant speed times dt.
			if (freeFallSpeedV < ECUtility.s_fFreeFallMaxSpeed)
			{
				freeFallSpeedV = ECUtility.s_fFreeFallMaxSpeed;
				fNewDH = freeFallSpeedV * dt;
            }
			float vSH = m_fSpeed;
			v3NewDir = vSH * m_vDir + freeFallSpeedV * Vector3.up;
			v3NewDir.Normalize();
			
			dist = v3NewDir.y != 0f ? fNewDH / v3NewDir.y : fNewDH;
			float hOff = Mathf.Sqrt(dist * dist - fNewDH * fNewDH);
			if (dt > 0f)
			{
				float realSH = hOff / dt;
				if (realSH > vSH)
				{
					hOff = vSH * dt;
					dist = Mathf.Sqrt(hOff * hOff + fNewDH * fNewDH);
				}
			}
		}
		else
		{
			// Walking and plain flying finish when one step covers the remaining distance.
			bFinished = moveDist >= m_fDist;
		}
		
		if (m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying)
		{
			SetHostDirAndUp_FlyGlide(m_fTotalTimeH, v3NewDir, dt);
        }

        bJump = m_eSubType == BehaviorSubType.SpecJump;
		if (bFinished)
		{
			// On arrival the result of OnMoveEnd decides the return value; no final position is
			// set here.
			return OnMoveEnd();
        }
        else
        {
            // Something else moved the host more than 0.1 since the last SetPos, so the route is
            // rebuilt from the current position and this tick does nothing more.
            if ((m_Trans.position - m_vLastPos).magnitude > 0.1)
            {
                SetData(m_eSubType, m_fJumpOrFreefallDur, m_eFlyUpDown, m_vDest, m_fSpeed, m_onFinish, m_fJumpSpeedV, m_fJumpUpG, m_fJumpDownG, m_fJumpMaxTime);
                return false;
            }
        }
		
		Vector3 vDest = m_Trans.position;
		vDest = m_Trans.position + dist * v3NewDir;
		// 不能走有障碍且没有移动过的路线
		// 射线检测“是否有阻挡”的时候用大的单位m_Trans.position
		bool bHit = false;
		Vector3 hit_pos = vDest;
		// In every subtype bHit ends up equal to this check's result.
		bool bHitObj = ECUtility.CheckLinePointAvailable(true, m_Trans.position, vDest, ref hit_pos);
		if (m_eSubType == BehaviorSubType.Flying || m_eSubType == BehaviorSubType.StartFly)
		{
			bHit = bHitObj;
		}
		else
		{
			if (!bHitObj)
				bHit = false;
			else
			{
				bHit = true;
			}
		}
		if (!bHit)
		{
			// A failed check stops any jump, sends a stop push (true) and returns true without
			// moving.
			if (bJump)
				m_ECObj.SetObjStopJump();

			SyncPushMoveToServer(true);
			
			return true;
		}

		bool bHitGround = false;
        bool bSendMsg = false;
        bool bNewFreeFall = false;
		// CheckSetPosHeight settles the final height and reports ground contact, a new free fall,
		// a sync request and arrival.
		vDest.y = CheckSetPosHeight(false, vDest, out bHitGround, !bIsUp/* 跳跃 */, out bNewFreeFall/* 坠落 */, out yWithFaild, out bSendMsg, out bFinished, m_Trans.position.y, moveDist, m_fDist, 2.45f);
		SetPos(vDest, yWithFaild);
		// Recording the written position keeps the drift test above from firing on our own
		// movement.
		m_vLastPos = vDest;
		if (bFinished)
		{
			return true;
		}

        // check free fall
        if (bNewFreeFall)
        {
            // A new free fall leaves m_fDist untouched this tick.
            return false;
        }

		// A push is sent on request, when the shared timer passes 0.5, or when m_bSync is set.
		if (bSendMsg || ECHostComponentInfo.m_fSyncPushMoveTimer > 0.5f || m_bSync)
		{
			m_bSync = false;
			SyncPushMoveToServer(false);
		}
		
		// Example: 3 remaining minus a 0.1 step leaves 2.9.
		m_fDist -= moveDist;
		
		return false;
	}
}
