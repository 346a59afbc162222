// Stand-in for NGUI (project fork, not in the repository): UIDragDropItem, the members the project calls.
using UnityEngine;
public class UIDragDropItem : UnityEngine.MonoBehaviour
{
	public enum Restriction { }
	public void StartDragging() { }
	public void StopDragging(UnityEngine.GameObject a0 = default) { }
	public bool cloneOnDrag;
	public static System.Collections.Generic.List<UIDragDropItem> draggedItems = new System.Collections.Generic.List<UIDragDropItem>();
	public bool interactable;
	public float pressAndHoldDelay;
	public UIDragDropItem.Restriction restriction;
}
