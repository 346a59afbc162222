// Stand-in for NGUI (project fork, not in the repository): UIDragDropRoot, the members the project calls.
using UnityEngine;
public class UIDragDropRoot : UnityEngine.MonoBehaviour
{
	public static UnityEngine.Transform root;
}
