// Stand-in for NGUI (project fork, not in the repository): UIAtlas, the members the project calls.
using UnityEngine;
public class UIAtlas : UnityEngine.MonoBehaviour
{
	public static bool CheckIfRelated(UIAtlas a0 = default, UIAtlas a1 = default) { return default; }
	public UISpriteData GetSprite(string a0 = default) { return default; }
	public void MarkAsChanged() { }
	public void SetExternalMaterial(UnityEngine.Material a0 = default, string a1 = default) { }
	public void SortAlphabetically() { }
	public bool alone;
	public string externalMaterialImagePath;
	public float pixelSize;
	public bool premultipliedAlpha;
	public UIAtlas replacement;
	public System.Collections.Generic.List<UISpriteData> spriteList = new System.Collections.Generic.List<UISpriteData>();
	public UnityEngine.Material spriteMaterial;
	public UnityEngine.Texture texture;
}
