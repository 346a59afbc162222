// Stand-in for NGUI (project fork, not in the repository): BMFont, the members the project calls.
using UnityEngine;
public class BMFont
{
	public void Clear() { glyphs.Clear(); mDict.Clear(); }
	System.Collections.Generic.Dictionary<int, BMGlyph> mDict = new System.Collections.Generic.Dictionary<int, BMGlyph>();

	public BMGlyph GetGlyph(int index) { return GetGlyph(index, false); }

	public BMGlyph GetGlyph(int index, bool createIfMissing)
	{
		BMGlyph glyph;
		if (!mDict.TryGetValue(index, out glyph) && createIfMissing)
		{
			glyph = new BMGlyph();
			glyph.index = index;
			glyphs.Add(glyph);
			mDict.Add(index, glyph);
		}
		return glyph;
	}
	public void Trim(int a0 = default, int a1 = default, int a2 = default, int a3 = default) { }
	public int baseOffset;
	public int charSize;
	public int glyphCount { get { return glyphs.Count; } }
	public System.Collections.Generic.List<BMGlyph> glyphs = new System.Collections.Generic.List<BMGlyph>();
	public bool isValid { get { return glyphs.Count > 0; } }
	public string spriteName;
	public int texHeight;
	public int texWidth;
}
