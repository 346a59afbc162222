// Stand-in for NGUI (project fork, not in the repository): UIButtonColorExt, the members the project calls.
using UnityEngine;
public class UIButtonColorExt : UnityEngine.MonoBehaviour
{
	public void OnHover(bool a0 = default) { }
	public void OnPress(bool a0 = default) { }
	public UnityEngine.Color defaultColor;
	public float duration;
	public UnityEngine.Color hover;
	public UnityEngine.Color pressed;
	public System.Collections.Generic.List<UnityEngine.GameObject> tweenTargets;
}
