// Stand-in for NGUI (project fork, not in the repository): UIDraggableCamera, the members the project calls.
using UnityEngine;
public class UIDraggableCamera : UnityEngine.MonoBehaviour
{
	public bool ConstrainToBounds(bool a0 = default) { return default; }
	public void Drag(UnityEngine.Vector2 a0 = default) { }
	public void Press(bool a0 = default) { }
	public void Scroll(float a0 = default) { }
	public UnityEngine.Vector2 currentMomentum;
	public UIDragObject.DragEffect dragEffect;
	public float momentumAmount;
	public UnityEngine.Transform rootForBounds;
	public UnityEngine.Vector2 scale;
	public float scrollWheelFactor;
	public bool smoothDragStart;
}
