// Stand-in for NGUI (project fork, not in the repository): AnimatedAlpha, the members the project calls.
using UnityEngine;
public class AnimatedAlpha : UnityEngine.MonoBehaviour
{
	public float alpha;
}
