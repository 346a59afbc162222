// Stand-in for NGUI (project fork, not in the repository): UIDragScrollView, the members the project calls.
using UnityEngine;
public class UIDragScrollView : UnityEngine.MonoBehaviour
{
	public void OnPan(UnityEngine.Vector2 a0 = default) { }
	public UIScrollView scrollView;
}
