// Stand-in for NGUI (project fork, not in the repository): UIButtonRotation, the members the project calls.
using UnityEngine;
public class UIButtonRotation : UnityEngine.MonoBehaviour
{
	public float duration;
	public UnityEngine.Vector3 hover;
	public UnityEngine.Vector3 pressed;
	public UnityEngine.Transform tweenTarget;
}
