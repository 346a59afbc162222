// Stand-in for NGUI (project fork, not in the repository): UIButtonActivate, the members the project calls.
using UnityEngine;
public class UIButtonActivate : UnityEngine.MonoBehaviour
{
	public bool state;
	public UnityEngine.GameObject target;
}
