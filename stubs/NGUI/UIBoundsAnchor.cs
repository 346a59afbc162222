// Stand-in for NGUI (project fork, not in the repository): UIBoundsAnchor, the members the project calls.
using UnityEngine;
public class UIBoundsAnchor : UnityEngine.MonoBehaviour
{
	public enum Side { }
	public UIWidget.Pivot boundsPivot;
	public UnityEngine.GameObject container;
	public UnityEngine.Vector2 pixelOffset;
	public UnityEngine.Vector2 relativeOffset;
	public bool runOnlyOnce;
	public UIBoundsAnchor.Side side;
	public UnityEngine.Camera uiCamera;
}
