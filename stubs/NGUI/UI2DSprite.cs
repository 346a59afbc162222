// Stand-in for NGUI (project fork, not in the repository): UI2DSprite, the members the project calls.
using UnityEngine;
public class UI2DSprite : UIBasicSprite
{
	public UnityEngine.Sprite sprite2D;
}
