/*
 * Static math and movement helpers: angle conversion, rotation matrices, packing directions into
 * bytes or ushorts, 8.8 fixed point, ground-height probes, jump simulation and walkability checks
 * passed to AutoMove. GetDestPosHeightFromCurPos walks a path and samples
 * GetPreciseSupportHeiByPos, which calls GetSupportPlaneHeight from up to three heights.
 * GetDestJumpPos steps a jump in fixed time slices and tests each step with
 * CheckLinePointAvailable and physics casts, shortening the jump when blocked.
 * SupportPlaneRaycastMask is shared static state that height probes read, so it must be set before
 * they can hit anything.
 */
using UnityEngine;

public class ECUtility
{
	#region 常量
	public const float FloatError = 0.001f;
	public const float INVALID_POS = 9000000;
	/// <summary>
	/// With the default mask of 0, Unity casts hit no layer, so GetSupportPlaneHeight returns 0
	/// until this is set.
	/// </summary>
	public static int SupportPlaneRaycastMask;
	#endregion
	

	public static float s_FlyGoundOff = 0f;
	public static float s_MoveRaiseHei = 1.5f;		// 跳跃的平台起始高度
	public static float s_MoveFreefallHei = 1.5f;	// 当前平台最大可跳跃平台的高度
	public static float s_Gravity = -9.8f;
	public static float s_fFreeFallMaxSpeed = -15.0f;
	public static float s_fFreeFallDirRatio = 0.9f;
	public static float s_fTraceForwardDist = 1.2f;	
	public static float s_fPlayerMoveExt = 0.15f;  //玩家移动时，计算碰撞所用的Raidus，所谓的外扩半径
	public static float s_fPlayerTurnSpeed = 1000f;
	public static float s_fPlayerTurnSpeed_Fly = 600f;
	public static float s_fPlayerTurnSpeed_Jump = 180f;

	#region Casting
	public static float RAD2DEG(float fRad)
	{
		// The factor is 180/π; DEG2RAD below uses π/180.
		return 57.29577951f * fRad;
	}

	public static float DEG2RAD(float fDeg)
	{
		return 0.01745329238f * fDeg;
	}

	/// <summary>
	/// 注意：此函数会直接改变fVal的值
	/// <para>把fVal Clamp到 [fMin, fMax] 之间</para>
	/// </summary>
	/// <param name="fVal"></param>
	/// <param name="fMin"></param>
	/// <param name="fMax"></param>
	public static void a_Clamp(ref float fVal, float fMin, float fMax)
	{
		if(fVal < fMin){
			fVal = fMin;
		}else if(fVal > fMax){
			fVal = fMax;
		}
	}
	#endregion
	#region 向量运算
	/// <summary>
	/// Fills a pure rotation about axis v by fRad: the translation is cleared and m33 is 1. The
	/// axis is not normalized here, so v should already be unit length.
	/// </summary>
	public static void a_RotateAxis(ref Matrix4x4 outMat, Vector3 v, float fRad)
	{
		float c = Mathf.Cos(fRad);
		float o = 1.0f - c;
		float s = Mathf.Sin(fRad);
		outMat.m00 = v.x*v.x*o + c;
		outMat.m10 = v.x*v.y*o - v.z*s;
		outMat.m20 = v.x*v.z*o + v.y*s;
		outMat.m01 = v.y*v.x*o + v.z*s;
		outMat.m11 = v.y*v.y*o + c;
		outMat.m21 = v.y*v.z*o - v.x*s;
		outMat.m02 = v.z*v.x*o - v.y*s;
		outMat.m12 = v.z*v.y*o + v.x*s;
		outMat.m22 = v.z*v.z*o + c;
		outMat.m03 = outMat.m13 = outMat.m23 = 0.0f;
		outMat.m30 = outMat.m31 = outMat.m32 = 0.0f;
		outMat.m33 =  1.0f;
	}

	public static void a_RotatePosAroundAxis(ref Vector3 outPos, Vector3 vInPos, Vector3 vAxis, float fRad)
	{
		// The zeroed matrix is fully overwritten by a_RotateAxis.
		Matrix4x4 m = new Matrix4x4();
		a_RotateAxis(ref m, vAxis, fRad);
		outPos = m.MultiplyPoint(vInPos);
	}

    /// <summary>
    /// Angles are in radians; with all three at 0 the diagonal becomes 1 and every other rotation
    /// term becomes 0, giving identity.
    /// </summary>
    public static void a_MatrixRotationYawPitchRoll(ref Matrix4x4 outMat, float yaw, float pitch, float roll)
    {
        float sinYaw = Mathf.Sin(yaw);
        float cosYaw = Mathf.Cos(yaw);
        float sinPitch = Mathf.Sin(pitch);
        float cosPitch = Mathf.Cos(pitch);
        float sinRoll = Mathf.Sin(roll);
        float cosRoll = Mathf.Cos(roll);

        // Fill in the matirx
        outMat.m00 = cosRoll * cosYaw + sinRoll * sinPitch * sinYaw;
        outMat.m01 = sinRoll * cosPitch;
        outMat.m02 = cosRoll * -sinYaw + sinRoll * sinPitch * cosYaw;
        outMat.m03 = 0.0f;

        outMat.m10 = -sinRoll * cosYaw + cosRoll * sinPitch * sinYaw;
        outMat.m11 = cosRoll * cosPitch;
        outMat.m12 = sinRoll * sinYaw + cosRoll * sinPitch * cosYaw;
        outMat.m13 = 0.0f;

        outMat.m20 = cosPitch * sinYaw;
        outMat.m21 = -sinPitch;
        outMat.m22 = cosPitch * cosYaw;
        outMat.m23 = 0.0f;

        outMat.m30 = 0.0f;
        outMat.m31 = 0.0f;
        outMat.m32 = 0.0f;
        outMat.m33 = 1.0f;
    }

	// cx = sinb*cosa; cz = sinb*sina; cy = cosb;

	//压缩方向为极坐标按一定精度折算成两个角度
	public static Vector3 DecompressDir(ushort dir0, ushort dir1)
	{
		//uncompress
		float a = 0.017453292f * dir0 * (360.0f / 65536);
		// The polar angle uses dir1, matching the cx/cz/cy formula above, which uses
		// dir0 for the azimuth and dir1 for the polar angle.
		float b = 0.017453292f * dir1 * (360.0f / 65536);

		Vector3 vDir;
		// Each step is 360/65536 degrees; dir1 = 0 gives (0,1,0) straight up, and dir1 = 16384
		// (90°) with dir0 = 0 gives (1,0,0).
		float sin_b = Mathf.Sin(b);
		vDir.x = sin_b * Mathf.Cos(a);
		vDir.z = sin_b * Mathf.Sin(a);
		vDir.y = Mathf.Cos(b);

		return vDir;
	}

	//朝向的水平方向只压缩一位，0~359度
	public static byte CompressDirH(float x, float z)
	{
		//当x趋近于0时，结果极不精确，按下面的情况精确计算：
		//　A.当z大于0，则为90度，当z小于0，则为270度
		if(Mathf.Abs(x) < 0.00001f)
		{
			// 64 and 192 are 90° and 270° on a 256-step circle. In the general case a negative
			// atan2 result wraps through the int-to-byte cast, e.g. -90° → -64 → 192, which
			// matches the special case.
			return z > 0 ? (byte)64 : (byte)192;
		}

		//atan2可以直接返回两个方向值[-180, 180]
		return (byte)(int)(Mathf.Atan2(z, x) * RAD2DEG(1) * (256/360.0f));
	}

	/// <summary>
	/// 1.40625 is 360/256 degrees per step, so 64 decodes to 90° and gives (0,0,1).
	/// </summary>
	public static Vector3 DecompressDirH(byte byDir)
	{
		//把方向值(0~255)转换成弧度
		float a = byDir * 1.40625f * 0.017453292f;
		return new Vector3(Mathf.Cos(a), 0f, Mathf.Sin(a));
	}

	//朝向的水平方向压缩增精度后，0~65535度
	public static ushort CompressDirH2(float x, float z)
	{
		//当x趋近于0时，结果极不精确，按下面的情况精确计算：
		//　A.当z大于0，则为90度，当z小于0，则为270度		
		if(Mathf.Abs(x) < 0.00001f)
		{
			// 16384 and 49152 are 90° and 270° out of 65536. Negative angles wrap through the
			// short-to-ushort cast, e.g. -90° → -16384 → 49152.
			return z > 0 ? (ushort)16384 : (ushort)49152;
		}
		//atan2可以直接返回两个方向值[-180, 180]
		return (ushort)(short)(Mathf.Atan2(z, x) * RAD2DEG(1) * (65536/360.0f));
	}
	
	/// <summary>
	/// Inverse of CompressDirH2, e.g. 16384 gives about (0,0,1); y is always 0.
	/// </summary>
	public static Vector3 DecompressDirH2(ushort nDir)
	{
		//把方向值(0~65535)转换成弧度
		float a = 0.017453292f * nDir * (360.0f / 65536);

		Vector3 tmpResult;

		tmpResult.x = Mathf.Cos(a);
		tmpResult.z = Mathf.Sin(a);
		tmpResult.y = 0.0f;

		return tmpResult;
	}

	/// <summary>
	/// 8.8 fixed point with +0.5 before truncation, e.g. 1.3 → 333.3 → 333, and FIX8TOFLOAT(333)
	/// gives 1.30078.
	/// </summary>
	public static short FLOATTOFIX8(float x)
	{
		return (short)(x*256 + 0.5f);
	}
	
	public static float FIX8TOFLOAT(short x)
	{
		return (float)(x/256.0f);
	}

	/// <summary>
	/// Horizontal offset that keeps its length; DirH below normalizes it instead.
	/// </summary>
	public static Vector3 DistH(Vector3 vFrom, Vector3 vTo)
	{
		Vector3 ret = vTo - vFrom;
		ret.y = 0f;
		return ret;
	}

	public static Vector3 DirH(Vector3 vFrom, Vector3 vTo)
	{
		// When both points share x and z, the flattened vector is zero and normalized stays zero,
		// which the vDef overload relies on.
		Vector3 ret = vTo - vFrom;
		ret.y = 0f;
		return ret.normalized;
	}
	/// <summary>
	/// 计算从起点到终点的水平向量,如果没有水平方向，就返回vDef
	/// </summary>
	/// <param name="vFrom"></param>
	/// <param name="vTo"></param>
	/// <param name="vDef"></param>
	/// <returns></returns>
	public static Vector3 DirH(Vector3 vFrom, Vector3 vTo, Vector3 vDef)
	{
		Vector3 d = DirH(vFrom, vTo);
		if (d == Vector3.zero)
		{
			return vDef;
		}
		return d;
	}

	#endregion

	public static double GetTime()
	{
		// Environment.TickCount is in milliseconds, so this returns seconds.
		return System.Environment.TickCount / 1000.0;
	}
	
	public static int supportplaneraycastmask
	{
		get
		{
			return SupportPlaneRaycastMask;
		}
		set
		{
			SupportPlaneRaycastMask = value;
		}
	}

	/// <summary>
	/// Probes support height from curPos.y + fAboveH1 and, when higher, from curPos.y + fAboveH2; a
	/// value ≤ 0 means the probe found nothing. Defaults from GetDestPosHeightFromCurPos at y = 10
	/// probe from 11.8 and 13.8.
	/// </summary>
	public static float GetPreciseSupportHeiByPos( Vector3 curPos, float ext, float fAboveH1, float fAboveH2, float fAboveFinal )
	{
		float support_hei = curPos.y;
		Vector3 vpos = curPos;
		vpos.y = curPos.y + fAboveH1;
		float hei1 = GetSupportPlaneHeight(vpos, ext);
		float hei2 = hei1;
		if (fAboveH2 > fAboveH1)
		{
			vpos.y = curPos.y + fAboveH2;
			hei2 = GetSupportPlaneHeight(vpos, ext);
		}
		// When hei2 is not positive, hei1 is not consulted: the result is a fresh probe from
		// fAboveFinal if that offset is the highest, otherwise hei2.
		if (hei2<=0)
		{
			if (fAboveFinal>fAboveH1 && fAboveFinal>fAboveH2)
			{
				vpos.y = curPos.y + fAboveFinal;
				support_hei = GetSupportPlaneHeight(vpos, ext);
			}
			else
			{
				support_hei = hei2;
			}
		}
		else
		{
			// Otherwise hei1 wins when it found ground, and hei2 is the fallback.
			if (hei1<=0)
			{
				support_hei = hei2;
			}
			else
			{
				support_hei = hei1;
			}
		}

		return support_hei;
	}

	// 跳跃两阶段状态
	enum JumpPhase
	{
		JP_UPWARD = 1,		// 开始上升
		JP_DOWNWARD = 2,	// 开始下降
	};

	/// <summary>
	/// Simulates a jump in slices of fSplitTime and returns where it ends. The out values report
	/// the height, rise time and total time actually used after collisions. Bad timing input
	/// returns vStart with the out values equal to the inputs.
	/// </summary>
	public static Vector3 GetDestJumpPos(Vector3 vStart, Vector3 vSpeedH, float total_time, float upward_time, float up_height, float down_height, float fSplitTime, out float retUpHei, out float retUpTime, out float retTotalTime)
	{
		retUpHei = up_height;
		retUpTime = upward_time;
		retTotalTime = total_time;
		if(total_time<=0 || upward_time<0 || upward_time>total_time) {
			return vStart;
		}

		float start_hei = vStart.y;
		//up_height和down_height刚开始确定；经过一系列逻辑检测会有偏差
		float up_hei = up_height + start_hei;
		// The apex is capped at ECGameInst.MaxFlyHei, and the landing height is down_height below
		// that capped apex.
		if(up_hei > ECGameInst.MaxFlyHei) {
			up_hei = ECGameInst.MaxFlyHei;
		}
		float down_hei = up_hei - down_height;

		//Sy = up_hei, St = upward_time  x = 0.5*K*t*t
		//a_up = 2*Sy/(St*St), over_th = 2*Sy/St
		//Sy = up_hei-down_hei, St = total_time-St
		//a_down = 2*Sy/(St*St)
		float up_a = 0;
		float down_a = 0;
		float Th = 0;
		float up_passed_time = upward_time;
		JumpPhase eJumpPhase = JumpPhase.JP_UPWARD;
		// Starting at speed Th and decelerating by up_a reaches up_height exactly at upward_time.
		// For example, up_height 2 and upward_time 0.5 give up_a 16 and Th 8, so after 0.25 s the
		// rise is 2 - 0.5 = 1.5. Zero upward_time starts the jump already descending.
		if(up_passed_time>0) {
			up_a = 2*up_height/(up_passed_time*up_passed_time);
			Th = 2*up_height/up_passed_time;
		} else {
			eJumpPhase = JumpPhase.JP_DOWNWARD;
		}
		float down_passed_time = total_time - up_passed_time;
		if(down_passed_time>0) {
			// Uniform fall from the apex that drops exactly to down_hei at the end of the
			// remaining time.
			down_a = 2*(up_hei-down_hei)/(down_passed_time*down_passed_time);
		}

		Vector3 vCurPos = vStart;
        Vector3 vLastPos = vCurPos;
        float retPassedTime = 0;
        float passedTime = 0f;
		float splitDelaTime = fSplitTime;
		Vector3 vMoveDelta = vSpeedH*splitDelaTime;
		Vector3 vDestDirH = vSpeedH;
		vDestDirH.y = 0;
		vDestDirH.Normalize();

		// Each pass advances one horizontal slice of vMoveDelta. The loop ends when the xz line is
		// blocked, when a building is hit while descending, or when the descent finishes.
		while(true) {
			Vector3 vOldPos = vCurPos;
			vCurPos += vMoveDelta;
			retPassedTime += splitDelaTime;
			passedTime += splitDelaTime;
			bool bDirectFreeFall = false;
			float _upward_time = passedTime;
			JumpPhase _eJumpPhase = eJumpPhase;
			
			if(eJumpPhase==JumpPhase.JP_UPWARD)
			{
				// The ascent height is applied only while still rising and not above the apex;
				// otherwise y keeps the previous step's value plus the move delta.
				float Sy = Th*passedTime-0.5f*up_a*passedTime*passedTime+start_hei;
				if(Th > up_a*passedTime)	//在朝上飞情况下（当前上升速度还是大于要求的上升加速度），高度没有超过要求的最大高度（up_hei）
					if(Sy<=up_hei) 
						vCurPos.y = Sy;
					
				// Once speed is spent or the rise time is used up, y snaps to the apex and the
				// phase clock restarts for the descent.
				if(Th<=up_a*passedTime || passedTime>=up_passed_time)
				{
					//达到最大高度后，要切换状态向下了
                    vCurPos.y = up_hei;
					eJumpPhase = JumpPhase.JP_DOWNWARD;
					passedTime = 0;
				}
			}
			else if(eJumpPhase==JumpPhase.JP_DOWNWARD)
			{
				float Sy = up_hei-0.5f*down_a*passedTime*passedTime;
				// Once the fall formula reaches down_hei, y is not lowered further and the check
				// near the loop end stops the loop.
				bDirectFreeFall = Sy <= down_hei;
				if(!bDirectFreeFall) {
					vCurPos.y = Sy;
				}
			}
			// 平面是否会有障碍
			bool bPointAvailable = CheckLinePointAvailable(true, vOldPos, vCurPos, ref vLastPos);
            if (!bPointAvailable)
            {
				vCurPos = vOldPos;
				retPassedTime -= splitDelaTime;
				if(_eJumpPhase==JumpPhase.JP_UPWARD) {
					retUpTime = _upward_time;
				}
				break;
			}
			// 上升到最高点是否撞墙、并之后下降会不会撞墙
			Vector3 vForwardDir = vCurPos - vOldPos;
			float vForwardDist = vForwardDir.magnitude;
			vForwardDir.Normalize();
			RaycastHit hitInfo;

			// Casts along this step: a sphere of the player's move radius against Building, and a
			// thin ray against Terrain.
			bool bCastBuilding = Physics.SphereCast(vOldPos, s_fPlayerMoveExt, vForwardDir, out hitInfo, vForwardDist, LayerMask.GetMask("Building"));
			RaycastHit groundInfo;
			bool bGroundRet = Physics.Raycast(vOldPos, vForwardDir, out groundInfo, vForwardDist, LayerMask.GetMask("Terrain"));
			bool bBlockedByGround = false;
			if(bGroundRet){
				// A terrain hit cancels the step when there is no building hit or the terrain
				// point is higher than the building point.
				if(!bCastBuilding||groundInfo.point.y>hitInfo.point.y) {
					vCurPos = vOldPos;
					bBlockedByGround = true;
				}
			}
			if(bCastBuilding && !bBlockedByGround) {
				// A building hit lower than both the old and new positions keeps the old position;
				// otherwise the position moves up to the hit distance minus the radius.
				if(hitInfo.point.y < vOldPos.y && hitInfo.point.y<vCurPos.y) {
					vCurPos = vOldPos;
				} else {
					float _fdist = System.Math.Max(0, hitInfo.distance-s_fPlayerMoveExt);
					vCurPos = vOldPos + vForwardDir*_fdist;
				}

				// Blocked while rising: probe straight up toward the apex. A ceiling lowers the
				// apex to the reachable height and updates retUpHei, and one extra slice of time
				// is added before switching to descent.
				if(eJumpPhase==JumpPhase.JP_UPWARD)
				{
					if(up_hei>vCurPos.y) {
						float left_delta = up_hei - vCurPos.y;
						vForwardDir = new Vector3(0,1,0);
						vForwardDist = left_delta;
	                    bCastBuilding = Physics.SphereCast(vCurPos, s_fPlayerMoveExt, vForwardDir, out hitInfo, vForwardDist, LayerMask.GetMask("Building"));
	                    if(bCastBuilding) {
							float _fdist = System.Math.Max(0, hitInfo.distance-s_fPlayerMoveExt);
							Vector3 vCastPos = vCurPos + vForwardDir*_fdist;
							if(vCastPos.y>vCurPos.y) {
								vCurPos.y = vCastPos.y;
							}
							up_hei = vCurPos.y;
							retUpHei = up_hei-start_hei;
						} else {
							vCurPos.y = up_hei;
						}
						// 继续上升
						retPassedTime += splitDelaTime;
						passedTime += splitDelaTime;
					}else if(up_hei<vCurPos.y){
						vCurPos.y = up_hei;
					}
					eJumpPhase = JumpPhase.JP_DOWNWARD;
					retUpTime = (passedTime);
					passedTime = 0;
				}
				else
				{
					// A building hit while descending ends the jump at the adjusted position.
					break;
				}
			}
			
			if(eJumpPhase==JumpPhase.JP_DOWNWARD && (bDirectFreeFall || passedTime>=down_passed_time)) {
				break;
			}
		}

		// Results are clamped so total time never exceeds total_time, and rise time never exceeds
		// upward_time or the total.
		retTotalTime = retPassedTime;
		if(retTotalTime>total_time)
			retTotalTime = total_time;
		if(retUpTime>upward_time)
			retUpTime = upward_time;
		if(retUpTime>retTotalTime) {
			retUpTime = retTotalTime;
		}

		return vCurPos;
	}

	public static float GetDestPosHeightFromCurPos(Vector3 vDestPos, Vector3 vCurPos, float fSplitDistH, float ext = 0f, float fAboveH1 = 1.8f, float fAboveH2 = 3.8f, float fAboveFinal = 50.0f)
	{
		// The sampling step is at least 0.5 units.
		if (fSplitDistH < 0.5f)
		{
			fSplitDistH = 0.5f;
		}
		Vector3 hVec = vDestPos - vCurPos;
		hVec.y = 0f;
		float v = hVec.magnitude;
		hVec.Normalize();

		//把终点和起点之间每隔fSplitDistH切一段
		int nLoopCount = Mathf.FloorToInt(v / fSplitDistH);
		//获得每一段的高度
		float fLastHei = vCurPos.y;
		// For a horizontal distance of 5 and a split of 2, nLoopCount is 2, so one sample is taken
		// at 2 units before the final probe at the destination.
		for (int i = 1; i < nLoopCount; i++)
		{
			// Samples step by fSplitDistH along hVec, so they cover the path up to the last whole
			// split before the end. Each probe starts from the previous height
			// so the path follows slopes.
			Vector3 vd = vCurPos + hVec * (fSplitDistH * i);
			vd.y = fLastHei;

			float fHei;
			//如果该段的最终位置和前一段的高度 前端的高度<=0 则等于前一段的高度
			//否则设置为前端高度
			fHei = GetPreciseSupportHeiByPos(vd, ext, fAboveH1, fAboveH2, fAboveFinal);
			fLastHei = fHei;
		}

		//获得endPos的高度
		Vector3 vEndPos = vDestPos;
		// The final probe starts from the last sampled height rather than from vDestPos.y.
		vEndPos.y = fLastHei;
		float retHei = GetPreciseSupportHeiByPos(vEndPos, ext, fAboveH1, fAboveH2, fAboveFinal);

		return retHei;
	}

	// C++的高度计算集中在这个函数中. 输入X,Z计算输出高度X
	public static float GetSupportPlaneHeight(Vector3 vPos, float fRadius = 0f)
	{
		// Casts straight down from vPos with length y + 50, so it reaches y = -50. A ray is used
		// when fRadius is 0, otherwise a sphere. Start heights below 0 and misses both return 0,
		// which callers read as no support.
		Vector3 vTestPos = vPos;
		if (vTestPos.y >= 0f)
		{
			RaycastHit hitInfo;
			//参数依次是起点，方向，只记录最近击中的对象，射线长度，显示射线可见的层
			//使用Raycast的话，参数依次是：
            //射线起点，方向，射线长度，显示射线可见的层
			bool bFindHeightRet = (fRadius == 0f) ? Physics.Raycast(vTestPos, Vector3.down, out hitInfo, vTestPos.y + 50.0f, SupportPlaneRaycastMask)
				: Physics.SphereCast(vTestPos, fRadius, Vector3.down, out hitInfo, vTestPos.y + 50.0f, SupportPlaneRaycastMask);

			return (bFindHeightRet) ? hitInfo.point.y : 0f;
		}
		else
		{
			return 0f;
		}
	}

	public static float GetTerrainHeight( Vector3 vPos, float fRadius = 0f )
	{
		// Always starts at y = 500, whatever vPos.y is, and looks only at the Terrain layer; a
		// miss returns 0.
		Vector3 pos = vPos;
		pos.y = 500.0f;
		RaycastHit hitInfo;
		//参数依次是起点，方向，只记录最近击中的对象，射线长度，显示射线可见的层
		//使用Raycast的话，参数依次是：
        //射线起点，方向，射线长度，显示射线可见的层
		int mask = LayerMask.GetMask("Terrain");
		bool bFindHeightRet = ( fRadius == 0f ) ? Physics.Raycast( pos, Vector3.down, out hitInfo, pos.y + 50.0f, mask)
			: Physics.SphereCast( pos, fRadius, Vector3.down, out hitInfo, pos.y + 50.0f, mask);

		return (bFindHeightRet) ? hitInfo.point.y : 0f;
	}
	//暂时的实现仅用于飞燕
	public static bool CheckArcPointAvailable(bool bRealReachable, Vector3 vStart, Vector3 vEnd, Vector3 vAxis)
	{
		// Works only in the xz plane.
		vStart.y = 0f;
		vEnd.y = 0f;
		vAxis.y = 0f;

		// A step of 1/r radians is about one unit of arc length. For r = 10 and a quarter turn,
		// nCount = ceil(15.7) = 16, so samples i = 1..15 use Slerp t = i/15.7.
		float r = (vStart - vAxis).magnitude;
		float angle = 1 / r;

		float arcAngle = Vector3.Angle(vStart - vAxis, vEnd - vAxis) * 3.1415926f / 180;
		float nCount = Mathf.Ceil(arcAngle / angle);

		Vector3 vOldPos = vStart;
		Vector3 _v1 = vStart - vAxis;
		Vector3 _v2 = vEnd - vAxis;
		for (int i = 1; i < (int)nCount; ++i)
		{
			Vector3 vCenterPos = Vector3.Slerp(_v1, _v2, i / (r * arcAngle));

			vCenterPos += vAxis;

			// Cells come from int truncation. With the same cell only the new point is checked. If
			// only x or only z matches, both points and their neighbours along the other axis are
			// checked. If both differ, both points and the two corner cells are checked.
			if ((int)vCenterPos.x == (int)vOldPos.x && (int)vCenterPos.z == (int)vOldPos.z)
			{
				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x, vCenterPos.z))
				{
					return false;
				}
			}
			else if ((int)vCenterPos.x == (int)vOldPos.x)
			{
				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x, vCenterPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x + 1, vCenterPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x - 1, vCenterPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x, vOldPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x + 1, vOldPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x - 1, vOldPos.z))
				{
					return false;
				}
			}
			else if ((int)vCenterPos.z == (int)vOldPos.z)
			{
				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x, vCenterPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x, vCenterPos.z + 1))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x, vCenterPos.z - 1))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x, vOldPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x, vOldPos.z + 1))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x, vOldPos.z - 1))
				{
					return false;
				}
			}
			else
			{
				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x, vCenterPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vCenterPos.x, vOldPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x, vCenterPos.z))
				{
					return false;
				}

				if (!AutoMove.exp_GetPixel_Block(bRealReachable, vOldPos.x, vOldPos.z))
				{
					return false;
				}
			}
			vOldPos = vCenterPos;
		}
		return true;
	}

	/// <summary>
	/// Only x and z are passed to AutoMove; stoppoint.y is left untouched.
	/// </summary>
	public static bool CheckLinePointAvailable(bool bRealReachable, Vector3 vStart, Vector3 vEnd, ref Vector3 stoppoint) {
		bool ret = AutoMove.exp_CheckLinePointAvailable(bRealReachable, vStart.x, vStart.z, vEnd.x, vEnd.z, ref stoppoint.x, ref stoppoint.z);
		return ret;
    }

    public static byte[] Utf8ToUnicode(string str)
    {
        // Encoding.Unicode is UTF-16 little-endian, so this returns UTF-16 bytes, and
        // UnicodeToUtf8 below decodes UTF-16 bytes.
        return System.Text.Encoding.Unicode.GetBytes(str);
    }
    public static string UnicodeToUtf8(byte[] bytes)
    {
        return System.Text.Encoding.Unicode.GetString(bytes);
    }

    public static bool IsVectorInvalid(float x, float y, float z)
    {
        // True when any component is NaN or positive or negative infinity.
        return float.IsNaN(x) || float.IsNaN(y) || float.IsNaN(z) 
            || float.IsInfinity(x) || float.IsInfinity(y) || float.IsInfinity(z);
    }

    public static bool IsVectorInvalid(Vector3 v)
    {
        return IsVectorInvalid(v.x, v.y, v.z);
    }
}
