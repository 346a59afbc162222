// Stand-in for NGUI (project fork, not in the repository): UIPanel, the members the project calls.
using UnityEngine;
public class UIPanel : UIRect
{
	public enum RenderQueue { }
	public void AddWidget(UIWidget a0 = default) { }
	public bool Affects(UIWidget a0 = default) { return default; }
	public UnityEngine.Vector3 CalculateConstrainOffset(UnityEngine.Vector2 a0 = default, UnityEngine.Vector2 a1 = default) { return default; }
	public static int CompareFunc(UIPanel a0 = default, UIPanel a1 = default) { return default; }
	public bool ConstrainTargetToBounds(UnityEngine.Transform a0 = default, bool a1 = default) { return default; }
	public static UIPanel Find(Transform trans) { return Find(trans, false, -1); }

	public static UIPanel Find(Transform trans, bool createIfMissing) { return Find(trans, createIfMissing, -1); }

	// The panel above trans; with createIfMissing one is added to the top object.
	public static UIPanel Find(Transform trans, bool createIfMissing, int layer)
	{
		UIPanel panel = NGUITools.FindInParents<UIPanel>(trans);
		if (panel == null && createIfMissing)
		{
			Transform t = trans;
			while (t.parent != null) t = t.parent;
			panel = t.gameObject.AddComponent<UIPanel>();
		}
		return panel;
	}

	// Project fork: the clip region's world corners (bottom-left, top-left, top-right, bottom-right), or null without clipping.
	public Vector3[] getClipRect()
	{
		if (clipping == UIDrawCall.Clipping.None) return null;
		Vector4 cr = finalClipRegion;
		Vector3 p = transform.position;
		float x0 = p.x + cr.x - cr.z * 0.5f, x1 = p.x + cr.x + cr.z * 0.5f;
		float y0 = p.y + cr.y - cr.w * 0.5f, y1 = p.y + cr.y + cr.w * 0.5f;
		return new Vector3[] { new Vector3(x0, y0, p.z), new Vector3(x0, y1, p.z), new Vector3(x1, y1, p.z), new Vector3(x1, y0, p.z) };
	}

	// Project fork: the overlap of two corner rectangles (same corner order).
	public static Vector3[] RectCross(Vector3[] a, Vector3[] b)
	{
		float x0 = Mathf.Max(a[0].x, b[0].x), x1 = Mathf.Max(x0, Mathf.Min(a[2].x, b[2].x));
		float y0 = Mathf.Max(a[0].y, b[0].y), y1 = Mathf.Max(y0, Mathf.Min(a[2].y, b[2].y));
		float z = a[0].z;
		return new Vector3[] { new Vector3(x0, y0, z), new Vector3(x0, y1, z), new Vector3(x1, y1, z), new Vector3(x1, y0, z) };
	}
	public UIDrawCall FindDrawCall(UIWidget a0 = default) { return default; }
	public UnityEngine.Vector2 GetViewSize() { return default; }
	public bool IsVisible(Vector3 a, Vector3 b, Vector3 c, Vector3 d) { return true; }
	public bool IsVisible(Vector3 worldPos) { return true; }
	public bool IsVisible(UIWidget w) { return w != null && w.enabled; }
	public void Refresh() { }
	public void RemoveWidget(UIWidget a0 = default) { }
	public void SetDirty() { }
	public void SortWidgets() { }
	public bool alwaysOnScreen;
	public bool anchorOffset;
	public UnityEngine.Vector4 baseClipRegion;
	public int clipCount;
	public UnityEngine.Vector2 clipOffset;
	public UnityEngine.Vector2 clipSoftness;
	public UIDrawCall.Clipping clipping;
	public bool cullWhileDragging;
	public int depth;
	public UnityEngine.Vector3 drawCallOffset;
	public UnityEngine.Vector4 finalClipRegion { get { return baseClipRegion; } }
	public bool generateNormals;
	public bool halfPixelOffset;
	public bool hasClipping;
	public bool hasCumulativeClipping;
	public float height;
	public static int nextUnusedDepth;
	public UIPanel parentPanel;
	public UIPanel.RenderQueue renderQueue;
	public bool showInPanelTool;
	public int sortingOrder;
	public int startingRenderQueue;
	public bool usedForUI;
	public bool widgetsAreStatic;
	public float width;
}
