// Stand-in for NGUI (project fork, not in the repository): UIToggleLabel, the members the project calls.
using UnityEngine;
public class UIToggleLabel : UnityEngine.MonoBehaviour
{
	public bool ChangeFontPosition;
	public bool ChangeFontSize;
	public void SetToggleLabel() { }
	public UnityEngine.Color normalEffectColor;
	public UnityEngine.Vector2 normalEffectDistance;
	public UILabel.Effect normalEffectStyle;
	public int normalFontSize;
	public UnityEngine.Vector3 normalPosition;
	public UnityEngine.Color normalTextColor;
	public UnityEngine.Color selectEffectColor;
	public UnityEngine.Vector2 selectEffectDistance;
	public UILabel.Effect selectEffectStyle;
	public int selectFontSize;
	public UnityEngine.Vector3 selectPosition;
	public UnityEngine.Color selectTextColor;
	public UILabel targetLabel;
}
