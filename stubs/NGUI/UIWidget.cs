// Stand-in for NGUI (project fork, not in the repository): UIWidget, the members the project calls.
using UnityEngine;
public class UIWidget : UIRect
{
	public enum AspectRatioSource { Free, BasedOnWidth, BasedOnHeight }
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
	public UnityEngine.Bounds CalculateBounds(UnityEngine.Transform a0 = default) { return default; }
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
	public UnityEngine.Vector2 localSize { get { return new UnityEngine.Vector2(width, height); } }
	public UnityEngine.Texture mainTexture;
	public UnityEngine.Material material;
	public int minHeight;
	public int minWidth;
	public UIPanel panel;
	public UIWidget.Pivot pivot = UIWidget.Pivot.Center;
	public UnityEngine.Vector2 pivotOffset;
	public UIWidget.Pivot rawPivot;
	public int raycastDepth;
	public UnityEngine.Vector2 relativeSize;
	public UnityEngine.Shader shader;
	public int width = 100;
	public UnityEngine.Vector3 worldCenter;
}
