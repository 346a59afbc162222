// Stand-in for NGUI (project fork, not in the repository): UIFont, the members the project calls.
using UnityEngine;
public class UIFont : UnityEngine.MonoBehaviour
{
	public void AddSymbol(string a0 = default, string a1 = default) { }
	public static bool CheckIfRelated(UIFont a0 = default, UIFont a1 = default) { return default; }
	public void MarkAsChanged() { }
	public BMSymbol MatchSymbol(string a0 = default, int a1 = default, int a2 = default) { return default; }
	public void RemoveSymbol(string a0 = default) { }
	public void RenameSymbol(string a0 = default, string a1 = default) { }
	public void UpdateUVRect() { }
	public bool UsesSprite(string a0 = default) { return default; }
	public UIAtlas atlas;
	public BMFont bmFont = new BMFont();
	public int defaultSize;
	public UnityEngine.Font dynamicFont;
	public UnityEngine.FontStyle dynamicFontStyle;
	public bool hasSymbols;
	public bool isDynamic;
	public bool isValid;
	public UnityEngine.Material material;
	public bool packedFontShader;
	public bool premultipliedAlphaShader;
	public UIFont replacement;
	public int size;
	public UISpriteData sprite;
	public string spriteName;
	public System.Collections.Generic.List<BMSymbol> symbols = new System.Collections.Generic.List<BMSymbol>();
	public int texHeight;
	public int texWidth;
	public UnityEngine.Texture2D texture;
	public UnityEngine.Rect uvRect;
}
