// Stand-in for NGUI (project fork, not in the repository): UITexture, the members the project calls.
using UnityEngine;
public class UITexture : UIBasicSprite
{
	public UnityEngine.Rect uvRect;
}
