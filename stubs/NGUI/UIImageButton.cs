// Stand-in for NGUI (project fork, not in the repository): UIImageButton, the members the project calls.
using UnityEngine;
public class UIImageButton : UnityEngine.MonoBehaviour
{
	public string disabledSprite;
	public string hoverSprite;
	public bool isEnabled;
	public string normalSprite;
	public bool pixelSnap;
	public string pressedSprite;
	public UISprite target;
}
