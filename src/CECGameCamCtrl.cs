/*
 * Runs a third-person camera. Yaw, pitch, roll and the distance from a look-at point each have a
 * current value and a destination. Tick eases the current values toward their destinations,
 * rebuilds the forward, up and right vectors with ApplyDirAndUp, and places the camera behind a
 * look-at point that follows the host object, pulled in by sphere and ray casts against Terrain
 * and Water. Gestures and setters only change destinations, offsets and flags, so Tick must run
 * every frame for them to take effect. Zooming across configured distance bands switches between
 * close-up presets A and B, which animate FOV, angles and a position offset. Scripted destination
 * moves, bone tracking, quick recovery behind the host and a Lua callback on a zoom threshold
 * share the same distance and look-at fields.
 */
using System;
using UnityEngine;
using LuaInterface;

/*
 * 游戏镜头的方向由如下几个欧拉角、方向向量、上向量、右向量、距离参数来确定。
 * 前者直接由鼠标等改变、后三者由前者使用ApplyDirAndUp函数算出。
 */ 
public class CECGameCamCtrl
{
    /// <summary>
    /// DecideCameraCtrl picks the mode again on every Tick that has a host. Only FOLLOW_YAW lets
    /// UpdateCameraCtrlInfo rewrite the yaw and pitch destinations from the host's facing.
    /// </summary>
    public enum CTRL_MODE
    {
        FREE_3D                 = 0,        //切出自行设置视点
        FOLLOW_YAW              = 1,        //在仅控制Yaw的情况下由游戏来自动控制俯仰以跟随目标
    }

    /// <summary>
    /// Shared vectors: g_vOrig is the zero value used to reset positions and offsets, and the three
    /// axes seed the direction vectors before the first ApplyDirAndUp.
    /// </summary>
    public static Vector3   g_vOrig  = new Vector3(0.0f, 0.0f, 0.0f);
    public static Vector3   g_vAxisX = new Vector3(1.0f, 0.0f, 0.0f);
    public static Vector3   g_vAxisY = new Vector3(0.0f, 1.0f, 0.0f);
    public static Vector3   g_vAxisZ = new Vector3(0.0f, 0.0f, 1.0f);

    /// <summary>
    /// Bit flags for m_dwAutoOritMask. The PINTH bit lets UpdateCameraOrientation ease pitch toward
    /// its destination and the YAW bit does the same for yaw; ALL sets every bit.
    /// </summary>
    public static uint      AUTO_ORIENT_NONE      = 0x00000000;
    public static uint      AUTO_ORIENT_PINTH     = 0x00000001;
    public static uint      AUTO_ORIENT_YAW       = 0x00000002;
    public static uint      AUTO_ORIENT_ALL       = 0xffffffff;

    /// <summary>
    /// Only returned by GetCamOffsetSpeed when no quick recovery is running.
    /// </summary>
    public static readonly float    CAMERA_OFFSET_SPEED       = 10.0f;
    public static readonly float    CECCAMERA_DEFAULT_PITCH   = -25.0f;
    public static readonly float    CAMERA_RECOVER_SPEED      = 10.0f;       // 镜头回正的速度（每秒多少度）
    /// <summary>
    /// Floor for the look-at follow speed in UpdateCameraLookAtPos, which uses max(6, HostRunSpeed
    /// * 1.5); the default run speed of 5 gives 7.5 units per second.
    /// </summary>
    public static readonly float    CAM_FOLLOW_SPEED_MIN      = 6.0f;        // 镜头水平方向最小跟随速度

    /// <summary>
    /// In Tick this is both the radius of the sphere cast and the height added to a ray hit point,
    /// so a camera pulled onto terrain by the ray sits 0.5 above the hit.
    /// </summary>
    static float    _TraceExtraDist             = 0.5f;     // 角色的碰撞检测高度（相对于底部）  
    static float    _TraceCollideHeiOff         = 0.1f;     // 半径和碰撞检测高度的相对比例 

    //  摄像机对准目标的点相对于角色原点（脚底）的默认高度
    protected static readonly float s_fDefTarHei      = 1.8f;
    /// <summary>
    /// These ratios scale TargetHei into the look-at height. With a height of 1.8, the look-at
    /// rises 1.53 above the feet at minimum distance and 2.34 at maximum (see
    /// GetTargetHeightOffset).
    /// </summary>
    protected static readonly float s_fHeiOffRatio_Near = 0.85f;
    protected static readonly float s_fHeiOffRatio_Far  = 1.3f;

    // 两个极端视点时的镜头偏移距离
    protected static float s_fDefMinDist   = 1.0f;
    /// <summary>
    /// These seed m_fCamMinOffsetDist and m_fCamMaxOffsetDist. The close-up distances below are
    /// computed from them when the object is built, so a later SetMinMaxDist leaves those distances
    /// unchanged until the ratio setters run again.
    /// </summary>
    protected static float s_fDefMaxDist   = 10.0f;

    // Camera parameters in scripts/data/systemconfig.lua, please don't change them here.
    protected static float  l_fCamQuickRecoverDist  = 8.0f; // 镜头快速回正时设定的目标镜头距离，为了和默认的设定一致。
    /// <summary>
    /// GetPitchDegDest returns this pitch at maximum distance and scales it linearly down to 0 at
    /// minimum distance.
    /// </summary>
    protected static float  l_fFollowCameraPitchDeg = 25.0f;// 计算跟随镜头的默认Pitch的倾角
    protected static float  l_fRunDistThreshold     = 0.0f; // 超过此距离量才认为是跑步
    /// <summary>
    /// GetCamYawSpeed reaches this maximum when the yaw gap is exactly 90 degrees and returns the
    /// minimum at gaps of 0 or 180.
    /// </summary>
    protected static float  l_fCamMaxYawSpeed       = 60.0f;// 每秒钟镜头Yaw方向转动的最大速度
    protected static float  l_fCamMinYawSpeed       = 0.0f; // 每秒钟镜头Yaw方向转动的最小速度
    /// <summary>
    /// GetCamPitchSpeed interpolates between min and max by gap / 180, so a 90 degree pitch gap
    /// gives 20 + 70 * 0.5 = 55 degrees per second.
    /// </summary>
    protected static float  l_fCamMaxPitchSpeed     = 90.0f;// 每秒钟镜头Pitch方向转动的最大速度
    protected static float  l_fCamMinPitchSpeed     = 20.0f;// 每秒钟镜头Pitch方向转动的最小速度
    protected static float  l_fCamTurnSpeed         = 20.0f;// 镜头由玩家控制转动时的基本速度（每秒多少度）


    //////////////////////////////////////////
    // 视点角度控制的内部变量
    protected float m_fYawDeg;
    protected float m_fPitchDeg;
    protected float m_fRollDeg;
    /// <summary>
    /// Each current angle has a Dest twin that UpdateCameraOrientation moves it toward. The
    /// m_bChanging flags make that happen even when the matching auto-orient bit is off.
    /// </summary>
    protected float m_fYawDegDest;
    bool m_bChangingYaw     = false;      // 是否处于缓慢转动过程中
    protected float m_fPitchDegDest;
    bool m_bChangingPitch   = false;      // 是否处于缓慢转动过程中
    protected float m_fRollDegDest;

    /// <summary>
    /// A 100 pixel drag turns the camera by 20 degrees in OnGestureYawPitch.
    /// </summary>
    private const float s_fPixelPerDegree = 0.2f;    // 每pixel对应的转动角度

    /// <summary>
    /// When true, Host never searches the scene for a host object, and Tick keeps easing FOV and
    /// angles even without a host.
    /// </summary>
    private bool                            _bLoginCam = false;
    /// <summary>
    /// Leaving HC_WAIT snaps the current distance to the maximum (see the eHomeCam setter). Any
    /// other value disables the follow-yaw updates and turns on the pan bounds check in
    /// OnGestureMove.
    /// </summary>
    private HOME_CAM_OP                     _eHomeCam = HOME_CAM_OP.HC_WAIT;
    private GameObject                      _hostbind; // 代表游戏中角色的组件对象
    private GameObject                      _lookAtGo; // 代表游戏中相机偏移的角色的组件对象

    /// <summary>
    /// When set, ChangeDestDist also checks the B distance band, and zooming past A's maximum
    /// enters preset B instead of leaving close-up.
    /// </summary>
    protected bool  m_bIsEnabled_B;
    /// <summary>
    /// While true, UpdateCameraCtrlInfo stops steering yaw and pitch back behind the host.
    /// </summary>
    protected bool  m_bIsCloseupMode;
    /// <summary>
    /// ChangePosOffset and ChangeFovDist set these flags when a gradual change starts. The update
    /// methods clear them once every eased value has arrived.
    /// </summary>
    private bool m_bIsChangingCloseUpPosOffset;
    private bool m_bIsChangingFov;

	protected bool  m_bAutoOrient       = true;       // 是否要求镜头自动贴近人物背后
	protected CTRL_MODE   m_iCamCtrlMode    = CTRL_MODE.FREE_3D;    
    protected bool  m_bFreeCamera           = false;

    /// <summary>
    /// 0 means not computed yet; CollideMask fills it on first read.
    /// </summary>
    protected int       m_nCollideMask          = 0;
    /// <summary>
    /// SetDestPos sets this flag and Tick clears it on every frame that has a host. Zoom-out toward
    /// mFarDestPos in ChangeDestDist therefore works only between a SetDestPos call and the next
    /// Tick.
    /// </summary>
    protected bool      m_bCurHasFarDest        = false;
    /// <summary>
    /// Chooses whether ApplyByDestPosTrans also re-places the look-at on the view line while the
    /// camera moves.
    /// </summary>
    protected bool      m_bDestTransChangeCamLookAt= false;
    /// <summary>
    /// A duration of 0 means no destination move is running.
    /// </summary>
    protected float     mDestPosTransDuration   = 0.0f;
    protected float     mDestPosTransTime       = 0.0f;
    protected GameObject mLookBoneModel         = null;
    protected bool      m_bLookingAtBone        = false;
    protected float     mLookBoneOffsetX        = 0.0f;
    protected float     mLookBoneOffsetY        = 0.0f;

    // 角色离开战斗休闲状态时的镜头快速恢复设置
    protected float     m_fQuickYawSpeed        = 0.0f;
    protected float     m_fQuickPitchSpeed      = 0.0f;

    // 镜头自动修正的标志位，初始生成镜头时通常设置全部为ORIENT_ALL
    protected uint      m_dwAutoOritMask        = 0;
    // 为true是正处于用户输入的镜头偏转控制中
    protected bool      m_bQuickRecover         = false;
    /// <summary>
    /// While true, UpdateAutoOrientFlag will not set the yaw bit, so the player's own rotation is
    /// not pulled back behind the host.
    /// </summary>
    protected bool      m_bManualTurning        = false;
    protected float     m_fQuickOffsetSpeed     = 0.0f;

    //////////////////////////////////////////
    // 镜头的最终效果计算时的中间矩阵
    protected Matrix4x4 m_matTmp = new Matrix4x4();

    //////////////////////////////////////////
    // 用于设置镜头最终位置的计算方向（会在最终渲染的时候影响位置和朝向)
    // 以下数据由前面几个控制镜头指向和镜头位置间距离等的参数确定
    protected Vector3   m_vRealPos          = g_vOrig;      //镜头实际所在位置
    /// <summary>
    /// Tick adds this pan offset after the collision step, so the casts never pull it in.
    /// </summary>
    protected Vector3   m_vOffsetPos        = g_vOrig;      //镜头偏移值

    protected Vector3   m_EulerAngle        = Vector3.zero;
    /// <summary>
    /// ApplyDirAndUp recomputes these vectors; code that changes angles must call it before reading
    /// them.
    /// </summary>
    protected Vector3   m_vRealDir = g_vAxisZ;
    protected Vector3   m_vRealUp  = g_vAxisY;
    protected Vector3   m_vRealRight  = g_vAxisX;

    /// <summary>
    /// GetCamYawSpeed and GetCamPitchSpeed return these while a gradual ChangeYawDeg or
    /// ChangePitchDeg is running. Each gradual call overwrites them.
    /// </summary>
    protected float     m_fChangeYawSpeed   = 20f;
    protected float     m_fChangePitchSpeed = 20f;

    /// <summary>
    /// ClipPitchDegree uses these bounds; yaw has no bounds and is only wrapped.
    /// </summary>
    protected float     m_fMinPitchDeg      = -65;        // 可以允许的最小旋转角度
    protected float     m_fMaxPitchDeg      = 80.0f;      // 可以允许的最大旋转角度

    protected float     _HostRunSpeed       = 5.0f;       // 角色的当前移动速度，这个参数只需要框架来提供，和Terrain相关
    protected float     _TargetHei          = s_fDefTarHei;
    /// <summary>
    /// The TargetHei setter recomputes both derived heights whenever the height changes.
    /// </summary>
    private   float     _TargetHeiOff_Near  = s_fDefTarHei * s_fHeiOffRatio_Near;
    private   float     _TargetHeiOff_Far   = s_fDefTarHei * s_fHeiOffRatio_Far;
    
    // 镜头允许偏移的世界坐标系距离最大最小值, 0不符合要求
    // min <= max
    protected float     m_fCamMinOffsetDist  = s_fDefMinDist;
    protected float     m_fCamMaxOffsetDist  = s_fDefMaxDist;
    
    /// <summary>
    /// Starts at 5.5, midway between 1 and 10. UpdateCameraOffset eases m_fDistOffset toward
    /// m_fDistOffsetDest.
    /// </summary>
    protected float     m_fDistOffset       = (s_fDefMinDist + s_fDefMaxDist) * 0.5f;   //当前镜头偏转距离
    protected float     m_fDistOffsetDest   = (s_fDefMinDist + s_fDefMaxDist) * 0.5f;   //目标镜头偏转距离

    // 特写参数1
    protected float m_fCloseUpDistMin_A           = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.4f;
    protected float m_fCloseUpDistMax_A           = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.6f;
    protected float m_fCloseUpDistWhenLeave_A     = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.9f;
    protected float m_fCloseUpDistWhenEnter_A     = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.1f;

    /// <summary>
    /// Entering preset A adds this yaw to the host's facing and targets this pitch, so 180 turns
    /// the camera round to face the host's front.
    /// </summary>
    protected float m_fCloseUpYawWhenEnter_A      = 180.0f;
    protected float m_fCloseUpPitchWhenEnter_A    = 20.0f;
    protected Vector3 m_fCloseUpPosOffsetDefault_A   = g_vOrig;
    protected float m_fCloseUpFieldOfView_A       = 30.0f;

    // 特写参数2
    protected float m_fCloseUpDistMin_B           = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.4f;
    protected float m_fCloseUpDistMax_B           = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.6f;
    protected float m_fCloseUpDistWhenLeave_B     = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.9f;
    protected float m_fCloseUpDistWhenEnter_B     = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.1f;

    protected float m_fCloseUpYawWhenEnter_B = 180.0f;
    protected float m_fCloseUpPitchWhenEnter_B = 20.0f;
    protected Vector3 m_fCloseUpPosOffsetDefault_B = g_vOrig;
    protected float m_fCloseUpFieldOfView_B = 30.0f;

    /// <summary>
    /// OnEnterCloseupMode_A and _B fill this active offset target from their preset.
    /// </summary>
    protected Vector3 m_fCloseUpPosOffsetDefault = g_vOrig;

    // 特写距离参数 （范围： m_fCamMinOffsetDist ～ m_fCamMaxOffsetDist）
    protected float m_fCloseUpDistMax         = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.6f;
    protected float m_fCloseUpDistMin         = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.4f;
    protected float m_fCloseUpDistWhenLeave   = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.9f;
    protected float m_fCloseUpDistWhenEnter   = s_fDefMinDist + (s_fDefMaxDist - s_fDefMinDist) * 0.1f;

    // 特写走位参数
    protected float m_fCloseUpYawWhenEnter    = 180.0f;
    protected float m_fCloseUpPitchWhenEnter  = 20.0f;
    protected float m_fCloseUpFieldOfView     = 30.0f;
    /// <summary>
    /// RealPos adds this current close-up offset to m_vRealPos, and UpdateOffsetChange eases it
    /// toward m_fCloseUpPosOffsetDest.
    /// </summary>
    protected Vector3 m_fCloseUpPosOffset = g_vOrig;
    private Vector3 m_fCloseUpPosOffsetDest = g_vOrig;
    private float m_fChangeCloseUpPosOffsetDuation = 1.0f;

    /// <summary>
    /// Close-up transitions take this many seconds. OnEnterCloseupMode also divides the angle gaps
    /// by it to get turn speeds.
    /// </summary>
    protected float m_fCloseUpDuation = 0.5f;
    /// <summary>
    /// A negative value means no default FOV yet; SetDefaultFOV accepts a value only while this is
    /// negative.
    /// </summary>
    protected float m_fDefaultFieldOfView    = -1.0f;
    protected float m_fieldOfView = -1.0f;
    private float m_fieldOfViewDest = 90.0f;
    private float m_fChangeFovDuation = 1.0f;

    // 是否允许用户改变镜头远近, false不允许
    protected bool  m_bEnableChangeDist     = true;

    // 镜头指向的位置
    protected Vector3 m_vCamLookAt = g_vOrig;

    /// <summary>
    /// CheckAcrossThreshold calls the Lua callback when the zoom distance crosses this value.
    /// </summary>
    protected double m_threshold = 4;

    // 镜头对准的相对位置偏移
    protected Vector3 mFarDestPos = Vector3.zero;
    protected Vector3 mDestStartPos = Vector3.zero;
    protected Vector3 mDestTransToPos = Vector3.zero;
    protected string mLookAtBone = string.Empty;
    /// <summary>
    /// A negative value means the distance to the bone has not been measured yet. ApplyLookAtBone
    /// then measures it and starts a smooth move.
    /// </summary>
    protected float mLookAtBoneDist = -1.0f;
    protected float mLookAtBoneDist_Dest = 1.0f;
    /// <summary>
    /// Both start at the sentinel s_invalidBoneOffY, so the first bone height read is taken as is
    /// instead of eased.
    /// </summary>
    protected float mBoneOffY = s_invalidBoneOffY;
    protected float mBoneOffY_Dest = s_invalidBoneOffY;

    private static float s_invalidBoneOffY = -10000f;

    public CECGameCamCtrl()
    {
    }

    /// <summary>
    /// A value written here takes effect in the last step of the next Tick.
    /// </summary>
    public Vector3  vOffsetPos
    {
        get { return m_vOffsetPos; }
        set { m_vOffsetPos = value; }
    }

    public Vector3 RealPos
    {
        // Includes the close-up offset. The stored m_vRealPos does not, so distance projections
        // elsewhere ignore that offset.
        get { return m_vRealPos + m_fCloseUpPosOffset; }
    }

    public Vector3 EulerAngle
    {
        get { return m_EulerAngle; }
    }

    /// <summary>
    /// Sets all three angles and their destinations together, cancels gradual turns and rebuilds
    /// the vectors before using m_vRealDir. When vRefLookAt.x equals 9000000, the current distance
    /// is kept and the look-at is placed that far ahead. Otherwise the distance becomes the
    /// projection of the reference onto the view direction: a camera at the origin facing +Z with
    /// reference (1,0,4) gets distance 4 and look-at (0,0,4).
    /// </summary>
    public void SetEulerAngle(Vector3 euler, Vector3 vRefLookAt)
    {
        //前进方向的旋转绕Y轴，对应Yaw，左右方向对应与视线正交的方向，绕该方向的旋转对应Pitch
        //镜头的up方向绕视线方向的旋转Roll
        m_EulerAngle = euler;

        m_fYawDegDest = m_fYawDeg = m_EulerAngle.y;
        m_bChangingYaw = false;
        m_fPitchDegDest = m_fPitchDeg = m_EulerAngle.x;
        m_bChangingPitch = false;
        m_fRollDegDest = m_fRollDeg = m_EulerAngle.z;

        ApplyDirAndUp();

        if (vRefLookAt.x == 9000000.0f)
        {
            m_vCamLookAt = m_vRealPos + m_vRealDir * m_fDistOffset;
        }
        else
        {
            m_fDistOffsetDest = m_fDistOffset = Vector3.Dot(vRefLookAt - m_vRealPos, m_vRealDir);
            m_vCamLookAt = m_vRealPos + m_vRealDir * m_fDistOffset;
        }
    }

    public Vector3 GetRealDir() { return m_vRealDir; }
    public Vector3 GetRealUp() { return m_vRealUp; }
    public Vector3 GetRealRight() { return m_vRealRight; }

    public float GetCurYawDeg() { return m_fYawDeg; }
    public float GetCurPitchDeg() { return m_fPitchDeg; }
    public float GetCurRollDeg() { return m_fRollDeg; }

    public float GetDestYawDeg() { return m_fYawDegDest; }

    /// <summary>
    /// Immediate mode applies and wraps the delta at once. Gradual mode only sets the wrapped
    /// destination and the speed, and UpdateCameraOrientation later turns by the shorter arc: from
    /// 350 a delta of +20 gives destination 10, and the gap -340 wraps to +20. Neither path calls
    /// ApplyDirAndUp.
    /// </summary>
    public void ChangeYawDeg(float fDelta, bool bGradually, float fYawSpeed = 20f)
    {
        if (!bGradually)
        {
            m_fYawDeg += fDelta;
            m_fYawDeg = ClipYawDegree(m_fYawDeg);
            m_EulerAngle.y = m_fYawDeg;
            m_fYawDegDest = m_fYawDeg;
            m_bChangingYaw = false;
        }
        else
        {
            m_fYawDegDest = m_fYawDeg + fDelta;
            m_fYawDegDest = ClipYawDegree(m_fYawDegDest);
            m_bChangingYaw = true;
            m_fChangeYawSpeed = fYawSpeed;
        }
    }

    public float GetDestPitchDeg() { return m_fPitchDegDest; }

    /// <summary>
    /// Works like ChangeYawDeg, except that ClipPitchDegree limits the result to the pitch bounds
    /// instead of wrapping it.
    /// </summary>
    public void ChangePitchDeg(float fDelta, bool bGradually, float fPitchSpeed = 20f)
    {
        if (!bGradually)
        {
            m_fPitchDeg += fDelta;
            m_fPitchDeg = ClipPitchDegree(m_fPitchDeg);
            m_EulerAngle.x = m_fPitchDeg;
            m_fPitchDegDest = m_fPitchDeg;
            m_bChangingPitch = false;
        }
        else
        {
            m_fPitchDegDest = m_fPitchDeg + fDelta;
            m_fPitchDegDest = ClipPitchDegree(m_fPitchDegDest);
            m_bChangingPitch = true;
            m_fChangePitchSpeed = fPitchSpeed;
        }
    }

    public float GetDestRollDeg() { return m_fRollDegDest; }

    public float    MinPitchDeg       
    {
        get { return m_fMinPitchDeg; }
        set { m_fMinPitchDeg = value; }
    }

    public float    MaxPitchDeg  
    {
        get { return m_fMaxPitchDeg; }
        set { m_fMaxPitchDeg = value; }
    }

    ///// 内部函数
    protected float ClipPitchDegree(float fPitchDeg)
    {
        // Clamps a copy with ECUtility.a_Clamp against the current MinPitchDeg and MaxPitchDeg;
        // changing those bounds only affects later calls.
        float fPitch = fPitchDeg;
        ECUtility.a_Clamp(ref fPitch, m_fMinPitchDeg, m_fMaxPitchDeg);
        return fPitch;
    }

    protected float ClipYawDegree(float fYawDeg)
    {
        // Wraps by whole turns into 0..360 with both ends kept: -30 becomes 330, 725 becomes 5,
        // and exactly 360 stays 360.
        for (; fYawDeg < 0f; fYawDeg += 360f) { }
        for (; fYawDeg > 360f; fYawDeg -= 360f) { }
        return fYawDeg;
    }

    protected float ClipDegreeDiff(float fYawDiff)
    {
        // Wraps a difference into -180..180 so turns take the short way: 350 becomes -10 and -200
        // becomes 160.
        for (; fYawDiff > 180f; fYawDiff -= 360f) { }
        for (; fYawDiff < -180f; fYawDiff += 360f) { }
        return fYawDiff;
    }

    protected float GetPixelDegreeRatio() { return s_fPixelPerDegree; }

    // 角色当前移动速度（只要求框架提供）
    public float    HostRunSpeed
    {
        get { return _HostRunSpeed; }
        set { _HostRunSpeed = value; }
    }

    // 角色身高
    public float    TargetHei
    {
        get { return _TargetHei; }
        set
        {
            // Setting the height also rescales the near and far look-at heights by 0.85 and 1.3.
            _TargetHei = value;
            _TargetHeiOff_Near  = _TargetHei * s_fHeiOffRatio_Near;
            _TargetHeiOff_Far   = _TargetHei * s_fHeiOffRatio_Far;
        }
    }

    public bool IsLoginCam
    {
        get { return _bLoginCam; }
        set { _bLoginCam = value; }
    }

    // 回城的镜头操作
    public HOME_CAM_OP eHomeCam
    {
        get { return _eHomeCam; }
        set
        {
            // Only a real change does anything. Leaving HC_WAIT sets the current distance, not the
            // destination, to the maximum, so UpdateCameraOffset then eases back toward the
            // unchanged destination.
            if (_eHomeCam != value)
            {
                if (_eHomeCam == HOME_CAM_OP.HC_WAIT)
                    m_fDistOffset = m_fCamMaxOffsetDist;
                _eHomeCam = value;
            }
        }
    }

    // 如果要求镜头自动贴近人物背后，则会检测此对象，可以设置为null
    public GameObject Host
    {
        get
        {
            // Outside the login camera, a missing host is searched for by the name "HostPlayer" on
            // every read until one is found. Unity's null test also counts destroyed objects as
            // missing, so a destroyed host triggers a new search. Finding or assigning a different
            // host clears LookAtGO.
            if (!_bLoginCam && _hostbind == null)
            {
                _hostbind = GameObject.Find("HostPlayer");
                _lookAtGo = null;
            }

            return _hostbind;
        }
        set
        {
            if (_hostbind != value)
            {
                _hostbind = value;
                _lookAtGo = null;
            }
        }
    }

    // 另一个专门用于相机参照相对原点的游戏对象，或者为null
    public GameObject LookAtGO
    {
        get { return _lookAtGo; }
        set { _lookAtGo = value; }
    }

    // 镜头相对于Host的偏移距离范围
    public float MinOffsetDist
    {
        get
        {
            // While a bone is tracked with a positive target distance, the minimum drops to that
            // distance so zoom and clamps allow coming closer: min 1 with bone distance 0.6 gives
            // 0.6.
            if (m_bLookingAtBone && mLookAtBoneDist_Dest > 0f)
            {
                return Mathf.Min(m_fCamMinOffsetDist, mLookAtBoneDist_Dest);
            }
            return m_fCamMinOffsetDist;
        }
    }

    public float MaxOffsetDist
    {
        get
        {
            return m_fCamMaxOffsetDist;
        }
    }

    public void SetMinMaxDist(float fMinDist, float fMaxDist)
    {
        // Keeps 0.01 <= min <= max, so (0, -5) becomes (0.01, 0.01). Distances already set are not
        // re-clamped here, and the close-up bands keep their old values.
        if (fMinDist < 0.01f)
            fMinDist = 0.01f;
        if (fMaxDist < fMinDist)
            fMaxDist = fMinDist;

        m_fCamMinOffsetDist = fMinDist;
        m_fCamMaxOffsetDist = fMaxDist;
    }

    public float GetCurDist()   { return m_fDistOffset; }
    public float GetDestDist()  { return m_fDistOffsetDest; }

    public void SetCloseUpDistMinRatio_A(float v)
    {
        // Maps the ratio over the current min..max range: with 1..10, v = 0.4 gives 4.6. The
        // result is computed once, so call SetMinMaxDist first. The other ratio setters for A and
        // B work the same way.
        m_fCloseUpDistMin_A = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetCloseUpDistMaxRatio_A(float v)
    {
        m_fCloseUpDistMax_A = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetCloseUpDistWhenLeaveRatio_A(float v)
    {
        m_fCloseUpDistWhenLeave_A = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetCloseUpDistWhenEnterRatio_A(float v)
    {
        m_fCloseUpDistWhenEnter_A = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetfCloseUpYawWhenEnter_A(float v)
    {
        m_fCloseUpYawWhenEnter_A = v;
    }

    public void SetCloseUpPitchWhenEnter_A(float v)
    {
        m_fCloseUpPitchWhenEnter_A = v;
    }

    public void SetCloseUpPosOffset_A(Vector3 v)
    {
        m_fCloseUpPosOffsetDefault_A = v;
    }

    public void SetCloseUpFOV_A(float v)
    {
        m_fCloseUpFieldOfView_A = v;
    }

    public void SetCloseUpHeightImmediately_A(float v)
    {
        m_fCloseUpPosOffsetDefault_A.y = v;

        // Applies the new height to the active offset only when the destination distance is inside
        // A's close range (at or below A's min), animating over half the close-up duration.
        if (m_fDistOffsetDest <= m_fCloseUpDistMin_A)
        {
            m_fCloseUpPosOffsetDefault.y = v;
            ChangePosOffset(m_fCloseUpPosOffsetDefault, true, m_fCloseUpDuation / 2.0f);
        }
    }

    public void SetCloseUpEnable_B(bool b)
    {
        m_bIsEnabled_B = b;
    }

    public void SetCloseUpDistMinRatio_B(float v)
    {
        m_fCloseUpDistMin_B = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetCloseUpDistMaxRatio_B(float v)
    {
        m_fCloseUpDistMax_B = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetCloseUpDistWhenLeaveRatio_B(float v)
    {
        m_fCloseUpDistWhenLeave_B = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetCloseUpDistWhenEnterRatio_B(float v)
    {
        m_fCloseUpDistWhenEnter_B = m_fCamMinOffsetDist + (m_fCamMaxOffsetDist - m_fCamMinOffsetDist) * v;
    }

    public void SetfCloseUpYawWhenEnter_B(float v)
    {
        m_fCloseUpYawWhenEnter_B = v;
    }

    public void SetCloseUpPitchWhenEnter_B(float v)
    {
        m_fCloseUpPitchWhenEnter_B = v;
    }

    public void SetCloseUpPosOffset_B(Vector3 v)
    {
        m_fCloseUpPosOffsetDefault_B = v;
    }

    public void SetCloseUpFOV_B(float v)
    {
        m_fCloseUpFieldOfView_B = v;
    }

    public void SetCloseUpHeightImmediately_B(float v)
    {
        m_fCloseUpPosOffsetDefault_B.y = v;

        // Applies only when the destination distance lies above A's min and at or below B's min,
        // that is inside B's band but outside A's.
        if (m_fDistOffsetDest <= m_fCloseUpDistMin_B &&
            m_fDistOffsetDest > m_fCloseUpDistMin_A)
        {
            m_fCloseUpPosOffsetDefault.y = v;
            ChangePosOffset(m_fCloseUpPosOffsetDefault, true, m_fCloseUpDuation / 2.0f);
        }
    }

    public void SetCloseUpDuation(float v) { m_fCloseUpDuation = v; }

    private void ChangePosOffset(Vector3 dest, bool bGradually, float duation)
    {
        // Gradual mode stores the destination for UpdateOffsetChange. Immediate mode writes the
        // offset directly and leaves the old destination in place.
        if (bGradually)
        {
            m_fCloseUpPosOffsetDest = dest;
        }
        else
        {
            m_fCloseUpPosOffset = dest;
        }
        m_bIsChangingCloseUpPosOffset = bGradually;
        m_fChangeCloseUpPosOffsetDuation = duation;
    }

    private void UpdateOffsetChange(float dt)
    {
        if (m_bIsChangingCloseUpPosOffset)
        {
            // Each axis eases through InterpFloat with ratio 1 / duration; with 0.5 s and dt 0.02,
            // each frame closes 4% of the remaining gap. The change ends only when all three axes
            // report arrival.
            bool b1 = InterpFloat(ref m_fCloseUpPosOffset.x, m_fCloseUpPosOffsetDest.x, 1.0f / m_fChangeCloseUpPosOffsetDuation, dt);
            bool b2 = InterpFloat(ref m_fCloseUpPosOffset.y, m_fCloseUpPosOffsetDest.y, 1.0f / m_fChangeCloseUpPosOffsetDuation, dt);
            bool b3 = InterpFloat(ref m_fCloseUpPosOffset.z, m_fCloseUpPosOffsetDest.z, 1.0f / m_fChangeCloseUpPosOffsetDuation, dt);
            m_bIsChangingCloseUpPosOffset = !(b1 && b2 && b3);
        }
    }

	public void SetDefaultFOV(float v)
    {
        // Only a call made while the default is still negative takes effect, and it sets the
        // current FOV too; later calls are ignored.
        if(m_fDefaultFieldOfView<0)
        {
            m_fDefaultFieldOfView = v;
            m_fieldOfView = v; // 记录为当前 FOV 值
        }
    }

	public float FieldOfView
    {
        get { return m_fieldOfView; } // 取 FOV 值
    }

    public void ChangeFovDist(float dest, bool bGradually, float duation)
    {
        // Uses the same immediate or gradual pattern as ChangePosOffset. UpdateFovChange eases the
        // value through InterpFloat with ratio 1 / duration.
        if (bGradually)
        {
            m_fieldOfViewDest = dest;
        }
        else
        {
            m_fieldOfView = dest;
        }
        m_bIsChangingFov = bGradually;
        m_fChangeFovDuation = duation;
    }

    private void UpdateFovChange(float dt)
    {
        if (m_bIsChangingFov)
        {
            m_bIsChangingFov = !InterpFloat(ref m_fieldOfView, m_fieldOfViewDest, 1.0f / m_fChangeFovDuation, dt);
        }
    }

    public bool EnableChangeDist
    {
        get { return m_bEnableChangeDist; }
        set { m_bEnableChangeDist = value; }
    }

    // 是否要求镜头自动贴近人物背后
    public bool AutoOrient
    {
        get { return m_bAutoOrient; }
        set { m_bAutoOrient = value; }
    }

    // 设置镜头注视位置（会被镜头矫正），只读
    public Vector3 CamLookAt
    {
        get { return m_vCamLookAt; }
    }

	// 镜头控制方式
	public CTRL_MODE CamCtrlMode
	{
		get { return m_iCamCtrlMode; }
		set { m_iCamCtrlMode = value; }
	}

	// 镜头锁定当前方向
    public bool FreeCamera
	{
        get { return m_bFreeCamera; }
        set { m_bFreeCamera = value; }
	}

    public int CollideMask
    {
        get
        {
            // Caches the mask for the Terrain and Water layers; a stored 0 makes the next read
            // look it up again.
            if (m_nCollideMask == 0)
                m_nCollideMask = LayerMask.GetMask(new string[] { "Terrain", "Water" });
            return m_nCollideMask;
        }
    }

    // dt用于镜头的平滑插值，相关逻辑的更新模块都应该使用绝对时间来进行控制
    public bool Tick(float dt)
    {
        // Bone tracking and scripted destination moves run first. If either one moved the look-at
        // or position this frame, the host-following look-at update below is skipped so they don't
        // fight over m_vCamLookAt.
        bool    bDestChanged = ApplyLookAtBone(dt, true);
        bool    bDestChanged2 = ApplyByDestPosTrans(dt);
        
        GameObject pHost = Host;
        if (pHost == null)
        {
            // Without a host only the distance keeps easing. The login camera also eases FOV and
            // angles, rebuilds its vectors and returns true; any other camera returns false and
            // keeps its old position.
            UpdateCameraOffset(dt);
            if (IsLoginCam)
            {
                UpdateFovChange(dt);
                UpdateCameraOrientation(dt);
                ApplyDirAndUp();
                return true;
            }
            return false;
        }

        // Cleared on every frame that has a host, so a far destination from SetDestPos stays
        // usable for zooming only until this point.
        m_bCurHasFarDest = false;

        CTRL_MODE iCtrlMode = DecideCameraCtrl();
        if (iCtrlMode != m_iCamCtrlMode)
            m_iCamCtrlMode = iCtrlMode;

        // now update parameter, we must update camera's control parameters
        UpdateCameraCtrlInfo();

        // Check which eight the camera needs auto orent
        UpdateAutoOrientFlag();

        // update look at target's position
        if (!bDestChanged && !bDestChanged2)
            UpdateCameraLookAtPos(dt);

        // update the camera offset param(distance offset)
        UpdateCameraOffset(dt);

        // update the camera orientation param(pitch and yaw offset)
        UpdateCameraOrientation(dt);

        // 镜头Fov变化
        UpdateFovChange(dt);

        UpdateOffsetChange(dt);
        // now, generate the actual camera position
        ApplyDirAndUp();
        // ApplyDirAndUp has just rebuilt the vectors from this frame's angles, and the camera is
        // placed back from the look-at along -m_vRealDir. A positive distance first casts a sphere
        // of radius _TraceExtraDist and a thin ray against CollideMask over that distance.
        if (m_fDistOffset > 0.0f)
        {
            RaycastHit hitInfoSphere;
            Vector3 vRayDir = m_vCamLookAt;

            bool bHitSphere = false;
            RaycastHit hitInfoRay;
            bool bHitRay = false;
            int nCollideMask = CollideMask;
            bHitSphere = Physics.SphereCast(vRayDir, _TraceExtraDist, -m_vRealDir, out hitInfoSphere, m_fDistOffset, nCollideMask);
            bHitRay = Physics.Raycast(vRayDir, -m_vRealDir, out hitInfoRay, m_fDistOffset, nCollideMask);

            // The ray hit wins when the sphere missed or the ray hit lies more than 1.618 above
            // the sphere hit; the camera then sits at the ray point, lifted by _TraceExtraDist.
            // Otherwise a sphere hit shortens the distance to the sphere's hit distance, and with
            // no hit the full distance is used.
            if (bHitRay && (!bHitSphere || hitInfoRay.point.y > hitInfoSphere.point.y + 1.618f))
            {
                m_vRealPos = hitInfoRay.point;
                m_vRealPos.y += _TraceExtraDist;
            }
            else
            {
                if (bHitSphere)
                {
                    float fDist = System.Math.Max(0, hitInfoSphere.distance);
                    m_vRealPos = m_vCamLookAt - fDist * m_vRealDir;
                }
                else
                    m_vRealPos = m_vCamLookAt - m_fDistOffset * m_vRealDir;
            }
        }
        else
        {
            // A zero or negative distance skips the casts; a negative one puts the camera in front
            // of the look-at.
            m_vRealPos = m_vCamLookAt - m_fDistOffset * m_vRealDir;
        }
        // The pan offset is added after collision, so the casts do not pull it in.
        m_vRealPos = m_vRealPos + m_vOffsetPos;
        return true;
    }

    // 选择镜头的执行方式（1或者2）
    protected CTRL_MODE DecideCameraCtrl()
    {
        // FREE_3D is chosen only while FreeCamera is set; otherwise the mode is FOLLOW_YAW.
        CTRL_MODE eRet = CTRL_MODE.FOLLOW_YAW;
        
        if (m_bFreeCamera)
            eRet = CTRL_MODE.FREE_3D;

        return eRet;
    }

    public void QuickRecoverCam(uint dwUseTime = 200)
    {
        GameObject pHost = Host;
        if (pHost == null)
            return;

        // Converts milliseconds to seconds, with 0 meaning 1 s. The distance, pitch and yaw
        // destinations below are then reached in that time: with 200 ms, a distance change from
        // 5.5 to 8 runs at 12.5 units per second and a yaw change from 90 to 0 at 450 degrees per
        // second. Without a host nothing changes.
        float fSeconds = dwUseTime > 0 ? dwUseTime * 0.001f : 1.0f;
        m_bQuickRecover = true;
        m_bManualTurning = false;

        Vector3 vLookDestPos = pHost.transform.forward;
        m_fDistOffsetDest = GetQuickRecoverDist();
        m_fPitchDegDest = GetPitchDegDest(GetQuickRecoverDist());
        // Vector3.Angle returns 0..180, and mirroring it when x is negative gives a 0..360 yaw:
        // forward (-1,0,0) gives 90, then 270.
        m_fYawDegDest = Vector3.Angle(g_vAxisZ, vLookDestPos);
        if (vLookDestPos.x < 0)
            m_fYawDegDest = 360.0f - m_fYawDegDest;

        m_fQuickOffsetSpeed = Math.Abs(m_fDistOffsetDest - m_fDistOffset) / fSeconds;
        m_fQuickPitchSpeed = Math.Abs(m_fPitchDegDest - m_fPitchDeg) / fSeconds;
        m_fQuickYawSpeed = Math.Abs(m_fYawDegDest - m_fYawDeg) / fSeconds;

        // Setting both bits makes UpdateCameraOrientation drive pitch and yaw. It clears
        // m_bQuickRecover once both angles equal their destinations exactly.
        m_dwAutoOritMask |= AUTO_ORIENT_PINTH | AUTO_ORIENT_YAW;
    }

    public void EndManualControl()
    {
        m_bManualTurning = false;
        // Clears every auto-orient bit, including those QuickRecoverCam set; UpdateAutoOrientFlag
        // may set the yaw bit again on the next Tick.
        m_dwAutoOritMask = AUTO_ORIENT_NONE;
    }

    public void OnGestureYawPitch(GESTURE_STATE state, float fDiffX, float fDiffY)
    {
        // Any rotate gesture cancels quick recovery. START and CHANGE switch off auto orientation
        // and mark manual turning, and CHANGE turns at once by 0.2 degrees per pixel (pitch is
        // clamped). Any other state ends manual turning. The vectors are rebuilt here so the view
        // reacts before the next Tick.
        m_bQuickRecover = false;

        if (state == GESTURE_STATE.START)
        {
            m_dwAutoOritMask = AUTO_ORIENT_NONE;
            m_bManualTurning = true;
        }
        else if (state == GESTURE_STATE.CHANGE)
        {
            m_dwAutoOritMask = AUTO_ORIENT_NONE;
            m_bManualTurning = true;

            float fRatio = GetPixelDegreeRatio();

            ChangeYawDeg(fDiffX * fRatio, false, 20f);
            ChangePitchDeg(fDiffY * fRatio, false, 20f);
        }
        else
        {
            m_bManualTurning = false;
        }

        ApplyDirAndUp();
    }

    public void OnGestureMove(GESTURE_STATE state, float fDiffX, float fDiffY)
    {
        // Panning changes m_vOffsetPos in the horizontal plane. The drag is projected on the
        // camera's flattened forward and right vectors; the right part is negated into x and the
        // forward part goes into z.
        if (state == GESTURE_STATE.START)
        {
            m_dwAutoOritMask = AUTO_ORIENT_NONE;
            m_bManualTurning = true;
        }
        else if (state == GESTURE_STATE.CHANGE)
        {
            m_dwAutoOritMask = AUTO_ORIENT_NONE;
            m_bManualTurning = true;

            // Pixels convert to world units at 5 / dpi, or 0.1 when the screen reports no dpi; 160
            // dpi gives 0.03125 per pixel.
            float p2cm = 0.1f;
            float dpi = Screen.dpi;
            if (dpi > 0.0f) {
            	p2cm = 5.0f / dpi;
            }
            Vector2 vDiff; 
            vDiff.x = fDiffX; vDiff.y = fDiffY;
            Vector2 camZ; 
            camZ.x = m_vRealDir.x; camZ.y = m_vRealDir.z;
            camZ.Normalize();
            float hf = Vector2.Dot(vDiff, camZ);

            Vector2 camX; 
            camX.x = m_vRealRight.x; camX.y = m_vRealRight.z;
            camX.Normalize();
            float hr = Vector2.Dot(vDiff, camX);

            float dx = - hr * p2cm;
            float dz =   hf * p2cm;

            var move = true;
            // In a home camera state other than HC_WAIT (and not the login camera), a step is
            // dropped when the camera position plus the step would leave a box of the size given
            // by AutoMove.exp_GetMovableMapSize, centred on the world origin. If that call returns
            // false, the step is allowed.
            if (eHomeCam != HOME_CAM_OP.HC_WAIT && !IsLoginCam)
            {
                float vx = 0f, vz = 0f;
                if (AutoMove.exp_GetMovableMapSize(ref vx, ref vz))
                {
                    if (Mathf.Abs(m_vRealPos.x + dx) > vx * 0.5f ||
                        Mathf.Abs(m_vRealPos.z + dz) > vz * 0.5f)
                        move = false;
                }
            }
            if (move)
            {
                m_vOffsetPos.x += dx;
                m_vOffsetPos.z += dz;
            }
        }
        else
        {
            m_bManualTurning = false;
        }

        ApplyDirAndUp();
    }

    // 视点缩进或拉伸
    public void OnGestureZoom(GESTURE_STATE state, float fDistDeltaRatio)
    {
        // The gesture state is not checked; every call stops manual turning and passes the ratio
        // to ChangeDestDist.
        m_bManualTurning = false;
        ChangeDestDist(fDistDeltaRatio);
    }

    public void SetThreshold(double t)
    {
        m_threshold = t;
    }

    bool CheckAcrossThresholdInner(double curDist, double deltaDist, double threshold, out bool isOut)
    {
        // Reports whether curDist + deltaDist crosses the threshold. Upward (cur <= t < new) gives
        // isOut true, downward (cur >= t > new) gives isOut false. With t = 4, 3.5 + 0.9 crosses
        // outward, 4.5 - 1 crosses inward, and landing exactly on 4 is no crossing.
        isOut = true;
        if (curDist + deltaDist > threshold && curDist <= threshold)
        {
            isOut = true;
            return true;
        }
        if (curDist + deltaDist < threshold && curDist >= threshold)
        {
            isOut = false;
            return true;
        }
        isOut = true;
        return false;
    }

    private void CheckAcrossThreshold(double curDist, double deltaDist)
    {
        bool isOut = true;
        // On a crossing, calls the Lua global OnCameraZoomAcrossThreshold with (threshold, isOut)
        // through lua_pcall on the state from wLua.L.L; a failure is only logged.
        if (CheckAcrossThresholdInner(curDist, deltaDist, m_threshold, out isOut))
        {
            IntPtr L = wLua.L.L;
            LuaDLL.lua_getglobal(L, "OnCameraZoomAcrossThreshold");
            LuaDLL.lua_pushnumber(L, m_threshold);
            LuaDLL.lua_pushboolean(L, isOut);
            if (LuaDLL.lua_pcall(L, 2, 0, 0) != 0)
            {
                Debug.Log("OnCameraZoomAcrossThreshold failed");
            }
        }
        
    }

    // 镜头的控制参数更新（独立于框架，规则由用户控制）
    protected void UpdateCameraCtrlInfo()
    {
        // Only runs in FOLLOW_YAW, with the home camera in HC_WAIT, no quick recovery and no
        // close-up. These destinations move the camera only when the matching auto-orient bit or
        // gradual flag is set.
        if (m_iCamCtrlMode == CTRL_MODE.FOLLOW_YAW && 
            eHomeCam == HOME_CAM_OP.HC_WAIT && 
            !m_bQuickRecover && 
            !m_bIsCloseupMode)
        {
            if (Host == null)
                return;

            //方向判断，使用真正面向方向
            Vector3 vDir = Host.transform.forward;
            vDir.y = 0.0f;
            vDir.Normalize();

            m_fPitchDegDest = GetPitchDegDest(m_fDistOffset);
            // Yaw comes from atan2(x, z) of the flattened facing, so facing +X gives 90. A
            // negative result stays negative after % 360, and UpdateCameraOrientation later wraps
            // the gap with ClipDegreeDiff.
            m_fYawDegDest = ECUtility.RAD2DEG((float)System.Math.Atan2(vDir.x, vDir.z)) % 360.0f;
        }
    }

    // 更新贴近角色背后的设置
    protected void UpdateAutoOrientFlag()
    {
        GameObject pHost = Host;

        bool bIsHostRun = false;
        // The host counts as running when AutoOrient is on and ECUnityHelper.GetMagnitudeH of its
        // forward vector exceeds 0.1.
        if (pHost && m_bAutoOrient)
        {
            //方向判断，使用真正面向方向
            Vector3 vDir = pHost.transform.forward;
            if (ECUnityHelper.GetMagnitudeH(vDir) > 0.1f)
                bIsHostRun = true;
        }

        // A running host sets the yaw bit unless the player is turning by hand. Otherwise the bit
        // is cleared unless quick recovery still needs it. The pitch bit is never touched here.
        if (bIsHostRun)
        {
            if (!m_bManualTurning)
                m_dwAutoOritMask |= AUTO_ORIENT_YAW;
        }
        else
        {
            if (!m_bQuickRecover)
                m_dwAutoOritMask &= ~AUTO_ORIENT_YAW;
        }
    }

    // 镜头指向位置位置的计算
    protected void UpdateCameraLookAtPos(float dt)
    {
        GameObject pHost = Host;

        if (!pHost)
            return; //尚未开始游戏的时候会出现

        float   afTime = dt;
        // The look-at chases the host (or LookAtGO when set), raised by the distance-dependent
        // height offset. A gap over 5 units, or one within this frame's step of dt times the
        // follow speed, snaps. Otherwise the look-at moves by vDiff scaled by that step. With dt 0
        // only gaps over 5 move it.
        float   fFollowSpeed = System.Math.Max(CAM_FOLLOW_SPEED_MIN, HostRunSpeed * 1.5f);

        Vector3 vDestPos = pHost.transform.position;
        if (LookAtGO != null)
        {
            vDestPos = LookAtGO.transform.position;
        }

        // 添加高度上的偏移
        float fHeightOffset = GetTargetHeightOffset(m_fDistOffset);
        vDestPos.y += fHeightOffset;

        Vector3 vDiff = vDestPos - m_vCamLookAt;
        float fDiff = vDiff.magnitude;
        float fChgDis = afTime * fFollowSpeed;

        if (fDiff > 5.0f || fDiff <= fChgDis)
        {
            m_vCamLookAt = vDestPos;
        }
        else
        {
            m_vCamLookAt += vDiff * fChgDis;
        }
    }

    // 镜头偏移距离的计算
    protected void UpdateCameraOffset(float dt)
    {
        // Ratio 5 means each 0.02 s frame closes 10% of the remaining distance gap, and a dt of
        // 0.2 or more snaps at once.
        InterpFloat(ref m_fDistOffset, m_fDistOffsetDest, 5.0f, dt);
    }

    protected void UpdateCameraOrientation(float dt)
    {
        float afTime = dt;

        // Each axis runs while its auto bit or gradual flag is set. It steps by speed times dt
        // toward the wrapped gap, or snaps and clears the gradual flag when within one step: yaw
        // 10 to 100 at 60 degrees per second with dt 0.5 reaches 40. Yaw is wrapped again
        // afterwards; pitch is not re-clamped.
        if ((m_dwAutoOritMask & AUTO_ORIENT_PINTH) != 0 || m_bChangingPitch)
        {
            float   fDiffPitch = ClipDegreeDiff(m_fPitchDegDest - m_fPitchDeg);
            float   fSpeedPitch = GetCamPitchSpeed(fDiffPitch) * afTime;

            if (fDiffPitch > fSpeedPitch)
            {
                m_fPitchDeg += fSpeedPitch;
            }
            else if (fDiffPitch < -fSpeedPitch)
            {
                m_fPitchDeg -= fSpeedPitch;
            }
            else
            {
                m_fPitchDeg = m_fPitchDegDest;
                m_bChangingPitch = false;
            }
            m_EulerAngle.x = m_fPitchDeg;
        }

        if ((m_dwAutoOritMask & AUTO_ORIENT_YAW) != 0 || m_bChangingYaw)
        {
            float   fDiffYaw = ClipDegreeDiff(m_fYawDegDest - m_fYawDeg);
            float   fSpeedYaw = GetCamYawSpeed(fDiffYaw) * afTime;

            if (fDiffYaw > fSpeedYaw)
            {
                m_fYawDeg += fSpeedYaw;
            }
            else if (fDiffYaw < -fSpeedYaw)
            {
                m_fYawDeg -= fSpeedYaw;
            }
            else
            {   
                m_fYawDeg = m_fYawDegDest;
                m_bChangingYaw = false;
            }
            m_fYawDeg = ClipYawDegree(m_fYawDeg);
            m_EulerAngle.y = m_fYawDeg;
        }

        // Quick recovery ends only once both angles equal their destinations exactly, which the
        // snap branches above ensure.
        if (m_bQuickRecover && m_fPitchDeg == m_fPitchDegDest && m_fYawDeg == m_fYawDegDest)
        {
            m_bQuickRecover = false;
        }
    }

    //根据前向向量（视线方向）和上方向向量计算镜头朝向，并保存
    protected void ApplyDirAndUp()
    {
        //使用EULER矩阵来计算前向向量
        ECUtility.a_MatrixRotationYawPitchRoll(ref m_matTmp, ECUtility.DEG2RAD(m_fYawDeg), ECUtility.DEG2RAD(m_fPitchDeg), ECUtility.DEG2RAD(m_fRollDeg));

        // Builds a yaw, pitch, roll rotation through ECUtility and reads row 2 as forward and row
        // 1 as up. Right is up × forward, which gives +X from +Y and +Z.
        m_vRealDir = (Vector3)m_matTmp.GetRow(2);

        //受滚动影响的上方向向量
        m_vRealUp  = (Vector3)m_matTmp.GetRow(1);
        //因为m_vRealDir和m_vRealUp可以不正交,计算后必须得到的右手坐标系。
        m_vRealRight = Vector3.Cross(m_vRealUp, m_vRealDir);
        //对右向量做规格化
        m_vRealRight.Normalize();
    }

    protected void ApplyShakeCam()
    {
    }

	protected float GetTargetHeightOffset(float fCamDist)
	{
        // The result is linear in the clamped distance between the near and far heights: with
        // range 1..10 and height 1.8, distance 5.5 gives 1.53 + 0.81 * 0.5 = 1.935. When min
        // equals max, the near height is returned.
        float fMinDist = MinOffsetDist;
        float fMaxDist = MaxOffsetDist;
        ECUtility.a_Clamp(ref fCamDist, fMinDist, fMaxDist);

        float fHeightOffset = _TargetHeiOff_Near + (_TargetHeiOff_Far - _TargetHeiOff_Near) * (fMaxDist > fMinDist ? (fCamDist - fMinDist) / (fMaxDist - fMinDist) : 0f);
        return fHeightOffset;
    }

    protected float GetPitchDegDest(float fCamDist)
    {
        // Pitch scales from 0 at minimum distance to l_fFollowCameraPitchDeg at maximum: distance
        // 5.5 in 1..10 gives 12.5. When min equals max, the result is 0.
        float fMinDist = MinOffsetDist;
        float fMaxDist = MaxOffsetDist;
        ECUtility.a_Clamp(ref fCamDist, fMinDist, fMaxDist);

        float fPitchDeg = GetMaxFollowPitchDeg() * (fMaxDist > fMinDist ? (fCamDist - fMinDist) / (fMaxDist - fMinDist) : 0f);
        return fPitchDeg;
    }

    // 速度和角色服装，移动方向等其他因素相关，参见PC版本
    protected float GetCamYawSpeed(float fYawDiff)
    {
        // 角色离开战斗状态休闲状态时候的镜头调整速度
        if (m_bQuickRecover)
            return m_fQuickYawSpeed;

        // Quick recovery speed takes priority, then the speed given to a gradual ChangeYawDeg.
        if (m_bChangingYaw)
            return m_fChangeYawSpeed;

        fYawDiff = ClipDegreeDiff(fYawDiff);
        // Otherwise the speed follows a triangle profile that peaks at a 90 degree gap: with min 0
        // and max 60, a 45 degree gap gives 30, and gaps of 0 or 180 give 0.
        float fRet = 1.0f - Math.Abs(Math.Abs(fYawDiff) - 90.0f) / 90.0f;
        fRet = l_fCamMinYawSpeed + (l_fCamMaxYawSpeed - l_fCamMinYawSpeed) * fRet;

        return fRet;
    }

    protected float GetCamPitchSpeed(float fPitchDiff)
    {
        // Quick recovery speed first, then the speed given to a gradual ChangePitchDeg.
        if (m_bQuickRecover)
            return m_fQuickPitchSpeed;

        if (m_bChangingPitch)
            return m_fChangePitchSpeed;

        fPitchDiff = ClipDegreeDiff(fPitchDiff);
        // The speed is linear in the gap size: 0 gives 20, 90 gives 55 and 180 gives 90 degrees
        // per second.
        float fRet = Math.Abs(fPitchDiff) / 180.0f;
        fRet = l_fCamMinPitchSpeed + (l_fCamMaxPitchSpeed - l_fCamMinPitchSpeed) * fRet;

        return fRet;
    }

    protected float GetCamOffsetSpeed()
    {
        // 角色离开战斗状态休闲状态时候的镜头调整速度
        if (m_bQuickRecover)
            return m_fQuickOffsetSpeed;

        return CAMERA_OFFSET_SPEED;
    }

    protected float GetQuickRecoverDist()
    {
        float fRet = l_fCamQuickRecoverDist;
        return fRet;
    }

    public void SetPosAndEulerAngle(Vector3 vPos, Vector3 vEulerAngle, Vector3 vRefLookPos)
    {
        // The position is set first because SetEulerAngle measures the reference point relative to
        // it.
        m_vRealPos = vPos;
        SetEulerAngle(vEulerAngle, vRefLookPos);
    }

    public void SetCameraParam(float distance, float yaw, float pitch, float roll, bool bAtOnce)
    {
        // 允许的最小距离
        m_fDistOffsetDest = distance;
        // The distance is clamped to the configured range first and then to the effective
        // MinOffsetDist..MaxOffsetDist range.
        ECUtility.a_Clamp(ref m_fDistOffsetDest, m_fCamMinOffsetDist, m_fCamMaxOffsetDist);
        // 一定要同时修改最大值和最小值，因为CECGameCamCtrl::ApplyDirAndUp当中使
        // 用这两个数来控制镜头偏移。
        float fMinDist = MinOffsetDist;
        float fMaxDist = MaxOffsetDist;
        ECUtility.a_Clamp(ref m_fDistOffsetDest, fMinDist, fMaxDist);

        // yaw，调整范围由镜头自行保证
        yaw = ClipYawDegree(yaw);
        m_fYawDegDest = yaw;

        // pitch，调整范围由镜头自行保证
        pitch = ClipPitchDegree(pitch);
        m_fPitchDegDest = pitch;

        // Roll is stored as given, neither wrapped nor clamped.
        m_fRollDegDest = roll;

        // At-once mode copies every destination into the current value and cancels gradual turns.
        // It then updates the look-at with dt 0, which moves it only when it is more than 5 units
        // off, and rebuilds the vectors. Without it, Tick reaches the destinations over time.
        if (bAtOnce)
        {
            m_fDistOffset = m_fDistOffsetDest;
            m_fYawDeg = m_fYawDegDest;
            m_bChangingYaw = false;
            m_EulerAngle.y = m_fYawDeg;
            m_fPitchDeg = m_fPitchDegDest;
            m_bChangingPitch = false;
            m_EulerAngle.x = m_fPitchDeg;
            m_fRollDeg = m_fRollDegDest;
            m_EulerAngle.z = m_fRollDeg;
            float dt = 0f;
            UpdateCameraLookAtPos(dt);
            ApplyDirAndUp();
        }
    }

    public bool SetDestPos(Vector3 vDestPos, float fSmoothSpeed, bool bFarDest = false)
    {
        // A far destination is remembered for later zoom-out steps.
        if (bFarDest)
        {
            m_bCurHasFarDest = true;
            mFarDestPos = vDestPos;
        }
        else
        {
            m_bCurHasFarDest = false;
        }

        // A non-positive speed places the camera at once. The distance becomes the projection of
        // the look-at onto the view direction: a look-at 6 ahead with the camera moved 2 forward
        // gives 4.
        if (fSmoothSpeed <= 0)
        {
            // 设置镜头位置，直接设置
            m_vRealPos = vDestPos;

            m_fDistOffsetDest = m_fDistOffset = Vector3.Dot(m_vCamLookAt - m_vRealPos, m_vRealDir);
			
            // With bFarDest, the look-at is also re-placed on the view line at that distance.
            if (bFarDest)
            {
                // get the new look at point
                m_vCamLookAt = m_vRealPos + m_vRealDir * m_fDistOffset;
            }

            return true;
        }

        // A positive speed starts a timed move through InnerApplyDestPos with dt 0, so the camera
        // stays at its start until the next Tick.
        InnerApplyDestPos(vDestPos, fSmoothSpeed, 0f, bFarDest);

        return true;
    }

    protected bool InnerApplyDestPos(Vector3 vDestPos, float fSmoothSpeed, float dt, bool bChangeLookAt)
    {
        m_bDestTransChangeCamLookAt = bChangeLookAt;
        mDestStartPos = m_vRealPos;
        mDestTransToPos = vDestPos;
        mDestPosTransTime = 0f;

        // The duration is straight-line length divided by speed: 3 units at 6 per second take 0.5
        // s. Equal start and destination give a duration of 0, which ApplyByDestPosTrans treats as
        // idle.
        mDestPosTransDuration = (mDestTransToPos - mDestStartPos).magnitude / fSmoothSpeed;

        return ApplyByDestPosTrans(dt);
    }

    protected bool ApplyByDestPosTrans(float dt)
    {
        // A zero duration means no move is running; returning false lets Tick run the normal
        // look-at follow.
        if (mDestPosTransDuration == 0f)
            return false;

        // Time accumulates and the position is lerped between start and destination. At or past
        // the end it lands exactly and marks the move idle.
        mDestPosTransTime += dt;
        if (mDestPosTransTime >= mDestPosTransDuration)
        {
            mDestPosTransDuration = 0f;
            m_vRealPos = mDestTransToPos;
        }else
        {
            m_vRealPos = Vector3.Lerp(mDestStartPos, mDestTransToPos, mDestPosTransTime / mDestPosTransDuration);
        }

        // Each step the distance is recomputed as the projection of the look-at, so moving the
        // camera changes the zoom distance. With m_bDestTransChangeCamLookAt set, the look-at is
        // instead re-placed on the view line.
        m_fDistOffsetDest = m_fDistOffset = Vector3.Dot(m_vCamLookAt - m_vRealPos, m_vRealDir);

        if (m_bDestTransChangeCamLookAt)
        {
            // get the new look at point
            m_vCamLookAt = m_vRealPos + m_vRealDir * m_fDistOffset;
        }

        return true;
    }

    // 改变视点参数，参考ECViewPort的GestureScale，fDistDeltaRatio范围为(-1.0, 1.0)
    public bool ChangeDestDist(float fDistDeltaRatio)
    {
        // Disabled distance changes or a zero ratio are rejected. A positive ratio zooms out. The
        // step is the ratio times the effective range: 0.1 over 1..10 gives 0.9.
        if (!EnableChangeDist || fDistDeltaRatio == 0.0f)
            return false;

        float fMinDist = MinOffsetDist;
        float fMaxDist = MaxOffsetDist;
        float fDetData = fDistDeltaRatio * (fMaxDist - fMinDist);

        if (fDistDeltaRatio > 0f)
        {
            // Zooming out with a far destination moves the camera toward mFarDestPos by at most
            // the step and never past it, and only when that point is not ahead of the camera. The
            // move runs through InnerApplyDestPos at 6 units per second with a first 0.05 s step,
            // and the look-at follows unless a bone is tracked.
            if (m_bCurHasFarDest)
            {
                Vector3 v = mFarDestPos - m_vRealPos;
                float f = v.magnitude;
                if (f < 0.001f)
                    return false;

                v.Normalize();
                if (Vector3.Dot(v, m_vRealDir) > 0f)
                    return false;

                Vector3 vDest = m_vRealPos + v * Mathf.Min(fDetData, f);
                InnerApplyDestPos(vDest, 6.0f, 0.05f, !m_bLookingAtBone);

                return true;
            }
        }else
        {
            // Zooming in while tracking a bone: if smooth tracking has not measured its distance
            // yet, only a reference ApplyLookAtBone runs. Otherwise the camera moves toward the
            // look-at by at most the step, stays at least fMinDist away, and only moves when the
            // look-at is in front.
            if (m_bLookingAtBone)
            {
                if (mLookBoneModel && mLookAtBone.Length > 0 && mLookAtBoneDist < 0f)
                {
                    bool b =  ApplyLookAtBone(0f, false);
                    return b;
                }

                Vector3 v = m_vCamLookAt - m_vRealPos;
                float f = v.magnitude - fMinDist;
                if (f <= 0.001f)
                    return false;

                v.Normalize();
                if (Vector3.Dot(v, m_vRealDir) < 0f)
                    return false;

                Vector3 vDest = m_vRealPos + v * Mathf.Min(-fDetData, f);
                InnerApplyDestPos(vDest, 6.0f, 0.05f, false);

                return true;
            }
        }

        // Crossing A's max outward enters B (when enabled) or leaves close-up with A's settings,
        // and crossing A's min inward enters A. Destination 5.5 with step -0.9 gives 4.6 <= 4.6,
        // so A is entered. In these branches the close-up call sets the destination instead of
        // adding the step.
        if (m_fDistOffsetDest + fDetData > m_fCloseUpDistMax_A && m_fDistOffsetDest <= m_fCloseUpDistMax_A)
        {
            if (m_bIsEnabled_B)
            {
                OnEnterCloseupMode_B(true, true);
            }
            else
            {
                OnEnterCloseupMode_A(false, true);
            }
        }
        else if (m_fDistOffsetDest + fDetData <= m_fCloseUpDistMin_A && m_fDistOffsetDest > m_fCloseUpDistMin_A)
        {
            OnEnterCloseupMode_A(true, true);
        }
        else if(m_bIsEnabled_B)
        {
            // With B enabled and no A boundary crossed, B's max and min are checked the same way;
            // crossing B's min inward enters preset A.
            if (m_fDistOffsetDest + fDetData > m_fCloseUpDistMax_B && m_fDistOffsetDest <= m_fCloseUpDistMax_B)
            {
                OnEnterCloseupMode_B(false, true);
            }
            else if (m_fDistOffsetDest + fDetData <= m_fCloseUpDistMin_B && m_fDistOffsetDest > m_fCloseUpDistMin_B)
            {
                OnEnterCloseupMode_A(true, true);
            }
        }
        else
        {
            // A plain zoom adds the step only when B is disabled and no A boundary was crossed.
            m_fDistOffsetDest += fDetData;
        }
        // The threshold check uses the current distance, not the destination, plus the step. The
        // destination is then clamped into the effective range.
        CheckAcrossThreshold(m_fDistOffset, fDetData);
        ECUtility.a_Clamp(ref m_fDistOffsetDest, fMinDist, fMaxDist);

        return true;
    }

    public void OnEnterCloseupMode_A(bool bEnter, bool bGradually)
    {
        // Preset A is copied into the active close-up fields before the shared handler runs; with
        // bEnter false, A's leave distance is used.
        m_fCloseUpPosOffsetDefault     = m_fCloseUpPosOffsetDefault_A;
        m_fCloseUpDistMax              = m_fCloseUpDistMax_A;
        m_fCloseUpDistMin              = m_fCloseUpDistMin_A;
        m_fCloseUpDistWhenLeave        = m_fCloseUpDistWhenLeave_A;
        m_fCloseUpDistWhenEnter        = m_fCloseUpDistWhenEnter_A;
        m_fCloseUpYawWhenEnter         = m_fCloseUpYawWhenEnter_A;
        m_fCloseUpPitchWhenEnter       = m_fCloseUpPitchWhenEnter_A;
        m_fCloseUpFieldOfView          = m_fCloseUpFieldOfView_A;
        OnEnterCloseupMode(bEnter, bGradually);
    }

    public void OnEnterCloseupMode_B(bool bEnter, bool bGradually)
    {
        // Preset B is copied the same way, so later reads of the active fields see B's values.
        m_fCloseUpPosOffsetDefault     = m_fCloseUpPosOffsetDefault_B;
        m_fCloseUpDistMax              = m_fCloseUpDistMax_B;
        m_fCloseUpDistMin              = m_fCloseUpDistMin_B;
        m_fCloseUpDistWhenLeave        = m_fCloseUpDistWhenLeave_B;
        m_fCloseUpDistWhenEnter        = m_fCloseUpDistWhenEnter_B;
        m_fCloseUpYawWhenEnter         = m_fCloseUpYawWhenEnter_B;
        m_fCloseUpPitchWhenEnter       = m_fCloseUpPitchWhenEnter_B;
        m_fCloseUpFieldOfView          = m_fCloseUpFieldOfView_B;
        OnEnterCloseupMode(bEnter, bGradually);
    }

    public void OnEnterCloseupMode(bool bEnter, bool bGradually)
    {
        GameObject pHost = Host;

		if (pHost == null)
		{
			return;
		}

        // Without a host nothing changes, m_bIsCloseupMode included. Entering sets the destination
        // distance and turns to the host's facing plus the close-up yaw and pitch. FOV and offset
        // change too, each over m_fCloseUpDuation.
        m_bIsCloseupMode = bEnter;

        if (bEnter)
        {
            // 记录镜头偏移距离目标值，在UpdateCameraHost中会向DestDist逐渐靠近            
            m_fDistOffsetDest = m_fCloseUpDistWhenEnter;

            // 记录前方向量真正的XY平面投影，忽略人物上下方向的倾斜，否则镜头在人物脊椎
            // 动画比较大的时候会有明显的抖动
            Vector3 vDir = pHost.transform.forward;
            vDir.y = 0.0f;
            vDir.Normalize();

            float fPitch = 0;
            float fYaw = ECUtility.RAD2DEG((float)System.Math.Atan2(vDir.x, vDir.z));
            // The modulo keeps the gap in -180..180 for the usual inputs: host facing 0, close-up
            // yaw 180 and current yaw 30 give (0 + 180 - 30 + 180) % 360 - 180 = 150. The speed
            // 150 / 0.5 = 300 degrees per second makes the turn last exactly the close-up
            // duration.
            float fDiffYaw = (fYaw + m_fCloseUpYawWhenEnter - m_fYawDeg + 180.0f) % 360.0f - 180.0f;
            // Pitch uses the same pattern with a 180 period: target 20 from -25 gives (20 + 25 +
            // 90) % 180 - 90 = 45.
            float fDiffPitch = (fPitch + m_fCloseUpPitchWhenEnter - m_fPitchDeg + 90.0f) % 180.0f - 90.0f;

            ChangeYawDeg(fDiffYaw, bGradually, Mathf.Abs(fDiffYaw) / m_fCloseUpDuation);
            ChangePitchDeg(fDiffPitch, bGradually, Mathf.Abs(fDiffPitch) / m_fCloseUpDuation);
            ChangeFovDist(m_fCloseUpFieldOfView, bGradually, m_fCloseUpDuation);
            ChangePosOffset(m_fCloseUpPosOffsetDefault, bGradually, m_fCloseUpDuation);
        }
        else
        {
            // 记录目标值
            m_fDistOffsetDest = Mathf.Clamp(m_fCloseUpDistWhenLeave, m_fCamMinOffsetDist, m_fCamMaxOffsetDist);

            ChangeFovDist(m_fDefaultFieldOfView, bGradually, m_fCloseUpDuation);
            ChangePosOffset(g_vOrig, bGradually, m_fCloseUpDuation);
        }
    }

    public void ForceLeaveCloseUpMode(bool bGradually)
    {
        // Uses whichever preset's leave values were copied last.
        OnEnterCloseupMode(false, bGradually);
    }

    public void SetLookRefBone(GameObject LookBoneModel, string strBone)
    {
        // Sets the bone without turning tracking on; ChangeDestDist uses it in reference mode.
        mLookBoneModel = LookBoneModel;
        mLookAtBone = strBone;
    }

    public void LookAtBone(GameObject LookBoneModel, string strBone,
        float fDist, float fOffRight, float fOffY, bool bSmooth)
    {
        // Turns tracking on. With bSmooth, the distance stays unmeasured (-1), so the first
        // ApplyLookAtBone measures the current distance and starts a 6 units per second move to
        // fDist. Without it, fDist is used at once. Either way it is applied right away with dt 0.
        mLookBoneModel = LookBoneModel;
        mLookAtBone = strBone;
        mLookAtBoneDist_Dest = fDist;
        mLookBoneOffsetX = fOffRight;
        mLookBoneOffsetY = fOffY;
        if (!bSmooth)
        {
            mLookAtBoneDist = fDist;
        }else
        {
            mLookAtBoneDist = -1;
        }
        m_bLookingAtBone = true;

        // Goto now
        ApplyLookAtBone(0f, true);
    }

    public void StopLookAtBone()
    {
        // Resets the bone state to its sentinels so the next tracking starts fresh. The distance
        // becomes the projection of the look-at, clamped to the configured range, and the look-at
        // is re-placed on the view line at that distance.
        m_bLookingAtBone = false;
        mBoneOffY = mBoneOffY_Dest = s_invalidBoneOffY;
        mLookAtBoneDist = -1f;
        mLookAtBoneDist_Dest = -1f;

        // function same as SetDestPos in fact
        float fDist = Vector3.Dot(m_vCamLookAt - m_vRealPos, m_vRealDir);
        ECUtility.a_Clamp(ref fDist, m_fCamMinOffsetDist, m_fCamMaxOffsetDist);
        m_fDistOffset = m_fDistOffsetDest = fDist;
        m_vCamLookAt = m_vRealPos + m_vRealDir * m_fDistOffset;
    }

    protected bool ApplyLookAtBone(float dt, bool bLookingOrRef)
    {
        // Active mode (bLookingOrRef true) requires tracking and moves the look-at; reference mode
        // only adjusts the distance. Returns true once a bone height is known, which makes Tick
        // skip the normal follow.
        if (bLookingOrRef && !m_bLookingAtBone)
            return false;

        GameObject pobj = mLookBoneModel;
        if (!pobj)
            return false;

        if (!pobj || mLookAtBone.Length <= 0)
            return false;

        bool bRet = false;
        // The bone is found by name under the model through LuaStatic.FindChild; when it is
        // missing, the last known height is still used.
        GameObject pBone = LuaInterface.LuaStatic.FindChild(pobj, mLookAtBone);
        if (pBone != null)
        {
            // The bone height is measured relative to the model root. The first reading is taken
            // as is, and later ones ease with ratio 0.8, about 1.6% of the gap per 0.02 s frame.
            mBoneOffY_Dest = pBone.transform.position.y - pobj.transform.position.y;
            if (mBoneOffY == s_invalidBoneOffY)
            {
                mBoneOffY = mBoneOffY_Dest;
            }else
            {
                InterpFloat(ref mBoneOffY, mBoneOffY_Dest, 0.8f, dt, 0.05f);
            }
        }

        if (mBoneOffY != s_invalidBoneOffY)
        {
            // The look point is the model position raised by the bone height minus
            // mLookBoneOffsetY and shifted by mLookBoneOffsetX along the camera's right vector.
            Vector3 v = pobj.transform.position;
            v.y += mBoneOffY - mLookBoneOffsetY;
            v += mLookBoneOffsetX * m_vRealRight;

            if (bLookingOrRef)
            {
                m_vCamLookAt = v;
            }

            // An unmeasured distance is measured to the look point and becomes the target if none
            // is set. A move then starts toward the point that target distance back along the view
            // direction; later calls take the easing branch.
            if (mLookAtBoneDist < 0f)
            {
                mLookAtBoneDist = (v - m_vRealPos).magnitude;
                if (mLookAtBoneDist_Dest < 0f)
                {
                    mLookAtBoneDist_Dest = mLookAtBoneDist;
                }

                // smooth it
                Vector3 vDest = v - mLookAtBoneDist_Dest * m_vRealDir;
                InnerApplyDestPos(vDest, 6f, 0.0f, false);
            }else
            {
                // Later frames ease the distance with ratio 2 (4% per 0.02 s frame) and write
                // m_fDistOffset directly, leaving the destination untouched.
                InterpFloat(ref mLookAtBoneDist, mLookAtBoneDist_Dest, 2f, dt, 2f);
                m_fDistOffset = mLookAtBoneDist;
            }

            bRet = true;
        }

        return bRet;
    }

    protected bool InterpFloat(ref float fCurVal, float fDestVal, float fRatio = 0.8f, float fDeltaTime = 0.02f, float fMinSpeedThresh = 0.05f)
    {
        // Each call moves fCurVal by fRatio * fDeltaTime of the remaining gap: 0 toward 10 with
        // ratio 5 and dt 0.02 gives 1. A product of 1 or more snaps and returns true, as do equal
        // values. A gap of at most fMinSpeedThresh * fDeltaTime leaves the value unchanged and
        // returns false.
        if (fCurVal == fDestVal)
            return true;

        float fDif		= fDestVal - fCurVal;
        float fAbsDif	= Mathf.Abs(fDif);
        float min_speed	= fMinSpeedThresh * fDeltaTime;

        if (fAbsDif > min_speed)
        {
            float fScale = fRatio * fDeltaTime;

            if (fScale >= 1.0f)
            {
                fCurVal = fDestVal;
                return true;
            }
            else
            {
                fCurVal += fDif * fScale;
            }
            return false;
        }
        else
        {
            return false;
        }
    }

    protected float GetMaxFollowPitchDeg()
    {
        // Returns the configured follow pitch, which GetPitchDegDest scales by distance.
        return l_fFollowCameraPitchDeg;
    }
}
