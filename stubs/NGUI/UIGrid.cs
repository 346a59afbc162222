// Stand-in for NGUI (project fork, not in the repository): UIGrid, the members the project calls.
using UnityEngine;
public class UIGrid : UIWidgetContainer
{
	public enum Arrangement { Horizontal, Vertical, CellSnap }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
	public void AddChild(Transform trans) { AddChild(trans, true); }

	public void AddChild(Transform trans, bool sort) { if (trans != null) { trans.parent = transform; Reposition(); } }
	public void ConstrainWithinPanel() { }
	public void DragToMakeVisible(int a0 = default, float a1 = default) { }
	public Transform GetChild(int index) { var list = GetChildList(); return index < list.Count ? list[index] : null; }
	public int GetChildListCount() { return GetChildList().Count; }
	public int GetIndex(Transform trans) { return GetChildList().IndexOf(trans); }
	public bool RemoveChild(UnityEngine.Transform a0 = default) { return default; }
	public static int SortByName(Transform a, Transform b) { return string.CompareOrdinal(a.name, b.name); }
	public static int SortHorizontal(UnityEngine.Transform a0 = default, UnityEngine.Transform a1 = default) { return default; }
	public static int SortVertical(UnityEngine.Transform a0 = default, UnityEngine.Transform a1 = default) { return default; }
	public bool animateSmoothly;
	public UIGrid.Arrangement arrangement;
	public float cellHeight = 200f;
	public float cellWidth = 200f;
	public bool hideInactive = true;
	public bool keepWithinPanel;
	public int maxPerLine;
	public UIWidget.Pivot pivot;
	public bool repositionNow;
	public UIGrid.Sorting sorting;

	// Children in order (sorted by name when sorting is Alphabetic), inactive ones left out when hideInactive.
	public System.Collections.Generic.List<Transform> GetChildList()
	{
		var list = new System.Collections.Generic.List<Transform>();
		Transform myTrans = transform;
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!hideInactive || (t && t.gameObject.activeSelf)) list.Add(t);
		}
		if (sorting == Sorting.Alphabetic) list.Sort(SortByName);
		return list;
	}

	// Lays the children out in cells of cellWidth x cellHeight, maxPerLine per row (or column).
	public void Reposition()
	{
		var list = GetChildList();
		int x = 0, y = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			Vector3 pos = t.localPosition;
			float depth = pos.z;
			pos = (arrangement == Arrangement.Horizontal) ? new Vector3(cellWidth * x, -cellHeight * y, depth) : new Vector3(cellWidth * y, -cellHeight * x, depth);
			t.localPosition = pos;
			if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
		}
		repositionNow = false;
	}

	protected virtual void Start() { Reposition(); }

	protected virtual void Update() { if (repositionNow) Reposition(); }
}
