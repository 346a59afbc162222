// Stand-in for NGUI (project fork, not in the repository): UIButtonColor, the members the project calls.
using UnityEngine;
public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }
	public void CacheDefaultColor() { }
	public void ResetDefaultColor() { }
	public void SetState(UIButtonColor.State a0 = default, bool a1 = default) { }
	public void UpdateColor(bool a0 = default) { }
	public UnityEngine.Color defaultColor;
	public UnityEngine.Color disabledColor;
	public float duration;
	public UnityEngine.Color hover;
	public bool isEnabled = true;
	public UnityEngine.Color pressed;
	public UIButtonColor.State state;
	public UnityEngine.GameObject tweenTarget;
}
