// Stand-in for NGUI (project fork, not in the repository): UIScrollBar, the members the project calls.
using UnityEngine;
public class UIScrollBar : UISlider
{
	public float barSize;
	public float scrollValue;
}
