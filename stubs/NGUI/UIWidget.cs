// Stand-in for NGUI (project fork, not in the repository): UIWidget, the members the project calls.
using UnityEngine;
public class UIWidget : UIRect
{
	public enum AspectRatioSource { Free, BasedOnWidth, BasedOnHeight }
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
	// Bounds of the corners, in relativeParent's space (the widget's own without one).
	public UnityEngine.Bounds CalculateBounds(UnityEngine.Transform relativeParent = null)
	{
		Vector3[] corners = relativeParent == null ? localCorners : worldCorners;
		if (relativeParent != null)
			for (int i = 0; i < 4; ++i) corners[i] = relativeParent.InverseTransformPoint(corners[i]);
		Bounds b = new Bounds(corners[0], Vector3.zero);
		for (int i = 1; i < 4; ++i) b.Encapsulate(corners[i]);
		return b;
	}
	public float CalculateCumulativeAlpha(int a0 = default) { return default; }
	public void CheckLayer() { }
	// Project fork: UIParticle/UIModel override these.
	public virtual UIPanel CreatePanel() { if (panel == null) panel = UIPanel.Find(transform, true, gameObject.layer); return panel; }
	public virtual void RemoveFromPanel() { panel = null; }
	public virtual UnityEngine.GameObject modelGameObject { get { return null; } set { } }
	public virtual bool IsLayerChanglable { get { return false; } }
	public static int FullCompareFunc(UIWidget a0 = default, UIWidget a1 = default) { return default; }
	public virtual void MakePixelPerfect() { }
	public virtual void MarkAsChanged() { }
	public static int PanelCompareFunc(UIWidget a0 = default, UIWidget a1 = default) { return default; }
	public void ResizeCollider() { }
	public void SetDimensions(int w, int h) { width = w; height = h; }
	// NGUI: x, y is the bottom-left corner in the parent's space; the pivot is placed on the rect.
	public override void SetRect(float x, float y, float width, float height)
	{
		Vector2 po = pivotOffset;
		transform.localPosition = new Vector3(Mathf.Floor(Mathf.Lerp(x, x + width, po.x) + 0.5f), Mathf.Floor(Mathf.Lerp(y, y + height, po.y) + 0.5f), transform.localPosition.z);
		this.width = Mathf.Max(minWidth, Mathf.FloorToInt(width + 0.5f));
		this.height = Mathf.Max(minHeight, Mathf.FloorToInt(height + 0.5f));
	}
	public void SetDirty() { }
	public bool UpdateGeometry(int a0 = default) { return default; }
	public bool UpdateTransform(int a0 = default) { return default; }
	public bool UpdateVisibility(bool a0 = default, bool a1 = default) { return default; }
	public float aspectRatio;
	public bool autoResizeBoxCollider;
	public UnityEngine.Vector4 border;
	public UnityEngine.Color color = UnityEngine.Color.white;
	public int depth;
	public UIDrawCall drawCall;
	public UnityEngine.Vector4 drawRegion;
	public UnityEngine.Vector4 drawingDimensions;
	public bool fillGeometry;
	public UIGeometry geometry;
	public bool hasBoxCollider;
	public bool hasVertices;
	public int height = 100;
	public bool hideIfOffScreen;
	public bool isVisible { get { return enabled && color.a > 0.001f; } }
	public UIWidget.AspectRatioSource keepAspectRatio;
	public UnityEngine.Vector3 localCenter;
	public override UnityEngine.Vector3[] localCorners
	{
		get
		{
			Vector2 po = pivotOffset;
			float x0 = -po.x * width, y0 = -po.y * height, x1 = x0 + width, y1 = y0 + height;
			return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
		}
	}
	public UnityEngine.Vector2 localSize { get { return new UnityEngine.Vector2(width, height); } }
	public UnityEngine.Texture mainTexture;
	public UnityEngine.Material material;
	public int minHeight;
	public int minWidth;
	public UIPanel panel;
	public UIWidget.Pivot pivot = UIWidget.Pivot.Center;
	public UnityEngine.Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(pivot); } }
	public UIWidget.Pivot rawPivot;
	public int raycastDepth;
	public UnityEngine.Vector2 relativeSize;
	public UnityEngine.Shader shader;
	public int width = 100;
	public UnityEngine.Vector3 worldCenter;
}
