// Stand-in for UnityEngine (engine not rebuilt): Input reads state that the host or a test sets (SetKey, SetMouseButton, mousePosition, SetTouches); Down/Up hold for one frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
    public enum DeviceOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, FaceUp = 5, FaceDown = 6 }
    public enum IMECompositionMode { Auto = 0, On = 1, Off = 2 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public struct AccelerationEvent
    {
        public Vector3 acceleration { get; set; }
        public float deltaTime { get; set; }
    }

    public class Gyroscope { }

    public class Compass { }

    public static class Input
    {
        static readonly HashSet<KeyCode> s_held = new HashSet<KeyCode>(), s_down = new HashSet<KeyCode>(), s_up = new HashSet<KeyCode>();
        static Touch[] s_touches = new Touch[0];
        static AccelerationEvent[] s_accelerationEvents = new AccelerationEvent[0];
        static Vector3 s_lastMousePosition;

        // ---- host/test side ----
        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed) { if (s_held.Add(key)) s_down.Add(key); }
            else if (s_held.Remove(key)) s_up.Add(key);
        }
        public static void SetMouseButton(int button, bool pressed) { SetKey(KeyCode.Mouse0 + button, pressed); }
        public static void SetTouches(params Touch[] touches) { s_touches = touches ?? new Touch[0]; }
        public static void SetAccelerationEvents(params AccelerationEvent[] events) { s_accelerationEvents = events ?? new AccelerationEvent[0]; }
        // Ends the frame's Down/Up flags (EngineLoop.Step calls it after LateUpdate).
        public static void NextFrame()
        {
            s_down.Clear(); s_up.Clear();
            s_lastMousePosition = mousePosition;
            mouseScrollDelta = Vector2.zero;
            inputString = "";
        }

        // ---- engine API ----
        public static Vector3 mousePosition { get; set; }
        public static Vector2 mouseScrollDelta { get; set; }
        public static bool mousePresent { get; set; } = true;
        public static string inputString { get; set; } = "";
        public static Vector3 acceleration { get; set; }
        public static bool anyKey { get { return s_held.Count > 0; } }
        public static bool anyKeyDown { get { return s_down.Count > 0; } }
        public static bool GetKey(KeyCode key) { return s_held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_up.Contains(key); }
        public static bool GetKey(string name) { KeyCode k; return TryKey(name, out k) && GetKey(k); }
        public static bool GetKeyDown(string name) { KeyCode k; return TryKey(name, out k) && GetKeyDown(k); }
        public static bool GetKeyUp(string name) { KeyCode k; return TryKey(name, out k) && GetKeyUp(k); }
        static bool TryKey(string name, out KeyCode k) { return System.Enum.TryParse(name.Replace(" ", ""), true, out k); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }

        static float Pair(KeyCode neg, KeyCode neg2, KeyCode pos, KeyCode pos2) { return (GetKey(pos) || GetKey(pos2) ? 1f : 0f) - (GetKey(neg) || GetKey(neg2) ? 1f : 0f); }
        public static float GetAxis(string axisName)
        {
            switch (axisName)
            {
                case "Horizontal": return Pair(KeyCode.LeftArrow, KeyCode.A, KeyCode.RightArrow, KeyCode.D);
                case "Vertical": return Pair(KeyCode.DownArrow, KeyCode.S, KeyCode.UpArrow, KeyCode.W);
                case "Mouse X": return (mousePosition.x - s_lastMousePosition.x) * 0.1f;
                case "Mouse Y": return (mousePosition.y - s_lastMousePosition.y) * 0.1f;
                case "Mouse ScrollWheel": return mouseScrollDelta.y * 0.1f;
                default: return 0f;
            }
        }
        public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }
        static KeyCode Button(string name) { return name == "Fire1" ? KeyCode.Mouse0 : name == "Fire2" ? KeyCode.Mouse1 : name == "Fire3" ? KeyCode.Mouse2 : name == "Jump" ? KeyCode.Space : name == "Submit" ? KeyCode.Return : name == "Cancel" ? KeyCode.Escape : KeyCode.None; }
        public static bool GetButton(string buttonName) { return GetKey(Button(buttonName)); }
        public static bool GetButtonDown(string buttonName) { return GetKeyDown(Button(buttonName)); }
        public static bool GetButtonUp(string buttonName) { return GetKeyUp(Button(buttonName)); }
        public static string[] GetJoystickNames() { return new string[0]; }
        public static void ResetInputAxes() { s_held.Clear(); s_down.Clear(); s_up.Clear(); }

        public static int touchCount { get { return s_touches.Length; } }
        public static Touch[] touches { get { return (Touch[])s_touches.Clone(); } }
        public static Touch GetTouch(int index) { return s_touches[index]; }
        public static bool touchSupported { get; set; } = true;
        public static bool touchPressureSupported { get { return false; } }
        public static bool stylusTouchSupported { get { return false; } }
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool simulateMouseWithTouches { get; set; } = true;

        public static int accelerationEventCount { get { return s_accelerationEvents.Length; } }
        public static AccelerationEvent[] accelerationEvents { get { return (AccelerationEvent[])s_accelerationEvents.Clone(); } }
        public static AccelerationEvent GetAccelerationEvent(int index) { return s_accelerationEvents[index]; }
        public static DeviceOrientation deviceOrientation { get; set; }
        public static bool isGyroAvailable { get { return false; } }
        public static Gyroscope gyro { get; } = new Gyroscope();
        public static Compass compass { get; } = new Compass();
        public static bool compensateSensors { get; set; } = true;
        public static bool backButtonLeavesApp { get; set; }
        public static bool eatKeyPressOnTextFieldFocus { get; set; } = true;
        public static IMECompositionMode imeCompositionMode { get; set; }
        public static bool imeIsSelected { get { return false; } }
        public static string compositionString { get { return ""; } }
        public static Vector2 compositionCursorPos { get; set; }
    }
}
