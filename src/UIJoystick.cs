/*
 * Drives an on-screen touch joystick and reports its state both to C# events and to a global Lua
 * function. A press moves the joystick widgets under the finger and records that point as the
 * center. Each drag places the handle relative to that center, rotates the direction marker,
 * clamps the handle to radius and stores a unit direction in JoyStickValue. The first drag after a
 * press sends the press message and Update repeats it every half second. Release recenters the
 * handle, starts the delayed alpha tween and sends the release message.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Holds the value most recently written through any joystick's IsPressed property; with several
/// joysticks the last writer wins.
/// </summary>
public static class UIJoystickPressState
{
    public static bool IsPressed = false;
}

public class UIJoystick : MonoBehaviour
{
    public Transform handle;
    public Transform dir;

    public float radius = 50;
    public float fadeOutDelay = 0.2f;
    public Vector3 userInitTouchPos;
    public BoxCollider boxCollider;
    public UIWidget[] widgetsToFade;
    public Transform JoyStickHandle;
    public Transform JoyStickbase;
    public Vector3 LastJoyStickValue;
    public Vector3 JoyStickValue;

    private bool isPressed;
    private bool bRealMoved;
    float lastPressMsgSend;

    public delegate void EventHandler();
    public event EventHandler JoystickPress;
    public event EventHandler JoystickRelease;

    /// <summary>
    /// Writes through this property also update UIJoystickPressState.IsPressed, so the two stay in
    /// step only when the private field is not set directly.
    /// </summary>
    public bool IsPressed { get { return isPressed; } set { isPressed = value; UIJoystickPressState.IsPressed = value; } }

    private void SendMsgJoystickPress()
    {
        if (JoystickPress != null) JoystickPress();
        // Calls the Lua global OnJoystickPress with one boolean argument, true here and false in
        // the release message.
        LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnJoystickPress");
        LuaInterface.LuaDLL.lua_pushboolean(wLua.L.L, true);
        wLua.L.Call(1);
        // Update compares against this timestamp to resend the press message every 0.5 seconds
        // while the joystick is held and dragged.
        lastPressMsgSend = Time.time;
    }
    private void SendMsgJoystickRelease()
    {
        if (JoystickRelease != null) JoystickRelease();
        LuaInterface.LuaDLL.lua_getglobal(wLua.L.L, "OnJoystickPress");
        LuaInterface.LuaDLL.lua_pushboolean(wLua.L.L, false);
        wLua.L.Call(1);
    }
    void Awake()
    {
        transform.localPosition = new Vector3(75, 75, 0);
        userInitTouchPos = Vector3.zero;
        boxCollider = gameObject.GetComponent<BoxCollider>();
        IsPressed = false;
    }

    // Use this for initialization
    void Start()
    {
        // the first time you call Raycast, it fails
        UICamera.Raycast(Vector3.zero);      
        
        // Widgets start at half alpha and the coroutine tweens them to full alpha after
        // fadeOutDelay; SwitchJoyStickMode hides them and restores half alpha before that tween
        // begins.
        foreach (UIWidget widget in widgetsToFade)
        {
            widget.color = new Color(widget.color.r, widget.color.g, widget.color.b, 0.5f);
        }
        StartCoroutine(fadeOutJoystick());
        SwitchJoyStickMode(true);
    }

    private void SetJoysitckToDefaultValue(bool asFixedJoyStick)
    {
        // With false, the widgets keep the zero alpha set by HideJoystickImmediately and the
        // handle is not recentered.
        if (asFixedJoyStick)
        {
            foreach (UIWidget widget in widgetsToFade)
            {
                widget.color = new Color(widget.color.r, widget.color.g, widget.color.b, 0.5f);
            }
            ResetJoystickImmediate();
        }
    }

    public void SwitchJoyStickMode(bool FixedJoyStick)
    {
        HideJoystickImmediately();
        SetJoysitckToDefaultValue(FixedJoyStick);        
    }

    IEnumerator fadeOutJoystick()
    {
        yield return new WaitForSeconds(fadeOutDelay);
        foreach (UIWidget widget in widgetsToFade)
        {
            Color tColor = widget.color;
            Color c = tColor;
            c.a = 1;
            TweenColor tc = TweenColor.Begin(widget.gameObject, 0.5f, c);
            tc.method = UITweener.Method.EaseOut;
        }
    }
    /// <summary>
    /// 立即隐藏摇杆
    /// </summary>
    public void HideJoystickImmediately()
    {
        foreach (UIWidget widget in widgetsToFade)
        {
            widget.color = new Color(widget.color.r, widget.color.g, widget.color.b, 0);
        }
    }

    // OnPress() is called when a press starts or ends, pressed is true at the start, false at the end.
    public void OnPress(bool pressed)
    {
        Vector2 v2 = UICamera.lastEventPosition;
        // Set on release too; on the release path ResetJoystick clears it again.
        IsPressed = true;
        // show joystick at touch point when pressed if handle is valid
        if (null != handle)
        {
            if (pressed)
            {
                // Cancels a delayed tween left over from the last release so it cannot start after
                // this press.
                StopAllCoroutines();
                Vector3 touchPos = Vector3.zero;

                Ray fakeRay = UICamera.currentCamera.ScreenPointToRay(UICamera.lastEventPosition);
                float d = 0;
                // At distance 0 the point is the ray origin, the touch position in world space; z
                // is then zeroed to keep it in the UI plane.
                touchPos = fakeRay.GetPoint(d);
                touchPos.z = 0;
                userInitTouchPos = touchPos;

                foreach (UIWidget widget in widgetsToFade)
                {
                    Color tColor = widget.color;
                    tColor.a = 1;
                    TweenColor tc = TweenColor.Begin(widget.gameObject, 0.1f, tColor);
                    tc.method = UITweener.Method.EaseIn;
                    widget.transform.position = touchPos;
                }
                UpdateJoyStickPos();
            }
            else
            {
                // Keeps the last direction, because ResetJoystick zeroes JoyStickValue.
                LastJoyStickValue = JoyStickValue;
                ResetJoystick();
            }
        }
        if (!pressed)
        {
            SendMsgJoystickRelease();
        }
        // Cleared so that the first drag of the next press sends the press message.
        bRealMoved = false;
    }

    // OnClick() is called when a touch starts and ends on the same object.
    public void OnClick()
    {
    }

    void OnDrag(Vector2 delta) {
        bool LastbRealMoved = bRealMoved;
        bRealMoved = true;

        UpdateJoyStickPos();

        // Only the first drag after a press sends the message at once; later repeats come from
        // Update.
        if (IsPressed && !LastbRealMoved)
        {
            SendMsgJoystickPress();
        }
    }

    private void UpdateJoyStickPos()
    {
        Ray fakeRay = UICamera.currentCamera.ScreenPointToRay(UICamera.lastEventPosition);

        // get a point at the ray
        float d = 0;
        Vector3 rayPoint = fakeRay.GetPoint(d);
        Vector3 delta = rayPoint - userInitTouchPos;
        if ((delta.x != 0) || (delta.y != 0))
        {
            delta = handle.InverseTransformDirection(delta);
            delta.Scale(Vector3.one);
            delta = handle.TransformDirection(delta);
            delta.z = 0;
        }
        
        Vector3 hitPos = userInitTouchPos + delta;
        handle.position = new Vector3(hitPos.x, hitPos.y, handle.position.z);
        Vector3 localPos = handle.localPosition;

        // Vector3.Angle is unsigned, 0 to 180, so it is negated below the x axis: a handle at
        // local (0, -10) gives 90 and then -90.
        float ang = Vector3.Angle(Vector3.right, handle.localPosition);

        if (localPos.y < 0)
        {
            ang = -ang;
        }

        dir.localRotation = Quaternion.Euler(0, 0, ang);

        float mag = handle.localPosition.magnitude;
        // Example with radius 50: local (60, 80) has magnitude 100 and is clamped to (30, 40).
        if (mag > radius)
        {
            handle.localPosition = Vector3.ClampMagnitude(handle.localPosition, radius);
        }

        Vector3 n = handle.localPosition / radius;
        // Normalizing keeps only the direction, so any off-center handle yields length 1, while a
        // centered handle gives the zero vector.
        JoyStickValue = Vector3.Normalize(n);
    }

    void Update()
    {
        if (IsPressed && bRealMoved && Time.time - lastPressMsgSend > 0.5f) SendMsgJoystickPress();
    }

    void FixedUpdate()
    {
    }

    /// <summary>
    /// Sends no release message; OnPress sends it right after this call.
    /// </summary>
    void ResetJoystick()
    {
        handle.localPosition = new Vector3(0, 0, handle.position.z);
        JoyStickValue = Vector3.zero;
        IsPressed = false;
        StartCoroutine(fadeOutJoystick());       
    }

    void ResetJoystickImmediate()
    {
        if (null == handle)
        {
            return;
        }
        handle.localPosition = new Vector3(0, 0, handle.position.z);
        JoyStickValue = Vector3.zero;
        // The release message goes out only while a press is active, so repeated resets do not
        // repeat it.
        if (IsPressed)
        {
            SendMsgJoystickRelease();
            IsPressed = false;
        }
        IsPressed = false;
    }

    public void Disable()
    {
        gameObject.SetActive(false);
    }

    public void OnDisable()
    {
        // Releases and recenters the joystick when the object is deactivated mid-press, for
        // example through Disable.
        ResetJoystickImmediate();
    }
}
