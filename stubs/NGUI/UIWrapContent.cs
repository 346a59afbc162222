// Stand-in for NGUI (project fork, not in the repository): UIWrapContent, the members the project calls.
using UnityEngine;
public class UIWrapContent : UnityEngine.MonoBehaviour
{
	public void SortAlphabetically() { }
	public void SortBasedOnScrollMovement() { }
	public void WrapContent() { }
	public bool cullContent;
	public bool hideInactive;
	public int itemSize;
	public int maxIndex;
	public int minIndex;
}
