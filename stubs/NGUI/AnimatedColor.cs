// Stand-in for NGUI (project fork, not in the repository): AnimatedColor, the members the project calls.
using UnityEngine;
public class AnimatedColor : UnityEngine.MonoBehaviour
{
	public UnityEngine.Color color;
}
