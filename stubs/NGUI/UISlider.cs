// Stand-in for NGUI (project fork, not in the repository): UISlider, the members the project calls.
using UnityEngine;
public class UISlider : UIProgressBar
{
	public bool inverted;
	public bool isColliderEnabled;
	public float sliderValue;
}
