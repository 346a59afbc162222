// Stand-in for NGUI (project fork, not in the repository): UILabel, the members the project calls.
using UnityEngine;
public class UILabel : UIWidget
{
	public enum Crispness { Never, OnDesktop, Always }
	public enum Effect { None, Shadow, Outline, Outline8 }
	public enum Modifier { None, ToUppercase, ToLowercase, Custom = 255 }
	public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }
	public UnityEngine.Vector2 ApplyOffset(BetterList<UnityEngine.Vector3> a0 = default, int a1 = default) { return default; }
	public void ApplyShadow(BetterList<UnityEngine.Vector3> a0 = default, BetterList<UnityEngine.Vector2> a1 = default, BetterList<UnityEngine.Color> a2 = default, int a3 = default, int a4 = default, float a5 = default, float a6 = default) { }
	public void AssumeNaturalSize() { }
	public int CalculateOffsetToFit(string a0 = default) { return default; }
	public int GetCharacterIndex(int a0 = default, UnityEngine.KeyCode a1 = default) { return default; }
	public int GetCharacterIndexAtPosition(UnityEngine.Vector3 a0 = default, bool a1 = default) { return default; }
	public string GetUrlAtCharacterIndex(int a0 = default) { return default; }
	public string GetUrlAtPosition(UnityEngine.Vector3 a0 = default) { return default; }
	public string GetWordAtCharacterIndex(int a0 = default) { return default; }
	public string GetWordAtPosition(UnityEngine.Vector3 a0 = default) { return default; }
	public void OnFill(BetterList<UnityEngine.Vector3> a0 = default, BetterList<UnityEngine.Vector2> a1 = default, BetterList<UnityEngine.Color> a2 = default) { }
	public void PrintOverlay(int a0 = default, int a1 = default, UIGeometry a2 = default, UIGeometry a3 = default, UnityEngine.Color a4 = default, UnityEngine.Color a5 = default) { }
	public void ProcessText() { }
	public void SetCurrentPercent() { }
	public void SetCurrentProgress() { }
	public void SetCurrentSelection() { }
	public void UpdateNGUIText() { }
	public bool Wrap(string a0, out string a1, int a2 = default) { a1 = default; return default; }
	public NGUIText.Alignment alignment;
	public UnityEngine.Object ambigiousFont;
	public bool applyGradient;
	public UIFont bitmapFont;
	public int defaultFontSize;
	public UnityEngine.Color effectColor;
	public UnityEngine.Vector2 effectDistance;
	public UILabel.Effect effectStyle;
	public float effectiveSpacingX;
	public float effectiveSpacingY;
	public int finalFontSize;
	public float floatSpacingX;
	public float floatSpacingY;
	public UIFont font;
	public int fontSize;
	public UnityEngine.FontStyle fontStyle;
	public UnityEngine.Color gradientBottom;
	public UnityEngine.Color gradientTop;
	public UILabel.Crispness keepCrispWhenShrunk;
	public int lineHeight;
	public int lineWidth;
	public int maxLineCount;
	public UILabel.Modifier modifier;
	public bool multiLine;
	public bool overflowEllipsis;
	public UILabel.Overflow overflowMethod;
	public int overflowWidth;
	public UnityEngine.Vector2 printedSize;
	public string printedText;
	public string processedText;
	public bool shrinkToFit;
	public int spacingX;
	public int spacingY;
	public bool supportEncoding;
	public NGUIText.SymbolStyle symbolStyle;
	public string text;
	public UnityEngine.Color textColor;
	public UnityEngine.Font trueTypeFont;
	public bool useFloatSpacing;

	public int GetCharacterIndex(Vector3 worldPos) { return GetCharacterIndexAtPosition(worldPos, false); }

	public int GetCharacterIndex(Vector2 localPos) { return 0; }
}
