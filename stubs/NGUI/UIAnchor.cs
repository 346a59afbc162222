// Stand-in for NGUI (project fork, not in the repository): UIAnchor, the members the project calls.
using UnityEngine;
public class UIAnchor : UnityEngine.MonoBehaviour
{
	public enum Side { }
	public UnityEngine.GameObject container;
	public UnityEngine.Vector2 pixelOffset;
	public UnityEngine.Vector2 relativeOffset;
	public bool runOnlyOnce;
	public UIAnchor.Side side;
	public UnityEngine.Camera uiCamera;
}
