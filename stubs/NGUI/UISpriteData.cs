// Stand-in for NGUI (project fork, not in the repository): UISpriteData, the members the project calls.
using UnityEngine;
public class UISpriteData
{
	public void CopyBorderFrom(UISpriteData a0 = default) { }
	public void CopyFrom(UISpriteData a0 = default) { }
	public void SetBorder(int a0 = default, int a1 = default, int a2 = default, int a3 = default) { }
	public void SetPadding(int a0 = default, int a1 = default, int a2 = default, int a3 = default) { }
	public void SetRect(int a0 = default, int a1 = default, int a2 = default, int a3 = default) { }
	public int borderBottom;
	public int borderLeft;
	public int borderRight;
	public int borderTop;
	public bool hasBorder;
	public bool hasPadding;
	public int height;
	public string name;
	public int paddingBottom;
	public int paddingLeft;
	public int paddingRight;
	public int paddingTop;
	public int width;
	public int x;
	public int y;
}
