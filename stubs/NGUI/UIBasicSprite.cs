// Stand-in for NGUI (project fork, not in the repository): UIBasicSprite, the members the project calls.
using UnityEngine;
public class UIBasicSprite : UIWidget
{
	public enum AdvancedType { Invisible, Sliced, Tiled }
	public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
	public enum Flip { Nothing, Horizontally, Vertically, Both }
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public UIBasicSprite.AdvancedType bottomType;
	public UIBasicSprite.AdvancedType centerType;
	public float fillAmount;
	public UIBasicSprite.FillDirection fillDirection;
	public UIBasicSprite.Flip flip;
	public bool hasBorder;
	public bool invert;
	public UIBasicSprite.AdvancedType leftType;
	public float pixelSize;
	public bool premultipliedAlpha;
	public UIBasicSprite.AdvancedType rightType;
	public UIBasicSprite.AdvancedType topType;
	public UIBasicSprite.Type type;
}
