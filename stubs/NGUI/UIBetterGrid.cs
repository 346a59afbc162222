// Stand-in for NGUI (project fork, not in the repository): UIBetterGrid, the members the project calls.
using UnityEngine;
public class UIBetterGrid : UIWidgetContainer
{
	public void AddChild(UnityEngine.Transform a0 = default, bool a1 = default) { }
	public void AddChildList(UnityEngine.Transform[] a0 = default) { }
	public void AutoScrollDown() { }
	public void DragToMakeVisible(int a0 = default, float a1 = default) { }
	public UnityEngine.Transform GetChild(int a0 = default) { return default; }
	public BetterList<UnityEngine.Transform> GetChildList() { return default; }
	public int GetChildListCount() { return default; }
	public int GetIndex(UnityEngine.Transform a0 = default) { return default; }
	public void InsertChild(UnityEngine.Transform a0 = default, int a1 = default, bool a2 = default) { }
	public void Remove(UnityEngine.Transform a0 = default) { }
	public void RemoveAll() { }
	public void RemoveAt(int a0 = default, bool a1 = default) { }
	public void Reposition() { }
	public bool cullContent;
}
