// Stand-in for NGUI (project fork, not in the repository): UIDragCamera, the members the project calls.
using UnityEngine;
public class UIDragCamera : UnityEngine.MonoBehaviour
{
	public UIDraggableCamera draggableCamera;
}
