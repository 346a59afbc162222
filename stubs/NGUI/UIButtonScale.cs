// Stand-in for NGUI (project fork, not in the repository): UIButtonScale, the members the project calls.
using UnityEngine;
public class UIButtonScale : UnityEngine.MonoBehaviour
{
	public float duration;
	public UnityEngine.Vector3 hover;
	public UnityEngine.Vector3 pressed;
	public UnityEngine.Transform tweenTarget;
}
