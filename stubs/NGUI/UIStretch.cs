// Stand-in for NGUI (project fork, not in the repository): UIStretch, the members the project calls.
using UnityEngine;
public class UIStretch : UnityEngine.MonoBehaviour
{
	public enum Style { }
	public UnityEngine.Vector2 borderPadding;
	public UnityEngine.GameObject container;
	public UnityEngine.Vector2 initialSize;
	public UnityEngine.Vector2 relativeSize;
	public bool runOnlyOnce;
	public UIStretch.Style style;
	public UnityEngine.Camera uiCamera;
}
