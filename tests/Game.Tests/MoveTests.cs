using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Object behaviours, host input and the follow camera, run frame by frame through the game's own
// code (ECObjectComponent.Update, ECGameInst.Tick/LateTick).
public class MoveTests
{
    static ECObjectComponent NewObject(Vector3 pos)
    {
        EngineLoop.Reset();
        EntryPoint.DeltaTime = EngineLoop.FrameTime;
        GameObject go = new GameObject("obj");
        go.transform.position = pos;
        ECObjectComponent obj = go.AddComponent<ECObjectComponent>();
        obj.IsHost = true;   // the host only records its position, no Lua distance update
        return obj;
    }

    [Fact]
    public void MoveBehavior_ArrivesOverFrames_ReportsSuccess()
    {
        ECObjectComponent obj = NewObject(Vector3.zero);
        var states = new List<BehaviorFinishState>();
        obj.AddMoveBehavior(BehaviorSubType.None, new Vector3(3, 0, 4), 5f, s => states.Add(s));

        EngineLoop.Run(10);   // 1/3 s at speed 5: under halfway
        Assert.Empty(states);
        Assert.InRange(obj.transform.position.magnitude, 1f, 2.5f);

        EngineLoop.Run(30);
        Assert.Equal(new[] { BehaviorFinishState.Success }, states);
        Assert.Equal(new Vector3(3, 0, 4), obj.transform.position);
        Assert.Null(obj.GetBehavior(BehaviorType.Move));

        // A flying arc about a centre below the host turns by the horizontal angle: a quarter turn.
        obj = NewObject(new Vector3(4, 3, 0));
        states.Clear();
        obj.AddHPArcMoveBehavior(false, BehaviorSubType.Flying, new Vector3(0, 3, 4), Vector3.zero, 2f, s => states.Add(s));
        EngineLoop.Run(120);
        Assert.Equal(new[] { BehaviorFinishState.Success }, states);
        Assert.Equal(0f, obj.transform.position.x, 1);
        Assert.Equal(4f, obj.transform.position.z, 1);
    }

    [Fact]
    public void MoveBehavior_RemovedEarly_ReportsCancelAndStops()
    {
        ECObjectComponent obj = NewObject(Vector3.zero);
        var states = new List<BehaviorFinishState>();
        obj.AddMoveBehavior(BehaviorSubType.None, new Vector3(10, 0, 0), 3f, s => states.Add(s));
        EngineLoop.Run(5);

        obj.RemoveBehavior(BehaviorType.Move);
        Vector3 stopped = obj.transform.position;
        EngineLoop.Run(10);

        Assert.Equal(new[] { BehaviorFinishState.Cancel }, states);
        Assert.Equal(stopped, obj.transform.position);
    }

    [Fact]
    public void SameTypeBehavior_ReplacesAndCancelsOld_OtherTypesRunTogether()
    {
        ECObjectComponent obj = NewObject(Vector3.zero);
        var first = new List<BehaviorFinishState>();
        var second = new List<BehaviorFinishState>();
        var turn = new List<BehaviorFinishState>();
        obj.AddMoveBehavior(BehaviorSubType.None, new Vector3(10, 0, 0), 6f, s => first.Add(s));
        obj.AddTurnBehavior(new Vector3(1, 0, 0), 180f, s => turn.Add(s));
        EngineLoop.Run(3);

        obj.AddMoveBehavior(BehaviorSubType.None, new Vector3(0, 0, -2), 6f, s => second.Add(s));
        Assert.Equal(new[] { BehaviorFinishState.Cancel }, first);

        EngineLoop.Run(30);
        Assert.Equal(new[] { BehaviorFinishState.Cancel }, first);
        Assert.Equal(new[] { BehaviorFinishState.Success }, second);
        Assert.Equal(new[] { BehaviorFinishState.Success }, turn);
        Assert.Equal(new Vector3(0, 0, -2), obj.transform.position);
        Assert.True(Vector3.Angle(obj.transform.forward, Vector3.right) < 0.5f);
    }

    static Touch Finger(float x, float y, TouchPhase phase)
    {
        Touch t = new Touch();
        t.fingerId = 0;
        t.position = new Vector2(x, y);
        t.phase = phase;
        return t;
    }

    static void Frame(params Touch[] touches)
    {
        Input.SetTouches(touches);
        float dt = EngineLoop.FrameTime;
        ECGameInst.Instance.Tick(dt, ref dt);
        EngineLoop.Step();
    }

    [Fact]
    public void InputFilter_DragTurnsCamera_SmallMoveDoesNot()
    {
        EngineLoop.Reset();
        ECGameInst.Instance.InputCtrl.Init();
        CECGameCamCtrl cam = MainCamera.CamCtrl;
        float yaw0 = cam.GetCurYawDeg();

        // A finger that stays within the move threshold is not a drag.
        Frame(Finger(100, 100, TouchPhase.Began));
        Frame(Finger(105, 100, TouchPhase.Moved));
        Assert.Equal(yaw0, cam.GetCurYawDeg());

        // Past the threshold the drag turns the camera by the frame's pixel delta, 0.2 degree a
        // pixel: 105 -> 140 turns 7 degrees.
        Frame(Finger(140, 100, TouchPhase.Moved));
        Assert.Equal(7f, Mathf.DeltaAngle(yaw0, cam.GetCurYawDeg()), 3);
        Frame(Finger(180, 100, TouchPhase.Ended));
        Frame();
    }

    static double LuaGlobal(string name)
    {
        System.IntPtr L = wLua.L.L;
        LuaInterface.LuaDLL.lua_getglobal(L, name);
        double v = LuaInterface.LuaDLL.lua_tonumber(L, -1);
        LuaInterface.LuaDLL.lua_pop(L, 1);
        return v;
    }

    static void MouseFrame(float x, float y, bool down)
    {
        Input.mousePosition = new Vector3(x, y, 0);
        Input.SetMouseButton(0, down);
        Frame();
    }

    [Fact]
    public void InputFilter_MouseTapOnNothing_CallsLua_DragIsNoTap()
    {
        EngineLoop.Reset();
        wLua.L = new LuaInterface.LuaState();
        wLua.L.DoString("taps = 0 function OnClickNothing() taps = taps + 1 end " +
                        "function OnKeyboard(k) key = k end");
        GameObject camGo = new GameObject("Main Camera");
        camGo.tag = "MainCamera";
        camGo.AddComponent<Camera>();
        ECGameInst.Instance.InputCtrl.Init();

        // Press and release in place: the ray hits nothing, so Lua hears OnClickNothing.
        MouseFrame(50, 50, true);
        MouseFrame(52, 50, true);
        MouseFrame(52, 50, false);
        Frame();
        Assert.Equal(1, LuaGlobal("taps"));

        // A press that travels past the threshold before release is a drag, not a tap.
        MouseFrame(50, 50, true);
        MouseFrame(90, 50, true);
        MouseFrame(90, 50, false);
        Frame();
        Assert.Equal(1, LuaGlobal("taps"));

        // Keypad minus is the enable command on every platform.
        Input.SetKey(KeyCode.KeypadMinus, true);
        Frame();
        Input.SetKey(KeyCode.KeypadMinus, false);
        Assert.Equal((int)Cmd_Keyboard.Cmd_Enable, LuaGlobal("key"));
        Assert.Equal(1, LuaGlobal("taps"));

        // On Windows, W walks; releasing it while PageUp zooms still ends the walk.
        RuntimePlatform platform = Application.platform;
        Application.platform = RuntimePlatform.WindowsPlayer;
        Input.SetKey(KeyCode.W, true);
        Frame();
        Input.SetKey(KeyCode.PageUp, true);
        Input.SetKey(KeyCode.W, false);
        Frame();
        Input.SetKey(KeyCode.PageUp, false);
        Application.platform = platform;
        Assert.Equal((int)Cmd_Keyboard.Cmd_MoveUpEnd, LuaGlobal("key"));
    }

    [Fact]
    public void JoystickView_DragMovesHostAlongCamera_ReleaseStops()
    {
        ECObjectComponent obj = NewObject(Vector3.zero);
        using TestLua lua = new TestLua(LuaGenerated.LuaUICamera.Initialize);
        Assert.True(lua.State.Preload());
        lua.Run("function OnJoystickPress(pressed) end");
        new GameObject("Main Camera").AddComponent<Camera>();   // looks along +z
        UICamera.currentCamera = new GameObject("UI Camera").AddComponent<Camera>();
        // The shipped view (the build copies src/Resources beside the program), named as the
        // behavior looks it up.
        Resources.Root = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources");
        GameObject stick = (GameObject)Object.Instantiate(Resources.Load("ui/prefab/panel_joystick"));
        stick.name = "panel_joystick";
        obj.AddHPJoystickMoveBehavior(false, BehaviorSubType.None, 0f, FlyUpDown.None, 3f, false, null, 0f, 0f, 0f, 0f);
        EngineLoop.Run(5);
        Assert.Equal(Vector3.zero, obj.transform.position);

        // Press, then drag upward on the screen (the drag sent from Lua): the host walks forward,
        // the way the camera looks.
        UICamera.lastEventPosition = new Vector2(400, 300);
        UICamera.Notify(stick, "OnPress", true);
        UICamera.lastEventPosition = new Vector2(400, 360);
        lua.SetGlobal("stick", stick);
        lua.Run("UICamera.Notify(stick, 'OnDrag', Vector2.New(0, 60))");
        EngineLoop.Run(30);
        Assert.Equal(0f, obj.transform.position.x, 3);
        Assert.InRange(obj.transform.position.z, 2.5f, 3.5f);

        UICamera.Notify(stick, "OnPress", false);
        Vector3 stopped = obj.transform.position;
        EngineLoop.Run(10);
        Assert.Equal(stopped, obj.transform.position);
    }

    [Fact]
    public void Camera_FollowsHost_ZoomClampedToMinMax()
    {
        EngineLoop.Reset();
        GameObject rig = new GameObject("rig");
        GameObject camGo = new GameObject("Main Camera");
        camGo.transform.parent = rig.transform;
        MainCamera.s_controledCamera = camGo.AddComponent<Camera>();
        GameObject host = new GameObject("HostPlayer");
        MainCamera.host = host;
        MainCamera.SetMinMaxDist(2f, 8f);
        MainCamera.SetThreshold(1000.0);   // no Lua zoom-threshold callback in this test

        CECGameCamCtrl cam = MainCamera.CamCtrl;
        for (int i = 0; i < 5; ++i)
            ECGameInst.Instance.MainCamera.OnGestureZoom(GESTURE_STATE.CHANGE, 0.5f);
        Assert.Equal(8f, cam.GetDestDist());
        for (int i = 0; i < 5; ++i)
            ECGameInst.Instance.MainCamera.OnGestureZoom(GESTURE_STATE.CHANGE, -0.5f);
        Assert.Equal(2f, cam.GetDestDist());

        host.transform.position = new Vector3(20, 0, 30);
        for (int i = 0; i < 60; ++i)
            ECGameInst.Instance.LateTick(EngineLoop.FrameTime);
        Assert.Equal(2f, cam.GetCurDist(), 2);
        Vector3 lookAt = cam.CamLookAt;
        Assert.Equal(20f, lookAt.x, 3);
        Assert.Equal(30f, lookAt.z, 3);
        Assert.Equal(2f, (rig.transform.position - lookAt).magnitude, 2);

        // Equal minimum and maximum are allowed and fix the zoom.
        MainCamera.SetMinMaxDist(2f, 2f);
        for (int i = 0; i < 10; ++i)
            ECGameInst.Instance.LateTick(EngineLoop.FrameTime);
        Assert.Equal(2f, (rig.transform.position - cam.CamLookAt).magnitude, 2);
    }
}
