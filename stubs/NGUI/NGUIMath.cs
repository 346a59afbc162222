// Stand-in for NGUI (not in the repository): NGUIMath, widget bounds relative to a transform (from the widgets' width, height and pivot).
using UnityEngine;

public static class NGUIMath
{
	public enum ConsiderActiveType { activeSelf, activeInHierarchy }

	public static Bounds CalculateRelativeWidgetBounds(Transform trans) { return CalculateRelativeWidgetBounds(trans, trans, ConsiderActiveType.activeInHierarchy, false); }

	public static Bounds CalculateRelativeWidgetBounds(Transform trans, ConsiderActiveType considerActiveType) { return CalculateRelativeWidgetBounds(trans, trans, considerActiveType, false); }

	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content) { return CalculateRelativeWidgetBounds(relativeTo, content, ConsiderActiveType.activeInHierarchy, false); }

	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive) { return CalculateRelativeWidgetBounds(relativeTo, content, ConsiderActiveType.activeInHierarchy, considerInactive); }

	// Bounds of the widgets under content, in relativeTo's local space (widget rectangles are
	// offset by their transforms' positions relative to relativeTo; rotation is ignored).
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, ConsiderActiveType considerActiveType, bool considerInactive)
	{
		if (content == null || relativeTo == null) return new Bounds(Vector3.zero, Vector3.zero);
		UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>(considerInactive);
		bool any = false;
		Vector3 vMin = Vector3.zero, vMax = Vector3.zero;
		Vector3 origin = relativeTo.position;
		for (int i = 0; i < widgets.Length; ++i)
		{
			UIWidget w = widgets[i];
			if (!considerInactive && !(considerActiveType == ConsiderActiveType.activeSelf ? w.gameObject.activeSelf : w.gameObject.activeInHierarchy)) continue;
			Vector2 po = PivotOffset(w.pivot);
			Vector3 p = w.transform.position - origin;
			Vector3 a = new Vector3(p.x - po.x * w.width, p.y - po.y * w.height, p.z);
			Vector3 b = new Vector3(a.x + w.width, a.y + w.height, p.z);
			if (!any) { vMin = a; vMax = b; any = true; }
			else { vMin = Vector3.Min(vMin, a); vMax = Vector3.Max(vMax, b); }
		}
		if (!any) return new Bounds(Vector3.zero, Vector3.zero);
		Bounds bounds = new Bounds((vMin + vMax) * 0.5f, Vector3.zero);
		bounds.Encapsulate(vMax);
		bounds.Encapsulate(vMin);
		return bounds;
	}

	// NGUI: 0..1 offset of the pivot from the widget's bottom-left corner.
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv) { return PivotOffset(pv); }

	static Vector2 PivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}
}
