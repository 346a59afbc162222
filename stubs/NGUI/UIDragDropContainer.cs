// Stand-in for NGUI (project fork, not in the repository): UIDragDropContainer, the members the project calls.
using UnityEngine;
public class UIDragDropContainer : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform reparentTarget;
}
