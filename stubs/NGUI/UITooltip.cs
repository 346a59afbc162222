// Stand-in for NGUI (project fork, not in the repository): UITooltip, the members the project calls.
using UnityEngine;
public class UITooltip : UnityEngine.MonoBehaviour
{
	public static void ShowText(string a0 = default) { }
	public float appearSpeed;
	public UISprite background;
	public static bool isVisible;
	public bool scalingTransitions;
	public UILabel text;
	public UnityEngine.Camera uiCamera;
}
