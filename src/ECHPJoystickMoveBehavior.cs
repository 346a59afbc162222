/*
 * Moves the host each tick from joystick input read relative to the main camera, covering walking,
 * a special jump, starting to fly, flying and free fall. SetData stores the parameters and sends
 * an initial push. TickInternal turns the stick into a world direction, turns the host, sizes the
 * step by subtype, then gates it. The gates are a pixel-map check, a sphere cast against the
 * "Building" layer with one slide retry, and a line check. CheckSetPosHeight then places the host.
 * Joystick and camera objects are found by name and cached, and looked up again once Unity reports
 * them destroyed.
 */
using System;
using UnityEngine;
using LANRAREL;

public class ECHPJoystickMoveBehavior : ECHPBehavior {
	/// <summary>
	/// Set only in SetData; the host's displacement from it becomes m_vDir after each move.
	/// </summary>
	private Vector3 m_vLastNotifyPos;
	private bool m_bSync; // 是否停掉后立刻发包同步
	private bool _bLoginCam;
	
	// 可能重登切换了场景丢失了
	private GameObject _joystick;
	private GameObject _camera;
	private UIJoystick joystick
	{
        get
        {
		// Unity's overloaded null test also catches destroyed objects, so a scene change triggers
		// a fresh lookup; null is returned when nothing is found.
		if (null == _joystick)
		{
			_joystick = GameObject.Find("panel_joystick");
		}
		return _joystick ? _joystick.GetComponent<UIJoystick>() : null;
	}
    }
	private Camera camera
	{
        get
        {
		if (null == _camera)
		{
			_camera = GameObject.Find("Main Camera");
		}
		return _camera ? _camera.GetComponent<Camera>() : null;
	}
    }
	
	//************************* 构造 饿汉 **********************************************
	private ECHPJoystickMoveBehavior()
	{
		m_Type = BehaviorType.HPJoystickMove;
	}

	public static ECHPJoystickMoveBehavior Create()
	{
		// An instance from ECBehaviorCache is reused when available; otherwise a new one is built.
		ECHPJoystickMoveBehavior pInst = (ECHPJoystickMoveBehavior)ECBehaviorCache.Instance.GetBehavior(BehaviorType.HPJoystickMove);
		if (null == pInst)
		{
			pInst= new ECHPJoystickMoveBehavior();
		}
		return pInst;
	}
	
	/// <summary>
	/// 初始化行为
	/// </summary>
	public void SetData(BehaviorSubType eSubType, float fJumpOrFreefallDur, FlyUpDown eFlyUpDown, float s, OnBehaviorFinsh onFinish,
		//技能用
		bool isSkillMove = false,
		//跳跃控制
		float JumpSpeedV = 0f, float JumpUpG = 0f, float JumpDownG = 0f, float JumpMaxTime = 0f)
	{
		// Without a transform nothing is stored, not even the subtype.
		if (null == m_Trans)
			return;

		if (m_eSubType != eSubType)
		{
			m_eSubType = eSubType;
		}

		//跳跃控制
		m_fJumpSpeedV = JumpSpeedV;
		m_fJumpUpG = JumpUpG;
		m_fJumpDownG = JumpDownG;
		m_fJumpMaxTime = JumpMaxTime;
		
		m_fJumpOrFreefallDur = fJumpOrFreefallDur;
		m_eFlyUpDown = eFlyUpDown;
		m_onFinish = onFinish;
		m_fSpeed = s;
		// Snapshot for later direction derivation.
		m_vLastNotifyPos = m_Trans.position;
		
		// 方向
		m_vDir = m_Trans.forward;
		
		// 跳跃设置
		CheckSubType();
		
		m_bIsSkillMove = isSkillMove;
		SyncPushMoveToServer(false);
		m_bSync = false;
	}
	
	protected override bool TickInternal(float dt) {
        if (!base.TickInternal(dt)) return false;
		
		#region 角色的操作移动
		
		// No joystick means no movement this tick.
		if (null == joystick)
			return false;

		Vector3 joyValue = joystick.JoyStickValue;
		
		Camera cam = camera;
		Transform camTran = cam.transform;

		// Ground subtypes flatten the camera forward; camera right is always flattened, so the
		// stick maps onto the ground plane.
		Vector3 v = camTran.forward;
		if (m_eSubType != BehaviorSubType.StartFly && 
            m_eSubType != BehaviorSubType.Flying)
        {
            v.y = 0f;
            v.Normalize();
        }
		Vector3 r = camTran.right;
		r.y = 0f;
		r.Normalize();
		
		// 摇杆的方向
		Vector3 joyDir = v*joyValue.y + r*joyValue.x;
		
		// 操作方向
		bool bDirEqual0 = false;
		// While flying up or down, a unit vertical vector is added, so even a released stick still
		// climbs or descends.
		if (m_eFlyUpDown != FlyUpDown.None)
		{
			if (m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying)
			{
				// 计算上下方向
				Vector3 vUDDir = m_eFlyUpDown == FlyUpDown.Up ? Vector3.up : Vector3.down;

				// 方向 = 上下方向 + 平行方向
				joyDir = joyDir + vUDDir;
				joyDir.Normalize();
			}
			else
			{
				// A released stick stops the behavior this tick, except in free fall, which
				// continues along the host's facing.
				if (joyValue.x == 0f && joyValue.y == 0f)
				{
					bDirEqual0 = true;

					// 自由落体不能玩家停下来
					if (m_eSubType != BehaviorSubType.FreeFall)
					{
						return false;
					}
					joyDir = m_Trans.forward;
				}
				else
				{
					joyDir.Normalize();
				}
			}
		}
		else
		{
			if (joyValue.x == 0f && joyValue.y == 0f)
			{
				bDirEqual0 = true;

				// 自由落体不能玩家停下来
				if (m_eSubType != BehaviorSubType.FreeFall)
				{
					return false;
				}
				joyDir = m_Trans.forward;
			}
			else
			{
				joyDir.Normalize();
			}
		}
		
		Vector3 vGotoDir = joyDir;
		// A released stick yields no horizontal heading, so no snap turn happens below.
		Vector3 vGotoDirH = bDirEqual0 ? Vector3.zero : vGotoDir; // 水平方向
		if (vGotoDirH.y != 0f)
		{
			vGotoDirH.y = 0f;
			vGotoDirH.Normalize();
		}
		CheckSetTurnDir(vGotoDir);

		if (m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying)
		{
			SetHostDirAndUp_FlyPush(vGotoDir, dt);
		}
		else
		{
			Vector3 v3TurnForwards = vGotoDirH;
			// Beyond 5° of pending turn the host rotates about world up by turn velocity times the
			// smaller of remaining turn time and dt; otherwise it snaps to the stick heading when
			// held.
			if (m_fTotalTurnAngle > 5f)
			{
				float a = m_fTurnVel * System.Math.Min(m_fTotaltimeTurn, dt);
				m_Trans.Rotate(Vector3.up, a, Space.World);
			}
			else if (!bDirEqual0)
			{
				if (v3TurnForwards.y != 0f)
				{
					v3TurnForwards.y = 0f;
					v3TurnForwards.Normalize();
				}
				m_Trans.forward = v3TurnForwards;
			}
			// A jump travels along the host's current facing, not the raw stick direction.
			if (m_eSubType == BehaviorSubType.SpecJump)
			{
				vGotoDir = m_Trans.forward;
				vGotoDirH = vGotoDir;
				if (vGotoDirH.y != 0f)
				{
					vGotoDirH.y = 0f;
					vGotoDirH.Normalize();
				}
			}
		}
		
		// 水平速度
		float moveDist = dt * m_fSpeed;
		float dist = moveDist;
		float fNewDH = 0f;

		// 跳跃
		bool bJump = m_eSubType == BehaviorSubType.SpecJump;
		bool bIsUp = false;
		if (bJump)
		{
			// Jump height math matches the auto-move behavior: rising uses launch speed and rise
			// gravity, falling starts from rest at the apex.
			float vel = m_fJumpSpeedV + m_fJumpUpG * m_fJumpOrFreefallDur;
			bIsUp = vel > 0f;
			if (bIsUp)
			{
				float t = m_fJumpOrFreefallDur;
				fNewDH = dt * (m_fJumpSpeedV + 0.5f * m_fJumpUpG * (t + t - dt));
			}
			else
			{
				float upTime = m_fJumpUpG < -0.001 ? m_fJumpSpeedV / -m_fJumpUpG : 0f;
				float downTime = m_fJumpOrFreefallDur - upTime;
				if (downTime < 0f) { downTime = 0f; }
				vel = m_fJumpDownG * downTime;
				fNewDH = dt * (0.5f * m_fJumpDownG * (downTime + downTime - dt));
			}
			
			// 算水平速度需要的实际时间
			float vSH = m_fSpeed;
			vGotoDir = vSH * vGotoDirH + vel * Vector3.up;
			vGotoDir.Normalize();
			
			// 算法需要设置最大水平速度
			dist = vGotoDir.y!=0f ? fNewDH / vGotoDir.y : fNewDH;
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
			
			// Unlike walking, the jump step is the capped slanted path length.
			moveDist = dist;
			if (m_fJumpMaxTime > 0f && m_fJumpOrFreefallDur > m_fJumpMaxTime)
			{
				m_ECObj.SetObjStopJump(false);
				return false;
			}
		}
		else if (m_eSubType == BehaviorSubType.StartFly)
		{
			// 俯冲时，无需 Glide，在自动移动过程中只调整 y
			if (vGotoDir.y > 0.70710677f)	// 45度
			{
			}
			else
			{
				// 在 SetHostDirAndUp_FlyPush 之后计算
				float vSH = m_fSpeed;
				float vSV = m_fSpeed;
				vGotoDir = vSH * vGotoDirH + vSV * Vector3.up;
				vGotoDir.Normalize();
			}
		}
		else if (m_eSubType == BehaviorSubType.FreeFall)
		{
			// h
			fNewDH = 0.5f * ECUtility.s_Gravity * dt * (m_fJumpOrFreefallDur + m_fJumpOrFreefallDur - dt);
			
			// 算水平速度需要的实际时间
			float freeFallSpeedV = ECUtility.s_Gravity * m_fJumpOrFreefallDur;
			if (freeFallSpeedV < ECUtility.s_fFreeFallMaxSpeed)
			{
				freeFallSpeedV = ECUtility.s_fFreeFallMaxSpeed;
				fNewDH = freeFallSpeedV * dt;
			}
			float vSH = m_fSpeed;
			vGotoDir = vSH * vGotoDirH + freeFallSpeedV * Vector3.up;
			vGotoDir.Normalize();
			
			dist = vGotoDir.y != 0f ? fNewDH / vGotoDir.y : fNewDH;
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
			
			moveDist = dist;
		}
		#endregion //角色的操作移动

		#region 角色位移
		// Jump and free fall sweep only their own step length; other subtypes look ahead a fixed
		// distance.
		float traceForwardDist = ECUtility.s_fTraceForwardDist;
		if (m_eSubType == BehaviorSubType.SpecJump || m_eSubType == BehaviorSubType.FreeFall)
		{
			traceForwardDist = moveDist;
		}
		Vector3 src_pos = m_Trans.position;
		// The probe origin is raised 0.6 above the feet.
		src_pos.y += 0.6f; //这个值可以换成这两个的高度差的Unit
		// 不能走有障碍且没有移动过的路线
		// 射线检测“是否有阻挡”的时候用大的单位m_Trans.position

		bool bHit = false;
		// Non-default subtypes take the reachability result directly; the default subtype also
		// needs the movable test. bHit is read again in the line-check branch below.
		bool isReachAble = AutoMove.exp_GetPixel_Reachable(src_pos.x, src_pos.z);
		if (m_eSubType != default(BehaviorSubType))
		{
			bHit = isReachAble;
		}
		else
		{
			if (isReachAble)
				bHit = AutoMove.exp_GetPixel_Movable(src_pos.x, src_pos.z);
		}
		
		RaycastHit hitInfo;
		// A sphere of s_fPlayerMoveExt radius is swept along the heading against buildings only.
		bool isHit = Physics.SphereCast(src_pos, ECUtility.s_fPlayerMoveExt, vGotoDir, out hitInfo, traceForwardDist, LayerMask.GetMask("Building"));
		if (isHit)
		{
			if (ECHostComponentInfo.m_fSyncPushMoveTimer > 0.5f || m_bSync)
			{
				m_bSync = false;
				SyncPushMoveToServer(false);
			}
			
			Vector3 newDirVec;
			// The heading is clipped against the hit normal and swept again; a second hit stops
			// any jump and cancels the move.
			ECHPBehavior.ClipMoveDir(out newDirVec, vGotoDir, hitInfo.normal);
			vGotoDir = newDirVec;
			
			isHit = Physics.SphereCast(src_pos, ECUtility.s_fPlayerMoveExt, vGotoDir, out hitInfo, traceForwardDist, LayerMask.GetMask("Building"));
			if (isHit)
			{
				if (bJump)
				{
					m_ECObj.SetObjStopJump(false);
				}
				return false;
			}
		}
		// 用摇杆算的新位置
		Vector3 vDest = m_Trans.position;
		// Built after clipping, so the step follows the slide direction.
		vDest = m_Trans.position + moveDist * vGotoDir;
		// 不能走有障碍且没有移动过的路线
		// 射线检测“是否有阻挡”的时候用大的单位m_Trans.position
		bool bHit0 = false;
		bool bHitObj;
		bool bHitPixelMove = false;
		
		// Pixel  碰撞
		Vector3 hit_pos = vDest;
		bHitObj = ECUtility.CheckLinePointAvailable(true, m_Trans.position, vDest, ref hit_pos);
		
		// Non-default subtypes use the line check directly. For the default subtype, bHit0 becomes
		// false in two cases: the first check fails, or the second check fails while bHit is true.
		if (m_eSubType != default(BehaviorSubType))
		{
			bHit0 = bHitObj;
		}
		else
		{
			if (!bHitObj)
            {
                bHit0 = false;
            } else
			{
				bHitPixelMove = ECUtility.CheckLinePointAvailable(false, m_Trans.position, vDest, ref hit_pos);
				if (!bHitPixelMove && !bHit)
				{
					bHit0 = true;
				}
				else
				{
					bHit0 = bHitPixelMove;
				}
			}
		}
		if (!bHit0)
		{
			if (ECHostComponentInfo.m_fSyncPushMoveTimer > 0.5f || m_bSync)
			{
				m_bSync = false;
				SyncPushMoveToServer(false);
			}
			
			// 不能走坠落悬崖
			if (m_eSubType == BehaviorSubType.FreeFall)
			{
				// In free fall a blocked horizontal move becomes a purely vertical drop of the
				// step's height change.
				dist = -fNewDH;
				vGotoDir = Vector3.down;
				moveDist = -fNewDH;
				vDest = m_Trans.position + moveDist * vGotoDir;
			}
			else
			{
				if (bJump)
				{
					m_ECObj.SetObjStopJump(false);
				}
				return false;
			}
		}

		float _yFinal;

		bool bFinished = false;
		bool bHitGround = false;

		bool bSendMsg = false;
		bool bNewFreeFall = false;

		// Walking passes 1 as the distance when the stick is held and 0 when released, so
		// CheckSetPosHeight can report arrival on release.
		vDest.y = CheckSetPosHeight(true, vDest, out bHitGround/* 是否碰撞 */, !bIsUp/* 跳跃 */
			, out bNewFreeFall/* 坠落 */, out _yFinal, out bSendMsg,/* 有上下跳跃 */
			out bFinished/* 是否到达 */, m_Trans.position.y, 0f, !bDirEqual0 ? 1f : 0f, -1f);
		SetPos(vDest, _yFinal);
		
		// 若不同，m_vDir/朝向需要重置，否则转身会出问题
		m_vDir = m_Trans.position - m_vLastNotifyPos;
		if (m_vDir == Vector3.zero)
		{
			m_vDir = m_Trans.forward;
		}
		
		// 到达
		if (bFinished)
		{
			// Arrival sends a stop push (true) only when a push was requested.
			if (bSendMsg)
			{
				m_bSync = false;
				bSendMsg = false;
				SyncPushMoveToServer(bFinished);
			}
			// 自由落体/落地
			if (bJump && !bNewFreeFall)
			{
				m_ECObj.SetObjStopJump(true);
			}
			m_bFinished = true;
			return true;
		}

		// 自由落体
		if (bHitGround)
		{
			// Ground contact reported here starts free fall at the resolved height.
			m_ECObj.SetObjStartFreefall(_yFinal, false);
			return false;
		}
		
		// 悬停
		if (bNewFreeFall)
		{
			return false;//返回出去 免得重置了先前相加过的动作值
		}

		// send msg
		if (bSendMsg || ECHostComponentInfo.m_fSyncPushMoveTimer > 0.5f || m_bSync)
		{
			m_bSync = false;
			SyncPushMoveToServer(false);
		}
		#endregion
		return false;
	}
}
