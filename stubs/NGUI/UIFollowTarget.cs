// Stand-in for NGUI (project fork, not in the repository): UIFollowTarget, the members the project calls.
using UnityEngine;
public class UIFollowTarget : UnityEngine.MonoBehaviour
{
	public bool disableIfInvisible;
	public UnityEngine.Camera gameCamera;
	public UnityEngine.Transform target;
	public UnityEngine.Camera uiCamera;
}
