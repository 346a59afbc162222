/*
 * Drives the main game camera. A CECGameCamCtrl computes position, angles and field of view, and
 * LateTick copies them each frame onto the parent transform and fieldOfView of the static
 * s_controledCamera. Gesture handlers feed the controller and record whether the user moved, yawed
 * or pitched, and EndManualControl reports those flags to Lua and clears them. Most static members
 * are thin pass-throughs to the single MainCamera held by ECGameInst.Instance.
 * SetParamByPosAndDir, SetEulerAngle and SetCameraParam also write the transform immediately.
 */
using UnityEngine;

public class MainCamera
{
    public float    _automoveheightoffset;
    public float    _automovexzdistoffset;

    /// <summary>
    /// This is the camera being driven. While it is null, LateTick and the static setters that
    /// touch the transform return without effect. Only the camera's parent transform is moved, so
    /// the camera keeps its local offset under that parent.
    /// </summary>
    public static Camera    s_controledCamera = null;
    public bool             _cgfollowmode = true;
    /// <summary>
    /// These flags are set by the gesture handlers, then reported and cleared by EndManualControl,
    /// so each report covers only the gestures since the previous one.
    /// </summary>
    private bool    _hasmanuallymove;
    private bool    _hasmanuallyyaw;
    private bool    _hasmanuallypitch;

    /// <summary>
    /// Does all the camera maths. Each property below passes straight through to it, and each
    /// lowercase static twin reaches it through ECGameInst.Instance, creating the game instance on
    /// first use.
    /// </summary>
    private CECGameCamCtrl  _GameCam = new CECGameCamCtrl();

    public CECGameCamCtrl GetGameCam
    {
        get { return _GameCam; }
    }
    public static CECGameCamCtrl CamCtrl
    {
        get { return ECGameInst.Instance.MainCamera.GetGameCam; }
    }

    public GameObject Host
    {
        get { return _GameCam.Host; }
        set { _GameCam.Host = value; }
    }
    public static GameObject host
    {
        get { return ECGameInst.Instance.MainCamera.Host; }
        set { ECGameInst.Instance.MainCamera.Host = value; }
    }

    public bool IsLoginCam
    {
        get { return _GameCam.IsLoginCam; }
        set { _GameCam.IsLoginCam = value; }
    }
    public static bool isLoginCam
    {
        get { return ECGameInst.Instance.MainCamera.IsLoginCam; }
        set { ECGameInst.Instance.MainCamera.IsLoginCam = value; }
    }

    public HOME_CAM_OP _eHomeCam
    {
        get { return _GameCam.eHomeCam; }
        set { _GameCam.eHomeCam = value; }
    }
    public static HOME_CAM_OP eHomeCam
    {
        get { return ECGameInst.Instance.MainCamera._eHomeCam; }
        set { ECGameInst.Instance.MainCamera._eHomeCam = value; }
    }
    public float HostRunSpeed
    {
        get { return _GameCam.HostRunSpeed; }
        set { _GameCam.HostRunSpeed = value; }
    }
    public static float hostrunspeed
    {
        get { return ECGameInst.Instance.MainCamera.HostRunSpeed; }
        set { ECGameInst.Instance.MainCamera.HostRunSpeed = value; }
    }
    public float MinPitchDeg
    {
        get { return _GameCam.MinPitchDeg; }
        set { _GameCam.MinPitchDeg = value; }
    }
    public static float minpitch
    {
        get { return ECGameInst.Instance.MainCamera.MinPitchDeg; }
        set { ECGameInst.Instance.MainCamera.MinPitchDeg = value; }
    }
    public float MaxPitchDeg
    {
        get { return _GameCam.MaxPitchDeg; }
        set { _GameCam.MaxPitchDeg = value; }
    }
    public static float maxpitch
    {
        get { return ECGameInst.Instance.MainCamera.MaxPitchDeg; }
        set { ECGameInst.Instance.MainCamera.MaxPitchDeg = value; }
    }
    public float TargetHei
    {
        get { return _GameCam.TargetHei; }
        set { _GameCam.TargetHei = value; }
    }
    public static float targethei
    {
        get { return ECGameInst.Instance.MainCamera.TargetHei; }
        set { ECGameInst.Instance.MainCamera.TargetHei = value; }
    }
    /// <summary>
    /// Reads and writes the controller's AutoOrient flag.
    /// </summary>
    public bool Automovemode
    {
        get { return _GameCam.AutoOrient; }
        set { _GameCam.AutoOrient = value; }
    }
    public static bool automovemode
    {
        get { return ECGameInst.Instance.MainCamera.Automovemode; }
        set { ECGameInst.Instance.MainCamera.Automovemode = value; }
    }
    public static bool cgfollowmode
    {
        get { return ECGameInst.Instance.MainCamera._cgfollowmode; }
        set { ECGameInst.Instance.MainCamera._cgfollowmode = value; }
    }

    public static Camera CurCam
    {
        get
        {
            return s_controledCamera;
        }
    }

    /// <summary>
    /// Each frame the controller is ticked, then its position, its Euler angles in degrees and its
    /// field of view are copied back, with position and rotation going onto the parent transform.
    /// Returns true even when there is no camera or parent to drive.
    /// </summary>
    public bool LateTick(float dt)
    {
        if (CurCam == null)
            return true;
        Transform cam = CurCam.gameObject.transform.parent;
        if (cam == null)
            return true;

        // Refreshing the default before Tick means a fieldOfView set on the camera by other code
        // becomes the controller's default.
        _GameCam.SetDefaultFOV(s_controledCamera.fieldOfView);

        _GameCam.Tick(dt);
        cam.position = _GameCam.RealPos;
        cam.rotation = Quaternion.Euler(_GameCam.EulerAngle);

        CurCam.fieldOfView = _GameCam.FieldOfView;

        return true;
    }

    public void SetHasManuallyMove(bool moved)
    {
        _hasmanuallymove = moved;
    }

    // 手动操作结束发消息给 lua，bMove 表示手动位移过，bYaw 表示手动水平旋转过，bPitch 表示手动竖直方向旋转过。
    void OnEndManualOp(bool bMove, bool bYaw, bool bPitch)
    {
        // Calls the Lua global OnMainCameraEndOp with five arguments in this order: the move, yaw
        // and pitch flags, whether the login camera is active, and the controller's destination
        // distance.
        if (wLua.L != null)
        {
            LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnMainCameraEndOp");
            LuaInterface.LuaDLL.lua_pushboolean(wLua.L.L, bMove);
            LuaInterface.LuaDLL.lua_pushboolean(wLua.L.L, bYaw);
            LuaInterface.LuaDLL.lua_pushboolean(wLua.L.L, bPitch);
            LuaInterface.LuaDLL.lua_pushboolean(wLua.L.L, _GameCam.IsLoginCam);
            LuaInterface.LuaDLL.lua_pushnumber(wLua.L.L, _GameCam.GetDestDist());
            wLua.L.Call(5);
        }
    }

    /// <summary>
    /// The controller leaves manual control before the flags are reported, and the flags are
    /// cleared only after the Lua call.
    /// </summary>
    public void EndManualControl()
    {
        _GameCam.EndManualControl();
        OnEndManualOp(_hasmanuallymove, _hasmanuallyyaw, _hasmanuallypitch);
        _hasmanuallymove = false;
        _hasmanuallyyaw = false;
        _hasmanuallypitch = false;
    }

    // 偏航旋转
    public void OnGestureYawPitch(GESTURE_STATE state, float fDiffX, float fDiffY)
    {
        // A zero delta leaves that axis's flag as it was, so a purely horizontal drag reports yaw
        // but not pitch.
        if (fDiffX != 0.0f)
        {
            _hasmanuallyyaw = true;
        }
        if (fDiffY != 0.0f)
        {
            _hasmanuallypitch = true;
        }

        _GameCam.OnGestureYawPitch(state, fDiffX, fDiffY);
    }
    // 水平移动
    public void OnPosOffset(GESTURE_STATE state, float fDiffX, float fDiffY)
    {
        // Panning does not set the move flag; only zoom and SetHasManuallyMove set it.
        _GameCam.OnGestureMove(state, fDiffX, fDiffY);
    }
    public void OnGestureZoom(GESTURE_STATE state, float deltaDistRatio)
    {
        // Any nonzero zoom counts as manual movement in the end-of-operation report.
        if (deltaDistRatio != 0.0f)
        {
            _hasmanuallymove = true;
        }

        _GameCam.OnGestureZoom(state, deltaDistRatio);
    }

    /// <summary>
    /// Unlike OnGestureZoom, this marks a move and ends manual control at once, so Lua hears of the
    /// move and the flags are cleared before the zoom is applied. The distance it reports is
    /// therefore from before this zoom. The ratio is scaled to a fifth, so 0.5 becomes 0.1.
    /// </summary>
    public static void s_OnGestureZoom(GESTURE_STATE state, float deltaDistRatio)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        cam.SetHasManuallyMove(true);
        cam.EndManualControl();

        gameCam.OnGestureZoom(state, deltaDistRatio * 0.2f);
    }
    public static void EnableChangeDist(bool bEnable)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.EnableChangeDist = bEnable;
    }
    public static void ChangeDestDist(float deltaDistRatio)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.ChangeDestDist(deltaDistRatio);
    }
    /// <summary>
    /// Same effect as setting the host property.
    /// </summary>
    public static void ChangeHostBind(GameObject newBind)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.Host = newBind;
    }
    public static void ChangeLookAtGo(GameObject lookAtGo)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.LookAtGO = lookAtGo;
    }
    /// <summary>
    /// Zeroes the controller's vOffsetPos.
    /// </summary>
    public static void ResetOffset()
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.vOffsetPos = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Writes the transform as well as the controller, so the new pose shows at once instead of on
    /// the next LateTick; vDir is Euler angles in degrees. With no camera or parent, the controller
    /// is left unchanged too.
    /// </summary>
    public static void SetParamByPosAndDir(Vector3 vCamPos, Vector3 vDir, Vector3 vRefLookPos)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        if (CurCam == null)
            return;
        Transform objCam = CurCam.gameObject.transform.parent;
        if (objCam == null)
            return;

        objCam.position = vCamPos;
        objCam.rotation = Quaternion.Euler(vDir);

        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.SetPosAndEulerAngle(vCamPos, vDir,vRefLookPos);
    }
    /// <summary>
    /// Same as SetParamByPosAndDir but sets rotation only; position is left as it is.
    /// </summary>
    public static void SetEulerAngle(Vector3 vDir, Vector3 vRefLookPos)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        if (CurCam == null)
            return;
        Transform objCam = CurCam.gameObject.transform.parent;
        if (objCam == null)
            return;

        objCam.rotation = Quaternion.Euler(vDir);

        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.SetEulerAngle(vDir, vRefLookPos);
    }
    public static void SetLookRefBone( GameObject LookBoneModel, string strBone )
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.SetLookRefBone(LookBoneModel, strBone);
    }
    public static void LookAtBone( GameObject LookBoneModel, 
								  string strBone,
								  float fDist,
							      float fOffRight,
							      float fOffY, 
							      bool  bSmooth )
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.LookAtBone(LookBoneModel, strBone, fDist, fOffRight, fOffY, bSmooth);
    }
    public static void StopLookAtBone()
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.StopLookAtBone();
    }
    public static bool SetDestPos(Vector3 vDestPos, float fSmoothSpeed, bool bFarDest)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        return gameCam.SetDestPos(vDestPos, fSmoothSpeed, bFarDest);
    }
    public static void SetMinMaxDist(float fMinDist, float fMaxDist)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.SetMinMaxDist(fMinDist, fMaxDist);
    }
    public static void GetMinMaxDist(out float fMinDist, out float fMaxDist)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        fMinDist = gameCam.MinOffsetDist;
        fMaxDist = gameCam.MaxOffsetDist;
    }
    public static void ChangeYawDeg(float fDelta, bool bGradually, float fYawSpeed)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.ChangeYawDeg(fDelta, bGradually, fYawSpeed);
    }
    public static void ChangePitchDeg(float fDelta,bool bGradually,float fPitchSpeed)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        gameCam.ChangePitchDeg(fDelta, bGradually, fPitchSpeed);
    }
    /// <summary>
    /// Passes 0 and true as the controller's last two arguments, then copies its resulting RealPos
    /// and Euler angles onto the transform at once. With no camera or parent, nothing changes, not
    /// even the controller.
    /// </summary>
    public static void SetCameraParam(float distance, float yaw, float pitch)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        if (CurCam == null)
            return;
        Transform objCam = CurCam.gameObject.transform.parent;
        if (objCam == null)
            return;

        CECGameCamCtrl gameCam = cam.GetGameCam;
        float fYawDeg = yaw;
        float fPitchDeg = pitch;

        gameCam.SetCameraParam(distance,
                            fYawDeg,
                            fPitchDeg,
                            0.0f,
                            true);

        objCam.position = gameCam.RealPos;
        objCam.rotation = Quaternion.Euler(gameCam.EulerAngle);
    }
    /// <summary>
    /// These values are read from the controller rather than from the transform.
    /// </summary>
    public static void GetCameraParam(out float distance, out float yaw, out float pitch, out float roll)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;

        distance = cam.GetGameCam.GetCurDist();
        yaw = cam.GetGameCam.GetCurYawDeg();
        pitch = cam.GetGameCam.GetCurPitchDeg();
        roll = cam.GetGameCam.GetCurRollDeg();
    }
    /// <summary>
    /// RealPos is the position that LateTick and SetCameraParam copy onto the parent transform.
    /// </summary>
    public static void GetCameraPos(out float posx, out float posy, out float posz)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;

        posx = cam.GetGameCam.RealPos.x;
        posy = cam.GetGameCam.RealPos.y;
        posz = cam.GetGameCam.RealPos.z;
    }

    /// <summary>
    /// Does nothing when reset is false.
    /// </summary>
    public void ResetCamera(bool reset)
    {
        if (reset)
        {
            _GameCam.QuickRecoverCam(200);
        }
    }

    // Implemented for Lua Game Code
	public static void resetcamera( bool reset )
	{
        MainCamera cam = ECGameInst.Instance.MainCamera;

        cam.ResetCamera(reset);
	}

    // 设置特写视角参数
    public static void SetCloseUpMinMaxDistRatio(
                                                    float fMinDistRatio_A, float fMaxDistRatio_A,
                                                    float fMinDistRatio_B, float fMaxDistRatio_B)
    {
        // The A and B settings are forwarded as two independent sets, A first, then B.
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        
        gameCam.SetCloseUpDistMinRatio_A(fMinDistRatio_A);
        gameCam.SetCloseUpDistMaxRatio_A(fMaxDistRatio_A);
        
        gameCam.SetCloseUpDistMinRatio_B(fMinDistRatio_B);
        gameCam.SetCloseUpDistMaxRatio_B(fMaxDistRatio_B);
    }

    public static void SetCloseUpEnterLeaveDistRatio(
                                                    float fEnterDistRatio_A, float fLeaveDistRatio_A,
                                                    float fEnterDistRatio_B, float fLeaveDistRatio_B)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;
        
        gameCam.SetCloseUpDistWhenEnterRatio_A(fEnterDistRatio_A);
        gameCam.SetCloseUpDistWhenLeaveRatio_A(fLeaveDistRatio_A);
        
        gameCam.SetCloseUpDistWhenEnterRatio_B(fEnterDistRatio_B);
        gameCam.SetCloseUpDistWhenLeaveRatio_B(fLeaveDistRatio_B);
    }

    public static void SetCloseUpYawPitchOffset(
                                                float fYaw_A, float fPitch_A,
                                                float fYaw_B, float fPitch_B)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.SetfCloseUpYawWhenEnter_A(fYaw_A);
        gameCam.SetCloseUpPitchWhenEnter_A(fPitch_A);

        gameCam.SetfCloseUpYawWhenEnter_B(fYaw_B);
        gameCam.SetCloseUpPitchWhenEnter_B(fPitch_B);
    }

    public static void SetCloseUpDuation(float fDuation)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.SetCloseUpDuation(fDuation);
    }

    public static void SetCloseUpFov(float fCloseUpFov_A, float fCloseUpFov_B)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.SetCloseUpFOV_A(fCloseUpFov_A);
        gameCam.SetCloseUpFOV_B(fCloseUpFov_B);
    }

    public static void SetCloseUpPosOffset(Vector3 vCloseUpPosOffset_A, Vector3 vCloseUpPosOffset_B)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.SetCloseUpPosOffset_A(vCloseUpPosOffset_A);
        gameCam.SetCloseUpPosOffset_B(vCloseUpPosOffset_B);
    }

    public static void SetCloseUpHeightImmediately(float fCloseUpHeight_A, float fCloseUpHeight_B)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.SetCloseUpHeightImmediately_A(fCloseUpHeight_A);
        gameCam.SetCloseUpHeightImmediately_B(fCloseUpHeight_B);
    }

    /// <summary>
    /// Only the B set has an enable switch here.
    /// </summary>
    public static void SetCloseUpEnable_B(bool bIsEnabled_B)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.SetCloseUpEnable_B(bIsEnabled_B);
    }

    /// <summary>
    /// Always asks the controller for a gradual change over duation.
    /// </summary>
    public static void ChangeFov(float fov, float duation)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.ChangeFovDist(fov, true, duation);
    }

    public static void ForceLeaveCloseUpMode(bool bGradually)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.ForceLeaveCloseUpMode(bGradually);
    }

    public static void SetThreshold(double threshold)
    {
        MainCamera cam = ECGameInst.Instance.MainCamera;
        CECGameCamCtrl gameCam = cam.GetGameCam;

        gameCam.SetThreshold(threshold);
    }
}
