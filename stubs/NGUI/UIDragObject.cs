// Stand-in for NGUI (project fork, not in the repository): UIDragObject, the members the project calls.
using UnityEngine;
public class UIDragObject : UnityEngine.MonoBehaviour
{
	public enum DragEffect { }
	public void CancelMovement() { }
	public void CancelSpring() { }
	public UIRect contentRect;
	public UIDragObject.DragEffect dragEffect;
	public UnityEngine.Vector3 dragMovement;
	public float momentumAmount;
	public UIPanel panelRegion;
	public bool restrictWithinPanel;
	public UnityEngine.Vector3 scrollMomentum;
	public UnityEngine.Transform target;
}
