// Stand-in for NGUI (project fork, not in the repository): UISprite, the members the project calls.
using UnityEngine;
public class UISprite : UIBasicSprite
{
	public UISpriteData GetAtlasSprite() { return default; }
	public UIAtlas atlas;
	public float customUOffset;
	public float customUScale;
	public float customVOffset;
	public float customVScale;
	public bool isCustomUV;
	public bool isValid;
	public string spriteName;
}
