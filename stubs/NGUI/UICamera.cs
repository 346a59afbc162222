// Stand-in for NGUI (project fork, not in the repository): UICamera, the members the project calls.
using UnityEngine;
public class UICamera : UnityEngine.MonoBehaviour
{
	public enum ControlScheme { Mouse, Touch, Controller }
	public enum EventType { World_3D, UI_3D, World_2D, UI_2D }
	public class MouseOrTouch { }

	// Project fork: every notification is also handed to this (GUIMsgHandler.OnNotify in global mode).
	public delegate void OnNotifyHandler(GameObject go, string funcName, object obj, object param);
	public static OnNotifyHandler onNotifyHandler;

	public delegate void OnScreenResize();
	public static OnScreenResize onScreenResize;
	public enum ProcessEventsIn { Update, LateUpdate }
	public static void CancelNextTooltip() { }
	public static int CountInputSources() { return default; }
	public static UICamera FindCameraForLayer(int layer)
	{
		foreach (UICamera cam in list)
			if (cam != null && cam.gameObject.layer == layer) return cam;
		return null;
	}
	public static bool HideTooltip() { return default; }
	public static bool IsHighlighted(UnityEngine.GameObject a0 = default) { return default; }
	public static bool IsPressed(UnityEngine.GameObject a0 = default) { return default; }
	// Sends funcName to go (UIEventListener, buttons and toggles receive it); the fork's handler sees it too.
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null) return;
		if (onNotifyHandler != null) onNotifyHandler(go, funcName, obj, null);
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
		if (genericEventHandler != null && genericEventHandler != go)
			genericEventHandler.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}
	public void ProcessMouse() { }
	public void ProcessOthers() { }
	public bool ProcessTouch(bool a0 = default, bool a1 = default, bool a2 = default) { return default; }
	public void ProcessTouches() { }
	public static void Raycast(UICamera.MouseOrTouch a0 = default) { }
	public static bool ShowTooltip(UnityEngine.GameObject a0 = default) { return default; }
	public static void SimulateNotify(GameObject go, string funcName, object obj, object param)
	{
		if (go == null) return;
		if (onNotifyHandler != null) onNotifyHandler(go, funcName, obj, param);
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}
	public static System.Collections.Generic.List<UICamera.MouseOrTouch> activeTouches = new System.Collections.Generic.List<UICamera.MouseOrTouch>();
	public bool allowMultiTouch;
	public bool autoHideCursor;
	public Camera cachedCamera { get { return GetComponent<Camera>(); } }

	protected virtual void Awake() { list.Add(this); }

	protected virtual void OnDestroy() { list.Remove(this); }

	public static bool Raycast(Vector3 inPos) { return false; }
	public UnityEngine.KeyCode cancelKey0;
	public UnityEngine.KeyCode cancelKey1;
	public bool commandClick;
	public static UICamera.MouseOrTouch controller;
	public static UnityEngine.GameObject controllerNavigationObject;
	public static UICamera current;
	public static UnityEngine.Camera currentCamera;
	public static UnityEngine.KeyCode currentKey;
	public static UnityEngine.Ray currentRay;
	public static UICamera.ControlScheme currentScheme;
	public static UICamera.MouseOrTouch currentTouch;
	public static int currentTouchID;
	public bool debug;
	public static bool disableController;
	public static int dragCount;
	public static UICamera eventHandler;
	public UnityEngine.LayerMask eventReceiverMask;
	public UICamera.EventType eventType;
	public bool eventsGoToColliders;
	public static UnityEngine.GameObject fallThrough;
	public static UICamera first;
	public static UnityEngine.GameObject genericEventHandler;
	public string horizontalAxisName;
	public string horizontalPanAxisName;
	public static UnityEngine.GameObject hoveredObject;
	public static bool ignoreAllEvents;
	public static bool ignoreControllerInput;
	public static bool inputHasFocus;
	public static bool isDragging;
	public static bool isOverUI;
	public static bool isTouchHitUI(int a0 = default) { return default; }
	public static UnityEngine.Vector2 lastEventPosition;
	public static UnityEngine.RaycastHit lastHit;
	public static UnityEngine.Vector2 lastTouchPosition;
	public static UnityEngine.Vector3 lastWorldPosition;
	public static BetterList<UICamera> list = new BetterList<UICamera>();
	public bool longPressTooltip;
	public static UnityEngine.Camera mainCamera;
	public float mouseClickThreshold;
	public float mouseDragThreshold;
	public UICamera.ProcessEventsIn processEventsIn;
	public float rangeDistance;
	public string scrollAxisName;
	public static UnityEngine.GameObject selectedObject;
	public static bool showTooltips;
	public bool stickyPress;
	public bool stickyTooltip;
	public UnityEngine.KeyCode submitKey0;
	public UnityEngine.KeyCode submitKey1;
	public float tooltipDelay;
	public static UnityEngine.GameObject tooltipObject;
	public float touchClickThreshold;
	public static int touchCount;
	public float touchDragThreshold;
	public bool useController;
	public static bool useGlobalNotify;
	public bool useKeyboard = true;
	public bool useMouse = true;
	public bool useTouch = true;
	public string verticalAxisName;
	public string verticalPanAxisName;
}
