// Stand-in for NGUI (project fork, not in the repository): NGUIText, the members the project calls.
using UnityEngine;
public static class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }
	public class GlyphInfo { }
	public enum SymbolStyle { None, Normal, Colored }
	public static int CalculateOffsetToFit(string a0 = default) { return default; }
	public static UnityEngine.Vector2 CalculatePrintedSize(string a0 = default) { return default; }
	public static string EncodeAlpha(float a0 = default) { return default; }
	public static string EncodeColor(Color c) { return EncodeColor24(c); }
	public static string EncodeColor(string text, Color c) { return "[c][" + EncodeColor24(c) + "]" + text + "[-][/c]"; }
	public static string EncodeColor24(Color c) { return ((Mathf.RoundToInt(c.r * 255f) << 16) | (Mathf.RoundToInt(c.g * 255f) << 8) | Mathf.RoundToInt(c.b * 255f)).ToString("X6"); }
	public static string EncodeColor32(UnityEngine.Color a0 = default) { return default; }
	public static void EndLine(ref System.Text.StringBuilder a0) { }
	public static int GetApproximateCharacterIndex(BetterList<UnityEngine.Vector3> a0 = default, BetterList<int> a1 = default, UnityEngine.Vector2 a2 = default) { return default; }
	public static string GetEndOfLineThatFits(string a0 = default) { return default; }
	public static int GetExactCharacterIndex(BetterList<UnityEngine.Vector3> a0 = default, BetterList<int> a1 = default, UnityEngine.Vector2 a2 = default) { return default; }
	public static NGUIText.GlyphInfo GetGlyph(int a0 = default, int a1 = default) { return default; }
	public static float GetGlyphWidth(int a0 = default, int a1 = default) { return default; }
	public static BMSymbol GetSymbol(string a0 = default, int a1 = default, int a2 = default) { return default; }
	public static bool InsertHyperlink(ref string a0, ref int a1, string a2 = default, string a3 = default) { return default; }
	public static bool IsHex(char a0 = default) { return default; }
	public static float ParseAlpha(string a0 = default, int a1 = default) { return default; }
	public static UnityEngine.Color ParseColor(string a0 = default, int a1 = default) { return default; }
	public static UnityEngine.Color ParseColor24(string a0 = default, int a1 = default) { return default; }
	public static UnityEngine.Color ParseColor32(string a0 = default, int a1 = default) { return default; }
	public static bool ParseSymbol(string text, ref int index) { return false; }
	public static bool ParseSymbol(string a0, ref int a1, BetterList<UnityEngine.Color> a2, bool a3, ref int a4, ref bool a5, ref bool a6, ref bool a7, ref bool a8, ref bool a9) { return default; }
	public static void Prepare(string a0 = default) { }
	public static void PrintApproximateCharacterPositions(string a0 = default, BetterList<UnityEngine.Vector3> a1 = default, BetterList<int> a2 = default) { }
	public static void PrintExactCharacterPositions(string a0 = default, BetterList<UnityEngine.Vector3> a1 = default, BetterList<int> a2 = default) { }
	public static bool ReplaceLink(ref string a0, ref int a1, string a2 = default) { return default; }
	public static void ReplaceLinks(ref string a0) { }
	public static string StripSymbols(string a0 = default) { return default; }
	public static void Update() { }
	public static void Update(bool request) { }
	public static bool WrapText(string a0, out string a1, bool a2 = default, bool a3 = default, bool a4 = default) { a1 = default; return default; }
	public static NGUIText.Alignment alignment;
	public static float baseline;
	public static UIFont bitmapFont;
	public static UnityEngine.Font dynamicFont;
	public static bool encoding;
	public static float finalLineHeight;
	public static int finalSize;
	public static float finalSpacingX;
	public static float fontScale;
	public static int fontSize;
	public static UnityEngine.FontStyle fontStyle;
	public static NGUIText.GlyphInfo glyph;
	public static bool gradient;
	public static UnityEngine.Color gradientBottom;
	public static UnityEngine.Color gradientTop;
	public static int maxLines;
	public static float pixelDensity;
	public static bool premultiply;
	public static int rectHeight;
	public static int rectWidth;
	public static int regionHeight;
	public static int regionWidth;
	public static float spacingX;
	public static float spacingY;
	public static NGUIText.SymbolStyle symbolStyle;
	public static UnityEngine.Color tint;
	public static bool useSymbols;
}
