// Stand-in for NGUI (project fork, not in the repository): SpringPosition, the members the project calls.
using UnityEngine;
public class SpringPosition : UnityEngine.MonoBehaviour
{
	public static SpringPosition Begin(UnityEngine.GameObject a0 = default, UnityEngine.Vector3 a1 = default, float a2 = default) { return default; }
	public static SpringPosition current;
	public bool ignoreTimeScale;
	public float strength;
	public UnityEngine.Vector3 target;
	public bool updateScrollView;
	public bool worldSpace;
}
