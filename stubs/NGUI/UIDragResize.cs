// Stand-in for NGUI (project fork, not in the repository): UIDragResize, the members the project calls.
using UnityEngine;
public class UIDragResize : UnityEngine.MonoBehaviour
{
	public int maxHeight;
	public int maxWidth;
	public int minHeight;
	public int minWidth;
	public UIWidget.Pivot pivot;
	public UIWidget target;
	public bool updateAnchors;
}
