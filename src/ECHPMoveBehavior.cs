/*
 * Moves the host each tick toward a destination, or along its facing, for walking, flying, special
 * jumps and free fall, sweeping a sphere against the Building layer and sliding along walls it
 * hits. SetData runs InnerChangeParam, stores jump values and sends a first sync, while
 * ChangeParam reapplies only the movement values. TickInternal picks this frame's step and
 * direction per subtype, checks the path and navigation, lets CheckSetPosHeight settle the height,
 * moves with SetPos, and returns true once the move is finished.
 */
using UnityEngine;

public class ECHPMoveBehavior : ECHPBehavior
{
	private Vector3 m_vDest;
	private float m_fTotalTimeH;
	private float m_fDist;
	private bool m_bSync;
	private bool m_bHasDestPos;
	private Vector3 m_vAdjustDir;

	private ECHPMoveBehavior()
	{
		m_Type = BehaviorType.HPMove;
	}

	/// <summary>
	/// Takes an HPMove instance from ECBehaviorCache and constructs one only when the cache returns
	/// null.
	/// </summary>
	public static ECHPMoveBehavior Create()
	{
		ECHPMoveBehavior behavior = (ECHPMoveBehavior)ECBehaviorCache.Instance.GetBehavior(BehaviorType.HPMove);
		if (behavior == null)
		{
			behavior = new ECHPMoveBehavior();
		}
		return behavior;
	}

	public void ChangeParam(BehaviorSubType eSubType,
		float fJumpOrFreefallDur,
		FlyUpDown eFlyUpDown,
		Vector3 vDest,
		float speed,
		bool bSkillMove,
		bool bFreefallVertdown)
	{
		InnerChangeParam(eSubType, fJumpOrFreefallDur,
			eFlyUpDown, vDest,
			speed, bSkillMove,
			bFreefallVertdown);
	}

	/// <summary>
	/// Returns false and changes nothing without a transform. A destination of exactly (0,0,0)
	/// means none: the current position is used, m_bHasDestPos is cleared and the move follows the
	/// facing. m_vDir is flattened to the ground except when taking off or flying. m_fDist is the
	/// straight distance left, or 0 when the target is the host's own position.
	/// </summary>
	protected bool InnerChangeParam(BehaviorSubType eSubType,
		float fJumpOrFreefallDur,
		FlyUpDown eFlyUpDown,
		Vector3 vDest,
		float speed,
		bool bSkillMove,
		bool bFreefallVertdown)
	{
		if (m_Trans == null)
			return false;

		m_fJumpOrFreefallDur = fJumpOrFreefallDur;
		m_eFlyUpDown = eFlyUpDown;
		m_fSpeed = speed;
		m_bIsSkillMove = bSkillMove;
		BehaviorSubType eOldSubType = m_eSubType;
		if (eOldSubType != eSubType)
		{
			m_eSubType = eSubType;
		}
		m_vDest = vDest;
		CheckSubType();
		bool bDestIsSelfPos = false;
		Vector3 vOldPos = m_Trans.position;
		if (m_vDest.x == 0 && m_vDest.y == 0 && m_vDest.z == 0)
		{
			m_vDest = vOldPos;
			m_bHasDestPos = false;
			bDestIsSelfPos = true;
		}
		else
		{
			m_bHasDestPos = true;
		}
		Vector3 vOldDir = m_Trans.forward;
		if (m_vDest != vOldPos)
		{
			vOldDir = m_vDest - vOldPos;
		}
		else
		{
			bDestIsSelfPos = true;
			if (m_eSubType == BehaviorSubType.FreeFall && bFreefallVertdown)
			{
				vOldDir = Vector3.zero;
			}
		}
		Vector3 vHoriDir = vOldDir;
		if (vHoriDir.y != 0f)
		{
			vHoriDir.y = 0;
			m_fTotalTimeH = vHoriDir.magnitude;
			vHoriDir.Normalize();
		}
		else
		{
			m_fTotalTimeH = vHoriDir.magnitude;
		}
		// Horizontal travel time: 6 units at speed 3 gives 2. Speeds of 0.1 or less fall back to
		// 1.
		m_fTotalTimeH = m_fSpeed > 0.1 ? (m_fTotalTimeH / m_fSpeed) : 1f;

		CheckSetTurnDir(vHoriDir);

		if (m_eSubType != BehaviorSubType.StartFly
			&& m_eSubType != BehaviorSubType.Flying)
		{
			vOldDir.y = 0;
		}
		m_vDir = Vector3.Normalize(vOldDir);
		m_fDist = bDestIsSelfPos ? 0f : vOldDir.magnitude;
		return true;
	}

	/// <summary>
	/// If InnerChangeParam fails, the callback and jump values are left untouched. Otherwise the
	/// slide direction and the sync and finished flags are reset for a fresh move.
	/// </summary>
	public void SetData(BehaviorSubType eSubType,
		float fJumpOrFreefallDur,
		FlyUpDown eFlyUpDown,
		Vector3 vDest,
		float speed,
		OnBehaviorFinsh onFinish,
		bool bSkillMove = false,
		float JumpSpeedV = 0.0f,
		float JumpUpG = 0.0f,
		float JumpDownG = 0.0f,
		float JumpMaxTime = 0.0f,
		bool bFreefallVertdown = true)
	{
		if (!InnerChangeParam(eSubType, fJumpOrFreefallDur, eFlyUpDown, vDest, speed, bSkillMove, bFreefallVertdown))
			return;

		m_onFinish = onFinish;

		m_fJumpSpeedV = JumpSpeedV;
		m_fJumpUpG = JumpUpG;
		m_fJumpDownG = JumpDownG;
		m_fJumpMaxTime = JumpMaxTime;

		m_vAdjustDir = Vector3.zero;

		SyncPushMoveToServer(false);

		m_bSync = false;
		m_bFinished = false;
	}

	/// <summary>
	/// Rebuilds m_vDir and m_fDist from the position reached after a slide step. It pushes a
	/// non-final sync when the shared timer passes 0.5 or a sync is pending.
	/// </summary>
	void AdjustData()
	{
		bool bDestIsSelfPos = false;
		Vector3 vOldPos = m_Trans.position;
		Vector3 vOldDir = m_Trans.forward;
		if (m_bHasDestPos && m_vDest != vOldPos)
		{
			vOldDir = m_vDest - vOldPos;
		}
		else
		{
			bDestIsSelfPos = true;
		}
		if (m_eSubType != BehaviorSubType.StartFly
			&& m_eSubType != BehaviorSubType.Flying)
		{
			vOldDir.y = 0;
		}
		m_vDir = Vector3.Normalize(vOldDir);
		m_fDist = bDestIsSelfPos ? 0f : vOldDir.magnitude;

		if (ECHostComponentInfo.m_fSyncPushMoveTimer > 0.5f || m_bSync)
		{
			m_bSync = false;
			SyncPushMoveToServer(false);
		}
	}

	/// <summary>
	/// True means the move has ended and false keeps it ticking. A false from the base tick returns
	/// false before any movement.
	/// </summary>
	protected override bool TickInternal(float dt)
	{
		if (!base.TickInternal(dt))
			return false;

		Vector3 v3Pos = m_Trans.position;
		float fOldPosY = v3Pos.y;

		if (m_eFlyUpDown != FlyUpDown.None
			&& (m_eSubType == BehaviorSubType.StartFly
			|| m_eSubType == BehaviorSubType.Flying))
		{
			// Blends the unit direction to the destination with straight up or down. Horizontal
			// (1,0,0) plus up normalizes to about (0.707, 0.707, 0), a 45 degree climb.
			Vector3 vUpDown = ((m_eFlyUpDown == FlyUpDown.Up) ? Vector3.up : Vector3.down);
			Vector3 vDir = Vector3.zero;
			if (m_bHasDestPos && m_vDest != v3Pos)
			{
				vDir = m_vDest - v3Pos;
				vDir.Normalize();
			}
			vDir += vUpDown;
			vDir.Normalize();
			m_vDir = vDir;
			m_ECObj.SetObjAnimFlyUpDown(m_vDir.y, true);
		}

		float fDist = dt * m_fSpeed;
		float fTrueDist = fDist;
		Vector3 vTrueDir = m_vDir;
		float fDh = 0f;
		bool bEnd = false;
		bool bFreefall = (m_eSubType == BehaviorSubType.FreeFall);
		bool bSpecJump = (m_eSubType == BehaviorSubType.SpecJump);
		bool bUpward = false;
		float fJumpVerticalSpeed = 0f;
		if (bSpecJump)
		{
			fJumpVerticalSpeed = m_fJumpSpeedV + m_fJumpUpG * m_fJumpOrFreefallDur;
			bUpward = fJumpVerticalSpeed > 0f;
			if (bUpward)
			{
				float fPrevDur = m_fJumpOrFreefallDur;
				// This is the height change between t - dt and t, with t = m_fJumpOrFreefallDur.
				// With v0 5, gravity -10, t 0.2 and dt 0.1 it gives 0.1 * (5 - 1.5) = 0.35,
				// matching 0.8 - 0.45 from the position formula.
				fDh = dt * (m_fJumpSpeedV + 0.5f * m_fJumpUpG * (fPrevDur + fPrevDur - dt));
			}
			else
			{
				// Past the apex, the fall is timed from the apex moment v0 / -g, clamped to 0, and
				// starts with zero vertical speed under m_fJumpDownG.
				float fUpwardDur = (m_fJumpUpG < -0.001) ? (m_fJumpSpeedV / (-m_fJumpUpG)) : 0f;
				float fHoriPrevDur = m_fJumpOrFreefallDur;
				fHoriPrevDur -= fUpwardDur;
				if (fHoriPrevDur < 0)
					fHoriPrevDur = 0;
				fJumpVerticalSpeed = m_fJumpDownG * fHoriPrevDur;
				fDh = dt * (0.5f * m_fJumpDownG * (fHoriPrevDur + fHoriPrevDur - dt));
			}
			float fJumpHoriSpeed = m_fSpeed;
			Vector3 vHoriDir = m_vDir;
			vTrueDir = fJumpHoriSpeed * vHoriDir + fJumpVerticalSpeed * Vector3.up;
			vTrueDir.Normalize();
			// The path length along the combined direction that yields vertical change fDh. Its
			// horizontal share is capped at m_fSpeed: at speed 4 and dt 0.1, a computed 0.6 is cut
			// to 0.4 and the length is rebuilt from 0.4 and fDh.
			fTrueDist = (vTrueDir.y != 0f) ? (fDh / vTrueDir.y) : fDh;
			float fJumpHoriTrueDist = Mathf.Sqrt(fTrueDist * fTrueDist - fDh * fDh);
			if (dt > 0f)
			{
				float fJumpHoriFrameSpeed = fJumpHoriTrueDist / dt;
				if (fJumpHoriFrameSpeed > fJumpHoriSpeed)
				{
					fJumpHoriTrueDist = fJumpHoriSpeed * dt;
					fTrueDist = Mathf.Sqrt(fJumpHoriTrueDist * fJumpHoriTrueDist + fDh * fDh);
				}
			}
			fDist = fTrueDist;
			// Past the maximum time, a jump without a destination finishes at once. One with a
			// destination finishes only after 1.5 times that time, and until then it passes false
			// to SetObjStopJump and makes no move.
			if ((m_fJumpMaxTime > 0f) && (m_fJumpOrFreefallDur > m_fJumpMaxTime))
			{
				bool bFallSucc = !m_bHasDestPos
					|| m_fJumpOrFreefallDur > (m_fJumpMaxTime * 1.5f);
				if (bFallSucc)
				{
					SyncPushMoveToServer(true);
					m_bFinished = true;
				}
				m_ECObj.SetObjStopJump(bFallSucc);
				return bFallSucc;
			}
		}
		else if (m_eSubType == BehaviorSubType.StartFly)
		{
			// A take-off steeper than 45 degrees (0.7071 is sin 45) keeps its direction. A
			// shallower one becomes a 45 degree climb on the same heading, and the step is
			// shortened by the cosine between the two.
			if (vTrueDir.y > 0.70710677f)
			{
			}
			else
			{
				float fAngleSpeed = m_fSpeed;
				float fVeriSpeed = m_fSpeed;
				Vector3 vHoriDir = m_vDir;
				vHoriDir.y = 0f;
				vHoriDir.Normalize();
				vTrueDir = fAngleSpeed * vHoriDir + fVeriSpeed * Vector3.up;
				vTrueDir.Normalize();
				float fCos = Mathf.Clamp(Vector3.Dot(vTrueDir, m_vDir), -1f, 1f);
				fDist = fDist * fCos;
			}
			bEnd = fDist >= m_fDist;
		}
		else if (bFreefall)
		{
			fDh = 0.5f * ECUtility.s_Gravity * dt * (m_fJumpOrFreefallDur + m_fJumpOrFreefallDur - dt);
			fJumpVerticalSpeed = ECUtility.s_Gravity * m_fJumpOrFreefallDur;

			// The vertical speed is held at s_fFreeFallMaxSpeed when it would drop below it, and
			// the drop becomes that speed times dt.
			if (fJumpVerticalSpeed < ECUtility.s_fFreeFallMaxSpeed)
			{
				fJumpVerticalSpeed = ECUtility.s_fFreeFallMaxSpeed;
				fDh = fJumpVerticalSpeed * dt;
			}

			float fJumpHoriSpeed = m_fSpeed;
			Vector3 vHoriDir = m_vDir;
			vTrueDir = fJumpHoriSpeed * vHoriDir + fJumpVerticalSpeed * Vector3.up;
			vTrueDir.Normalize();
			fTrueDist = (vTrueDir.y != 0f) ? (fDh / vTrueDir.y) : fDh;
			float fJumpHoriTrueDist = Mathf.Sqrt(fTrueDist * fTrueDist - fDh * fDh);
			if (dt > 0f)
			{
				float fJumpHoriFrameSpeed = fJumpHoriTrueDist / dt;
				if (fJumpHoriFrameSpeed > fJumpHoriSpeed)
				{
					fJumpHoriTrueDist = fJumpHoriSpeed * dt;
					fTrueDist = Mathf.Sqrt(fJumpHoriTrueDist * fJumpHoriTrueDist + fDh * fDh);
				}
			}
			fDist = fTrueDist;
		}
		else
		{
			bEnd = fDist >= m_fDist;
		}

		if (m_eSubType == BehaviorSubType.StartFly
			|| m_eSubType == BehaviorSubType.Flying)
		{
			SetHostDirAndUp_FlyGlide(m_fTotalTimeH, vTrueDir, dt);
		}

		if (bEnd)
		{
			return OnMoveEnd();
		}

		Vector3 v3DirEnd;
		// The sweep starts 0.6 above the feet and covers the fixed trace distance, or exactly this
		// frame's path for jumps and free fall.
		float fTraceDist = ECUtility.s_fTraceForwardDist;
		if (m_eSubType == BehaviorSubType.SpecJump || m_eSubType == BehaviorSubType.FreeFall)
		{
			fTraceDist = fTrueDist;
		}
		v3DirEnd = m_Trans.position;
		v3DirEnd.y += 0.6f;
		bool bNearNav = false;
		bool bCanPathFind = AutoMove.exp_GetPixel_Reachable(v3DirEnd.x, v3DirEnd.z);
		if (m_eSubType != BehaviorSubType.Walk)
		{
			bNearNav = bCanPathFind;
		}
		else
		{
			if (bCanPathFind)
			{
				bNearNav = AutoMove.exp_GetPixel_Movable(v3DirEnd.x, v3DirEnd.z);
			}
		}

		int nMask = LayerMask.GetMask("Building");
		Vector3 v3BeginPos = v3DirEnd;
		RaycastHit hitInfo;
		bool bHit = Physics.SphereCast(v3DirEnd, ECUtility.s_fPlayerMoveExt, vTrueDir, out hitInfo, fTraceDist, nMask);
		bool bTmp = false;
		bool bUseNewDest = false;
		bool bFreefallInList = false;
		bool bForceSetPos = false;
		bool bOpenDoor = false;
		float fDeltaAngle =0.0f;

		if (bHit)
		{
			if (bSpecJump)
			{
				Vector3 vNormal = hitInfo.normal;
				if (bUpward)
				{
					v3DirEnd = m_Trans.position;
					v3DirEnd.y += 0.6f;
					// A jump rising into a wall first slides along the surface. If that is
					// blocked, it tries to rise straight up by this frame's vertical speed, and
					// the jump ends only when that is blocked too.
					ECHPBehavior.ClipMoveDir(out m_vAdjustDir, vTrueDir, vNormal);
					bHit = Physics.SphereCast(v3DirEnd, ECUtility.s_fPlayerMoveExt, 
						m_vAdjustDir, out hitInfo, fTraceDist, nMask);
					if (bHit)
					{
						m_vAdjustDir = Vector3.up;

						fTrueDist = fTraceDist = fJumpVerticalSpeed * dt;
						bHit = Physics.SphereCast(v3DirEnd, ECUtility.s_fPlayerMoveExt, 
							m_vAdjustDir, out hitInfo, fTraceDist, nMask);
						if (bHit)
						{
							SyncPushMoveToServer(true);
							m_ECObj.SetObjStopJump(true);
							m_bFinished = true;
							return true;
						}
					}
				}
				else
				{
					ECHPBehavior.ClipMoveDir(out m_vAdjustDir, vTrueDir, vNormal);
					fDeltaAngle = Vector3.Angle(m_Trans.forward, m_vAdjustDir);
					if (fDeltaAngle > 90 || fDeltaAngle < -90)
					{
						SyncPushMoveToServer(true);
						m_ECObj.SetObjStopJump(true);
						m_bFinished = true;
						return true;
					}
					v3DirEnd = m_Trans.position;
					v3DirEnd.y += 0.6f;					
					bHit = Physics.SphereCast(v3DirEnd, ECUtility.s_fPlayerMoveExt, 
						m_vAdjustDir, out hitInfo, fTraceDist, nMask);
					if( bHit)
					{
						SyncPushMoveToServer(true);
						m_ECObj.SetObjStopJump(true);
						m_bFinished = true;
						return true;
					}
				}
				Vector3 adjustDir = m_Trans.position + fTrueDist * m_vAdjustDir;
				bTmp = false;
				v3BeginPos = adjustDir;
				bool bLinePointAvailable = ECUtility.CheckLinePointAvailable(true,
					m_Trans.position, adjustDir, ref v3BeginPos);
				if (m_eSubType != BehaviorSubType.Walk)
				{
					bTmp = bLinePointAvailable;
				}
				else if (bLinePointAvailable)
				{
					bTmp = ECUtility.CheckLinePointAvailable(false,
						m_Trans.position, adjustDir, ref v3BeginPos);
					if (!bTmp && !bNearNav)
					{
						bTmp = true;
					}
				}

				if (!bTmp)
				{
					SyncPushMoveToServer(true);
					m_ECObj.SetObjStopJump(true);
					m_bFinished = true;
					return true;
				}

				adjustDir.y = CheckSetPosHeight(true, adjustDir, 
					out bFreefallInList, !bUpward,
					out bOpenDoor, out fOldPosY,
					out bUseNewDest, out bEnd,
					m_Trans.position.y, fDist, m_fDist, -1f);
				// After a slide, AdjustData replans from the new position, and returning false
				// keeps the jump going even when CheckSetPosHeight reported an end.
				SetPos(adjustDir, fOldPosY);
				AdjustData();
				if (bFreefallInList)
				{
					m_ECObj.SetObjStartFreefall(fOldPosY, false);
				}
				return false;
			}
			else if (bFreefall)
			{
				vTrueDir = Vector3.down;
				bForceSetPos = true;
				// Moving -fDh along down equals moving fDh along up, so a blocked free fall only
				// drops this frame.
				fTraceDist = fTrueDist = -fDh;
			}
			else
			{
				// The slide direction is the part of the move lying in the wall plane, since (n x
				// d) x n = d - (d.n)n, and it is flattened for walking. It is computed once and
				// kept until an unobstructed step or SetData clears it.
				if (m_vAdjustDir == Vector3.zero)
				{
					Vector3 vNormal = hitInfo.normal;
					Vector3 vOneDir = Vector3.Cross(vNormal, vTrueDir);
					m_vAdjustDir = Vector3.Cross(vOneDir, vNormal);
					if (m_eSubType == BehaviorSubType.Walk)
					{
						m_vAdjustDir.y = 0f;
					}
					m_vAdjustDir.Normalize();
				}
				fDeltaAngle = Vector3.Angle(m_Trans.forward, m_vAdjustDir);
				if (fDeltaAngle > 90 || fDeltaAngle < -90)
				{
					SyncPushMoveToServer(true);
					m_bFinished = true;
					return true;
				}
				v3DirEnd = m_Trans.position;
				v3DirEnd.y += 0.6f;
				bHit = Physics.SphereCast(v3DirEnd, ECUtility.s_fPlayerMoveExt, m_vAdjustDir, out hitInfo, fTraceDist, nMask);
				if (bHit)
				{
					SyncPushMoveToServer(true);
					m_bFinished = true;
					return true;
				}
				Vector3 adjustDir = m_Trans.position + fTrueDist * m_vAdjustDir;
				bTmp = false;
				v3BeginPos = adjustDir;
				bool bLinePointAvailable = ECUtility.CheckLinePointAvailable(true,
					m_Trans.position, adjustDir, ref v3BeginPos);
				if (m_eSubType != BehaviorSubType.Walk)
				{
					bTmp = bLinePointAvailable;
				}
				else if (bLinePointAvailable)
				{
					bTmp = ECUtility.CheckLinePointAvailable(false,
						m_Trans.position, adjustDir, ref v3BeginPos);
					if (!bTmp && !bNearNav)
					{
						bTmp = true;
					}
				}
				if (!bTmp)
				{
					SyncPushMoveToServer(true);
					m_bFinished = true;
					return true;
				}
				adjustDir.y = CheckSetPosHeight(true, adjustDir, 
					out bFreefallInList, !bUpward,
					out bOpenDoor, out fOldPosY,
					out bUseNewDest, out bEnd,
					m_Trans.position.y, fDist, m_fDist, -1f);
				SetPos(adjustDir, fOldPosY);
				AdjustData();
				if (bFreefallInList)
				{
					m_ECObj.SetObjStartFreefall(fOldPosY, false);
				}
				return false;
			}
		}

		Vector3 v3Adjust = m_Trans.position + fTrueDist * vTrueDir;
		bTmp = false;
		v3BeginPos = v3Adjust;
		// CheckLinePointAvailable(true) decides for every subtype except Walk. Walking also needs
		// the false check to pass, unless the host is not on a movable navigation cell, in which
		// case the step is allowed.
		bool bLinePointAvailable1 = ECUtility.CheckLinePointAvailable(true,
			m_Trans.position, v3Adjust, ref v3BeginPos);
		if (m_eSubType != BehaviorSubType.Walk)
		{
			bTmp = bLinePointAvailable1;
		}
		else if (bLinePointAvailable1)
		{
			bTmp = ECUtility.CheckLinePointAvailable(false,
				m_Trans.position, v3Adjust, ref v3BeginPos);
			if (!bTmp && !bNearNav)
			{
				bTmp = true;
			}
		}

		if (!bTmp)
		{
			// A free fall whose step is rejected drops straight down instead. Any other move ends
			// here with a final sync.
			if (bFreefall)
			{
				vTrueDir = Vector3.down;
				fTraceDist = fTrueDist = -fDh;
				v3Adjust = m_Trans.position + fTrueDist * vTrueDir;
				bForceSetPos = true;
			}
			else
			{
				if (bSpecJump)
				{
					m_ECObj.SetObjStopJump(true);
				}
				SyncPushMoveToServer(true);
				m_bFinished = true;
				return true;
			}
		}

		// CheckSetPosHeight returns the height and reports free-fall start, door opening, a new
		// destination and the end. It also fills fOldPosY, which SetPos and SetObjStartFreefall
		// then take.
		v3Adjust.y = CheckSetPosHeight(true, v3Adjust, 
			out bFreefallInList, !bUpward,
			out bOpenDoor, out fOldPosY,
			out bUseNewDest, out bEnd,
			m_Trans.position.y, fDist, m_fDist, -1f);
		SetPos(v3Adjust, fOldPosY);
		if (bFreefallInList)
		{
			m_ECObj.SetObjStartFreefall(fOldPosY, false);
			return false;
		}
		if (bForceSetPos && m_eSubType == BehaviorSubType.Walk)
		{
			SyncPushMoveToServer(true);
			bUseNewDest = false;
			bEnd = true;
		}
		if (!m_bHasDestPos && bFreefall && m_eSubType == BehaviorSubType.Walk)
		{
			SyncPushMoveToServer(true);
			bUseNewDest = false;
			bEnd = true;
		}
		// A reported end finishes the move. The final sync is sent only if a new destination was
		// reported, and a jump that opened a door gets no SetObjStopJump.
		if (bEnd)
		{
			if (bUseNewDest)
			{
				m_bSync = false;
				bUseNewDest = false;
				SyncPushMoveToServer(bEnd);
			}
			if (bSpecJump && !bOpenDoor)
			{
				m_ECObj.SetObjStopJump(true);
			}
			m_bFinished = true;
			return true;
		}
		if (bOpenDoor)
		{
			return false;
		}
		if (bUseNewDest || ECHostComponentInfo.m_fSyncPushMoveTimer > 0.5f || m_bSync)
		{
			m_bSync = false;
			SyncPushMoveToServer(false);
		}

		// On an unobstructed step, the remaining distance shrinks by the planned step and the
		// slide direction is dropped, so the next hit recomputes it.
		m_fDist -= fDist;
		m_vAdjustDir = Vector3.zero;

		return false;
	}
};
