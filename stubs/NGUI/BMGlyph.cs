// Stand-in for NGUI (project fork, not in the repository): BMGlyph, the members the project calls.
using UnityEngine;
public class BMGlyph
{
	public int GetKerning(int previousChar)
	{
		for (int i = 0; i + 1 < kerning.Count; i += 2)
			if (kerning[i] == previousChar) return kerning[i + 1];
		return 0;
	}
	public void SetKerning(int previousChar, int amount)
	{
		for (int i = 0; i + 1 < kerning.Count; i += 2)
			if (kerning[i] == previousChar) { kerning[i + 1] = amount; return; }
		kerning.Add(previousChar);
		kerning.Add(amount);
	}
	public void Trim(int a0 = default, int a1 = default, int a2 = default, int a3 = default) { }
	public int advance;
	public int channel;
	public int height;
	public int index;
	public System.Collections.Generic.List<int> kerning = new System.Collections.Generic.List<int>();
	public int offsetX;
	public int offsetY;
	public int width;
	public int x;
	public int y;
}
