// Stand-in for NGUI (project fork, not in the repository): BMSymbol, the members the project calls.
using UnityEngine;
public class BMSymbol
{
	public void MarkAsChanged() { }
	public bool Validate(UIAtlas a0 = default) { return default; }
	public int advance;
	public int height;
	public int length;
	public int offsetX;
	public int offsetY;
	public string sequence;
	public string spriteName;
	public UnityEngine.Rect uvRect;
	public int width;
}
