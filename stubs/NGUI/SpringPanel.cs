// Stand-in for NGUI (project fork, not in the repository): SpringPanel, the members the project calls.
using UnityEngine;
public class SpringPanel : UnityEngine.MonoBehaviour
{
	public static SpringPanel Begin(UnityEngine.GameObject a0 = default, UnityEngine.Vector3 a1 = default, float a2 = default) { return default; }
	public static SpringPanel current;
	public float strength;
	public UnityEngine.Vector3 target;

	// Project fork: called with a kind code and the final position when the spring stops.
	public delegate void OnFinishedEx(int type, Vector3 pos);
	public OnFinishedEx onFinishedEx;
}
