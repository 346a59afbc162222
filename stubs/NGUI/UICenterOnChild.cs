// Stand-in for NGUI (project fork, not in the repository): UICenterOnChild, the members the project calls.
using UnityEngine;
public class UICenterOnChild : UnityEngine.MonoBehaviour
{
	public void CenterOn(UnityEngine.Transform a0 = default) { }
	public void Recenter() { }
	public UnityEngine.GameObject centeredObject;
	public float nextPageThreshold;
	public float springStrength;
}
