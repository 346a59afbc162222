// Stand-in for NGUI (project fork, not in the repository): UIButtonOffset, the members the project calls.
using UnityEngine;
public class UIButtonOffset : UnityEngine.MonoBehaviour
{
	public float duration;
	public UnityEngine.Vector3 hover;
	public UnityEngine.Vector3 pressed;
	public UnityEngine.Transform tweenTarget;
}
