/*
 * Turns each frame's touches, keys and mouse wheel into gestures on the game's MainCamera and into
 * calls to global Lua functions. Tick runs the base check and then handles touch, keyboard and
 * scroll in that order. With one finger, a tap picks what lies under it, and a drag pans, rotates,
 * drags an object or feeds the login screen. With two or more fingers, the first two drive pinch
 * zoom and a twist that yaws the camera. The camera's _eHomeCam mode is shared state: a touch that
 * begins on an object switches MoveCam to DragObj, and lifting the finger switches it back.
 */
using UnityEngine;

public class ECHPInputFilter : ECInputFilter
{
    /// <summary>
    /// Time of the last tap that reached any click callback, whether it hit ground, an object or
    /// nothing. A ground tap less than 0.35 s after it counts as a double click, so a ground tap
    /// 0.2 s after clicking an object also fires OnDblClkGround.
    /// </summary>
    private float m_fTouchBeganTime = 0.0f;

    /// <summary>
    /// Set once a two-finger frame passes the phase check in the pinch branch. While it is true,
    /// single-finger input is skipped, so lifting one finger of a pinch does not start a pan or a
    /// tap. It is cleared only when no fingers remain.
    /// </summary>
    private bool m_incameractrl;

    public ECHPInputFilter(ECInputCtrl ctrl):base(e_InputFilter_Type.INPUTFILTER_TYPE_HP, ctrl)
    {
    }

    private void UpdateToHandleInput()
    {
        // Single-finger and pinch handling call cam without a null check, so the MainCamera must
        // exist while touches are present.
        MainCamera cam = ECGameInst.Instance.MainCamera;
        if (Ctrl.TouchCount == 0)
        {
            if (m_incameractrl)
            {
                m_incameractrl = false;
            }

            // LastTouchCount > 0 with no touches now means the fingers lifted this frame, so
            // manual control is ended once on that change and not on every idle frame.
            if (Ctrl.LastTouchCount > 0)
            {
                cam.EndManualControl();
            }
        }
        else if (Ctrl.TouchCount == 1 && !m_incameractrl)
        {
            TouchState TouchState = Ctrl.TouchStates[0];
            Vector2 point = TouchState.ThisTouch.position;
            Vector3 last_point = point;
            last_point.x = point.x;
            last_point.y = point.y;
            
            // On a touch's first frame a yaw/pitch gesture starts with zero delta. In MoveCam mode
            // a ray is cast from the touch point, and a hit on something other than the three
            // ground-like layers that has an ECObjectComponent above it switches to DragObj, so
            // later movement drags the object instead of panning.
            if (!TouchState.HasMoved && TouchState.ThisTouch.phase == TouchPhase.Began)
            {
                cam.OnGestureYawPitch(GESTURE_STATE.BEGIN, 0.0f, 0.0f);
                if (cam._eHomeCam == HOME_CAM_OP.MoveCam && Cam != null)
                {
                    RaycastHit hitinfo = new RaycastHit();
                    Ray viewport_pos = Cam.ScreenPointToRay(last_point);
                    if (Physics.Raycast(viewport_pos, out hitinfo))
                    {
                        Collider pickCollider = hitinfo.collider;
                        if (pickCollider != null)
                        {
                            int layer = pickCollider.gameObject.layer;
                            // A touch that starts on terrain, an ignored collider or the Object
                            // layer leaves the mode at MoveCam, so a drag from there pans.
                            if (layer == (int)EC.Layer.ObjectTerrain || layer == (int)EC.Layer.IgnoreCollision || layer == (int)EC.Layer.Object)
                            {
                            }
                            else
                            {
                                ECObjectComponent obj = pickCollider.gameObject.GetComponentInParent<ECObjectComponent>();
                                if (obj != null)
                                {
                                    cam._eHomeCam = HOME_CAM_OP.DragObj;
                                }
                            }
                        }
                    }
                }
            }

            // Drag frames: the touch began normally, has moved since then, and is past its first
            // frame. Deltas are per frame, in pixels. Example: from (100,200) to (110,190) gives
            // xdetal 10 and ydetal -10.
            if (TouchState.ThisTouch.phase != TouchPhase.Began && TouchState.HasMoved && TouchState.BeginTouch.phase == TouchPhase.Began)
            {
                float xdetal = TouchState.ThisTouch.position.x - TouchState.LastTouch.position.x;
                float ydetal = TouchState.ThisTouch.position.y - TouchState.LastTouch.position.y;


                // On the login camera the raw deltas go to Lua OnLoginDragOne as two numbers, and
                // no camera mode is applied.
                if (cam.IsLoginCam)
                {
                    LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnLoginDragOne");
                    LuaInterface.LuaDLL.lua_pushnumber(wLua.L.L, xdetal);
                    LuaInterface.LuaDLL.lua_pushnumber(wLua.L.L, ydetal);
                    wLua.L.Call(2);
                }
                else if (cam._eHomeCam == HOME_CAM_OP.MoveCam)
                {
                    // The y delta is negated, so in the example above OnPosOffset receives (10,
                    // 10).
                    cam.OnPosOffset(GESTURE_STATE.CHANGE, xdetal, -ydetal);
                }
                else if (cam._eHomeCam == HOME_CAM_OP.DragObj)
                {
                    // While dragging an object the ray is cast from the finger's current point.
                    // Only a hit on a ground-like layer sends that hit point to Lua OnHomeDragObj,
                    // so a frame over other objects or empty space sends nothing.
                    if (Cam != null)
                    {
                        RaycastHit hitinfo = new RaycastHit();
                        Ray viewport_pos = Cam.ScreenPointToRay(last_point);
                        if (Physics.Raycast(viewport_pos, out hitinfo))
                        {
                            Collider pickCollider = hitinfo.collider;
                            if (pickCollider != null)
                            {
                                int layer = pickCollider.gameObject.layer;
                                if (layer == (int)EC.Layer.ObjectTerrain || layer == (int)EC.Layer.IgnoreCollision || layer == (int)EC.Layer.Object)
                                {
                                    LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnHomeDragObj");
                                    LuaInterface.LuaStatic.WriteVector3ToLua(wLua.L.L, hitinfo.point);
                                    wLua.L.Call(1);
                                }
                            }
                        }
                    }
                }
                else if (xdetal != 0.0f || ydetal != 0.0f)
                {
                    // Any other mode rotates the camera, and frames with no movement are skipped.
                    cam.OnGestureYawPitch(GESTURE_STATE.CHANGE, xdetal, -ydetal);
                }
            }
            else if (Cam != null)
            {
                RaycastHit hitinfo = new RaycastHit();
                Ray viewport_pos = Cam.ScreenPointToRay(last_point);

                // A tap is a touch that ended without ever moving. Ground hits go to OnClickGround
                // or OnDblClkGround with the world hit point. Other colliders go to OnClickObject,
                // and a ray that hits nothing goes to OnClickNothing. Every path records the tap
                // time.
                if (!TouchState.HasMoved && TouchState.ThisTouch.phase == TouchPhase.Ended && TouchState.BeginTouch.phase == TouchPhase.Began)
                {
                    if (Physics.Raycast(viewport_pos, out hitinfo))
                    {
                        Collider pickCollider = hitinfo.collider;
                        if (pickCollider != null)
                        {
                            int layer = pickCollider.gameObject.layer;
                            if (layer == (int)EC.Layer.ObjectTerrain || layer == (int)EC.Layer.IgnoreCollision || layer == (int)EC.Layer.Object)
                            {
                                // DblClk
                                if (Time.time - m_fTouchBeganTime < 0.35f)
                                {
                                    // Example: a previous click at 10.00 s and this tap at 10.30 s
                                    // gives 0.30 < 0.35, so it is a double click; at 10.40 s it
                                    // would be a plain click.
                                    Vector3 pos = hitinfo.point;
                                    LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnDblClkGround");
                                    LuaInterface.LuaStatic.WriteVector3ToLua(wLua.L.L, pos);
                                    wLua.L.Call(1);
                                }
                                else
                                {
                                    Vector3 pos = hitinfo.point;
                                    LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnClickGround");
                                    LuaInterface.LuaStatic.WriteVector3ToLua(wLua.L.L, pos);
                                    wLua.L.Call(1);
                                }
                                // The time is stamped after a double click too, so a third quick
                                // tap also counts as a double click.
                                m_fTouchBeganTime = Time.time;
                            }
                            else
                            {
                                // The object's own OnClick runs only if an ECObjectComponent is
                                // found in its parents, but OnClickObject is sent to Lua either
                                // way.
                                ECObjectComponent obj = pickCollider.gameObject.GetComponentInParent<ECObjectComponent>();
                                if (obj != null)
                                {
                                    obj.OnClick();
                                }
                                LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnClickObject");
                                wLua.L.Call(0);

                                m_fTouchBeganTime = Time.time;
                            }
                        }
                        else
                        {
                            LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnClickNothing");
                            wLua.L.Call(0);

                            m_fTouchBeganTime = Time.time;
                        }
                    }
                    else
                    {
                        LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnClickNothing");
                        wLua.L.Call(0);

                        m_fTouchBeganTime = Time.time;
                    }
                }
            }

            // This runs after the drag handling above, so the last frame is still processed as
            // DragObj before the mode goes back to MoveCam for the next touch.
            if (cam._eHomeCam == HOME_CAM_OP.DragObj)
            {
                if (TouchState.ThisTouch.phase == TouchPhase.Ended || TouchState.ThisTouch.phase == TouchPhase.Canceled)
                {
                    cam._eHomeCam = HOME_CAM_OP.MoveCam;
                }
            }
        }
        else if (Ctrl.TouchCount >= 2)
        {
            // Only the first two touches are read, and any further fingers are ignored.
            TouchState Touch0 = Ctrl.TouchStates[0];
            TouchState Touch1 = Ctrl.TouchStates[1];
            if (UIJoystickPressState.IsPressed == false)
            {
                // Both fingers must be mid-gesture (neither beginning, ending nor canceled) for
                // zoom, so the frames where a finger lands or lifts cannot make a jump.
                if (Touch0.ThisTouch.phase != TouchPhase.Began && Touch1.ThisTouch.phase != TouchPhase.Began &&
                 Touch0.ThisTouch.phase != TouchPhase.Ended && Touch1.ThisTouch.phase != TouchPhase.Ended &&
                 Touch0.ThisTouch.phase != TouchPhase.Canceled && Touch1.ThisTouch.phase != TouchPhase.Canceled
                 )
                {
                    Vector2 dir1 = (Touch0.ThisTouch.position - Touch0.LastTouch.position).normalized;
                    Vector2 dir2 = (Touch1.ThisTouch.position - Touch1.LastTouch.position).normalized;

                    float last_distance = (Touch1.LastTouch.position - Touch0.LastTouch.position).magnitude;
                    float curr_distance = (Touch1.ThisTouch.position - Touch0.ThisTouch.position).magnitude;

                    // A positive value means the fingers moved closer together this frame.
                    float delat = last_distance - curr_distance;
                    int dir1Ret = judgeDir(dir1);
                    int dir2Ret = judgeDir(dir2);

                    // Fingers moving the same way on judgeDir's four-way scale do not zoom. Two
                    // stationary fingers normalize to zero vectors, both give -1, and so they do
                    // not zoom either.
                    if (dir1Ret == dir2Ret)
                    {
                    }
                    else if (delat > 10f || delat < -10f)
                    {
                        // Changes under 10 px are ignored, and the rest are scaled by the longer
                        // screen side. Example: fingers going from 400 to 300 px apart on
                        // 1920x1080 give 100 / 1920 ≈ 0.052.
                        float fDelat = delat / (Screen.width > Screen.height ? Screen.width : Screen.height);
                        cam.OnGestureZoom(GESTURE_STATE.CHANGE, fDelat);
                    }

                    // This is set even when no zoom was applied, as long as the phase check
                    // passed.
                    m_incameractrl = true;
                }
            }
            // The twist rotation runs whether or not the joystick is pressed, and it is skipped
            // only in SceneLock mode.
            if (cam._eHomeCam != HOME_CAM_OP.SceneLock)
            {
                Vector2 dir1 = (Touch0.ThisTouch.position - Touch0.LastTouch.position).normalized;
                Vector2 dir2 = (Touch1.ThisTouch.position - Touch1.LastTouch.position).normalized;
                float fDotValue = Vector2.Dot(dir1, dir2);
                // The finger directions must be nearly opposite, with the dot product strictly
                // between -1 and -0.87, about 150° to 180° apart.
                if (fDotValue > -1f && fDotValue < -0.87f)
                {
                    Vector2 dir3 = (Touch1.LastTouch.position - Touch0.LastTouch.position).normalized;
                    Vector3 dir1v3 = Vector3.zero; dir1v3.x = dir1.x; dir1v3.y = dir1.y; dir1v3.z = 0;
                    Vector3 dir3v3 = Vector3.zero; dir3v3.x = dir3.x; dir3v3.y = dir3.y; dir3v3.z = 0;
                    Vector3 cross = Vector3.Cross(dir1v3, dir3v3);
                    // The cross product between finger 0's motion and the line to finger 1 picks
                    // the yaw direction. The amount is finger 0's movement in pixels across that
                    // line.
                    float dir = cross.z;
                    // cross.z is the sine of the angle between two unit vectors, so the yaw is
                    // scaled by at most finger 0's travel. Example: finger 0 moves 20 px straight
                    // up while finger 1 was directly to its right, so the cross z is -1 and the
                    // yaw is -20.
                    cam.OnGestureYawPitch(GESTURE_STATE.CHANGE, dir * (Touch0.ThisTouch.position - Touch0.LastTouch.position).magnitude, 0.0f);
                }
            }
        }
    }
	
	/**
    * judge the direction
    **/
	int judgeDir(Vector2 dir)
	{
		// Quantizes a direction to 0 right, 1 up, 2 left or 3 down, and -1 if it is none of these.
		// x is tested first, so (0.707, 0.707) gives 0, while a zero vector gives -1.
		if (dir.x > 0.7)
			return 0;
		if (dir.x < -0.7)
			return 2;
		if (dir.y > 0.7)
			return 1;
		if (dir.y < -0.7)
			return 3;
		return -1;
	}

    private void UpdateKeyboardInput()
    {
        // The else-if chain sends at most one command per frame; earlier keys win. While PageUp or
        // PageDown is held, every later key in the chain is ignored. Movement key releases the
        // chain did not send are sent after it.
        int type = -1;
        // PageUp and PageDown zoom by a fixed 0.1 on each frame they are held, which is not scaled
        // by frame time.
        if (Input.GetKey(KeyCode.PageUp))
        {
            MainCamera.s_OnGestureZoom(GESTURE_STATE.CHANGE, -0.1f);
        }
        else if (Input.GetKey(KeyCode.PageDown))
        {
            MainCamera.s_OnGestureZoom(GESTURE_STATE.CHANGE, 0.1f);
        }
        else if (Input.GetKeyDown(KeyCode.KeypadMinus))
        {
            // Keypad minus works on every platform, while the rest of the chain runs only in the
            // Windows player or editor.
            type = (int)Cmd_Keyboard.Cmd_Enable;
        }
        else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                type = (int)Cmd_Keyboard.Cmd_Back;
            }
            else if (Input.GetKeyDown(KeyCode.W))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveUpBegin;
            }
            else if (Input.GetKeyUp(KeyCode.W))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveUpEnd;
            }
            else if (Input.GetKeyDown(KeyCode.A))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveLeftBegin;
            }
            else if (Input.GetKeyUp(KeyCode.A))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveLeftEnd;
            }
            else if (Input.GetKeyDown(KeyCode.D))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveRightBegin;
            }
            else if (Input.GetKeyUp(KeyCode.D))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveRightEnd;
            }
            else if (Input.GetKeyDown(KeyCode.S))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveDownBegin;
            }
            else if (Input.GetKeyUp(KeyCode.S))
            {
                type = (int)Cmd_Keyboard.Cmd_MoveDownEnd;
            }
            else if (Input.GetKeyDown(KeyCode.R))
            {
                type = (int)Cmd_Keyboard.Cmd_NormalAttack;// Normal Attack 
            }
            else if (Input.GetKeyDown(KeyCode.F))
            {
                type = (int)Cmd_Keyboard.Cmd_Rune;// Use Rune
            }
            else if (Input.GetKeyDown(KeyCode.E))
            {
                type = (int)Cmd_Keyboard.Cmd_U27;
            }
            else if (Input.GetKeyUp(KeyCode.E))
            {
                type = (int)Cmd_Keyboard.Cmd_U14;
            }
            else if (Input.GetKeyDown(KeyCode.Q))
            {
                type = (int)Cmd_Keyboard.Cmd_U9;
            }
            else if (Input.GetKeyUp(KeyCode.Q))
            {
                type = (int)Cmd_Keyboard.Cmd_U10;
            }
            else if (Input.GetKeyDown(KeyCode.U))//Key Attack Auto
            {
                type = (int)Cmd_Keyboard.Cmd_AttackAuto;
            }
            else if (Input.GetKeyUp(KeyCode.U))//Key Attack Auto
            {
                type = (int)Cmd_Keyboard.Cmd_AttackAutoEnd;
            }
        }


        if (type != -1)
        {
            // The chosen command goes to Lua OnKeyboard as one integer.
            LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnKeyboard");
            LuaInterface.LuaDLL.lua_pushinteger(wLua.L.L, type);
            wLua.L.Call(1);
        }

        if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
        {
            // The command sent this frame is passed along so a movement release the chain already
            // sent is not sent twice.
            SendKeyUpEnd(KeyCode.W, (int)Cmd_Keyboard.Cmd_MoveUpEnd, type);
            SendKeyUpEnd(KeyCode.A, (int)Cmd_Keyboard.Cmd_MoveLeftEnd, type);
            SendKeyUpEnd(KeyCode.D, (int)Cmd_Keyboard.Cmd_MoveRightEnd, type);
            SendKeyUpEnd(KeyCode.S, (int)Cmd_Keyboard.Cmd_MoveDownEnd, type);
        }
    }

    /// <summary>
    /// Example: W and A are released in the same frame, so the chain sends MoveUpEnd; here W is
    /// skipped because it matches, and A sends MoveLeftEnd.
    /// </summary>
    private void SendKeyUpEnd(KeyCode key, int endType, int sentType)
    {
        if (endType != sentType && Input.GetKeyUp(key))
        {
            LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnKeyboard");
            LuaInterface.LuaDLL.lua_pushinteger(wLua.L.L, endType);
            wLua.L.Call(1);
        }
    }

    

    private void UpdateMouseScrollInput()
    {
        float mouseSrcoll = Input.GetAxis("Mouse ScrollWheel");
        if (mouseSrcoll != 0.0f)
        {
            // The wheel value is negated, so scrolling up zooms the same way as PageUp. This runs
            // on every platform.
            MainCamera.s_OnGestureZoom(GESTURE_STATE.CHANGE, -mouseSrcoll);
        }
    }
    public override bool Tick(float fDeltaTime)
    {
        // If the base filter returns false, no input is processed and false is passed on.
        if (!base.Tick(fDeltaTime))
            return false;
        UpdateToHandleInput();
        UpdateKeyboardInput();

        UpdateMouseScrollInput();
        return true;
    }
}
