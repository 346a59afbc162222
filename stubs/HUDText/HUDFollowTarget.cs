// Stand-in for HUDFollowTarget (NGUI HUD Text add-on, not in the repository): holds the values it is given; nothing is drawn.
using UnityEngine;

public class HUDFollowTarget : MonoBehaviour
{
	public static Camera gameCamera;
	public static Camera uiCamera;
	public static float cullDistance = 100f;
	public static float cullZDepth;

	public Transform target;
	public bool disableIfInvisible = true;
	public bool enableAll;
	public Vector3 offset;

	// Shows or hides the HUD's children.
	public void SetVisible(bool visible)
	{
		for (int i = 0; i < transform.childCount; i++)
			transform.GetChild(i).gameObject.SetActive(visible);
	}
}
