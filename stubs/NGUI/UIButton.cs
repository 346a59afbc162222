// Stand-in for NGUI (project fork, not in the repository): UIButton, the members the project calls.
using UnityEngine;
public class UIButton : UIButtonColor
{
	public static UIButton current;
	public string disabledSprite;
	public UnityEngine.Sprite disabledSprite2D;
	public bool donotSetSprite;
	public bool dragHighlight;
	public string hoverSprite;
	public UnityEngine.Sprite hoverSprite2D;
	public string normalSprite;
	public UnityEngine.Sprite normalSprite2D;
	public System.Collections.Generic.List<EventDelegate> onClick = new System.Collections.Generic.List<EventDelegate>();
	public bool pixelSnap;
	public string pressedSprite;
	public UnityEngine.Sprite pressedSprite2D;

	// NGUI: a click (sent by UICamera) runs onClick with UIButton.current set.
	protected virtual void OnClick()
	{
		if (current != null || !isEnabled) return;
		current = this;
		EventDelegate.Execute(onClick);
		current = null;
	}
}
