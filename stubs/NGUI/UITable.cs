// Stand-in for NGUI (project fork, not in the repository): UITable, the members the project calls.
using UnityEngine;
public class UITable : UIWidgetContainer
{
	public enum Direction { Down, Up }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
	public int SortByNumberSuffix(UnityEngine.Transform a0 = default, UnityEngine.Transform a1 = default) { return default; }
	public UIWidget.Pivot cellAlignment;
	public bool center;
	public int columns;
	public UITable.Direction direction;
	public bool hideInactive = true;
	public bool keepWithinPanel;
	public UnityEngine.Vector2 padding;
	public UIWidget.Pivot pivot;
	public bool repositionNow;
	public string sortNamePrefix;
	public UITable.Sorting sorting;

	public System.Collections.Generic.List<Transform> GetChildList()
	{
		var list = new System.Collections.Generic.List<Transform>();
		Transform myTrans = transform;
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!hideInactive || (t && t.gameObject.activeSelf)) list.Add(t);
		}
		if (sorting == Sorting.Alphabetic) list.Sort(UIGrid.SortByName);
		return list;
	}

	// Stacks the children by their widget bounds, columns per row, padding between them.
	public void Reposition()
	{
		var list = GetChildList();
		float x = 0f, y = 0f, rowHeight = 0f;
		int col = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t);
			Vector3 size = Vector3.Scale(b.size, t.localScale);
			t.localPosition = new Vector3(x, direction == Direction.Down ? -y : y, t.localPosition.z);
			x += size.x + padding.x * 2f;
			rowHeight = Mathf.Max(rowHeight, size.y + padding.y * 2f);
			if (columns > 0 && ++col >= columns) { col = 0; x = 0f; y += rowHeight; rowHeight = 0f; }
		}
		repositionNow = false;
	}

	protected virtual void Start() { Reposition(); }

	protected virtual void Update() { if (repositionNow) Reposition(); }
}
