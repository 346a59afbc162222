// Stand-in for NGUI (project fork, not in the repository): UIScrollView, the members the project calls.
using UnityEngine;
public class UIScrollView : UnityEngine.MonoBehaviour
{
	public enum DragEffect { None, Momentum, MomentumAndSpring }
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public enum ShowCondition { Always, OnlyIfNeeded, WhenDragging }
	public UnityEngine.Vector3 CalcPosByDragAmount(float a0 = default, float a1 = default) { return default; }
	public UnityEngine.Vector3 CalcPosByDragDistance(float a0 = default, float a1 = default) { return default; }
	public void DisableSpring() { }
	public void Drag() { }
	public void DragToMakeVisible(UnityEngine.Transform a0 = default, float a1 = default) { }
	public Bounds GetClipBounds() { return default; }
	public void InvalidateBounds() { }
	public void MoveAbsolute(UnityEngine.Vector3 a0 = default) { }
	public void MoveRelative(UnityEngine.Vector3 a0 = default) { }
	public void OnPan(UnityEngine.Vector2 a0 = default) { }
	public void OnScrollBar() { }
	public void Press(bool a0 = default) { }
	public void ResetPosition() { }
	public bool RestrictWithinBounds(bool a0 = default, bool a1 = default, bool a2 = default) { return default; }
	public void Scroll(float a0 = default) { }
	public void SetDragAmount(float a0 = default, float a1 = default, bool a2 = default) { }
	public void SetDragDistance(float a0 = default, float a1 = default, bool a2 = default) { }
	public void UpdatePosition() { }
	public void UpdateScrollbars(bool a0 = default) { }
	public UnityEngine.Bounds bounds;
	public bool canMoveHorizontally;
	public bool canMoveVertically;
	public UICenterOnChild centerOnChild;
	public bool constrainOnDrag;
	public UIWidget.Pivot contentPivot;
	public UnityEngine.Vector3 currentMomentum;
	public UnityEngine.Vector2 customMovement;
	public float dampenStrength;
	public bool disableDragIfFits;
	public UIScrollView.DragEffect dragEffect;
	public UIProgressBar horizontalScrollBar;
	public UnityEngine.GameObject horizontalTipLeft;
	public UnityEngine.GameObject horizontalTipRight;
	public bool iOSDragEmulation;
	public bool isDragging;
	public static BetterList<UIScrollView> list = new BetterList<UIScrollView>();
	public float momentumAmount;
	public UIScrollView.Movement movement;
	public UIPanel panel;
	public bool restrictWithinPanel;
	public float scrollWheelFactor;
	public bool shouldMove;
	public bool shouldMoveHorizontally;
	public bool shouldMoveVertically;
	public UIScrollView.ShowCondition showScrollBars;
	public bool smoothDragStart;
	public void stopScroll() { }
	public UIProgressBar verticalScrollBar;
	public UnityEngine.GameObject verticalTipBottom;
	public UnityEngine.GameObject verticalTipTop;
}
