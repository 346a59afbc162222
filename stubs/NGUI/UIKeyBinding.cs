// Stand-in for NGUI (project fork, not in the repository): UIKeyBinding, the members the project calls.
using UnityEngine;
public class UIKeyBinding : UnityEngine.MonoBehaviour
{
	public enum Action { PressAndClick, Select, All }
	public enum Modifier { Any, Shift, Control, Alt, None }
	public static UIKeyBinding.Modifier GetActiveModifier() { return default; }
	public static bool GetKeyCode(string a0, out UnityEngine.KeyCode a1, out UIKeyBinding.Modifier a2) { a1 = default; a2 = default; return default; }
	public static string GetString(UnityEngine.KeyCode a0 = default, UIKeyBinding.Modifier a1 = default) { return default; }
	public static bool IsBound(UnityEngine.KeyCode a0 = default) { return default; }
	public static bool IsModifierActive(UIKeyBinding.Modifier a0 = default) { return default; }
	public string ToString() { return default; }
	public UIKeyBinding.Action action;
	public string captionText;
	public UnityEngine.KeyCode keyCode;
	public UIKeyBinding.Modifier modifier;
}
