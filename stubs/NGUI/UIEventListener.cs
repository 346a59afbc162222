// Stand-in for NGUI (project fork, not in the repository): UIEventListener, its delegates fire when NGUI's event methods are called.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);
	public delegate void KeyCodeDelegate(GameObject go, KeyCode key);

	public VoidDelegate onClick;
	public VoidDelegate onDoubleClick;
	public BoolDelegate onHover;
	public BoolDelegate onPress;
	public VoidDelegate onDragStart;
	public VectorDelegate onDrag;
	public ObjectDelegate onDragOver;
	public ObjectDelegate onDragOut;
	public VoidDelegate onDragEnd;
	public KeyCodeDelegate onKey;
	// Project fork additions.
	public BoolDelegate onLongPress;
	public BoolDelegate OnScrollViewOnDragStarted;
	public BoolDelegate OnScrollViewOnDragFinished;

	// NGUI's UICamera sends these messages to the object under the touch.
	public void OnClick() { if (onClick != null) onClick(gameObject); }
	public void OnDoubleClick() { if (onDoubleClick != null) onDoubleClick(gameObject); }
	public void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
	public void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
	public void OnLongPress(bool isPressed) { if (onLongPress != null) onLongPress(gameObject, isPressed); }
	public void OnDragStart() { if (onDragStart != null) onDragStart(gameObject); }
	public void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
	public void OnDragOver(GameObject go) { if (onDragOver != null) onDragOver(gameObject, go); }
	public void OnDragOut(GameObject go) { if (onDragOut != null) onDragOut(gameObject, go); }
	public void OnDragEnd() { if (onDragEnd != null) onDragEnd(gameObject); }
	public void OnKey(KeyCode key) { if (onKey != null) onKey(gameObject, key); }

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}
}
