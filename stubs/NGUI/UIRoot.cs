// Stand-in for NGUI (project fork, not in the repository): UIRoot, the members the project calls.
using UnityEngine;
public class UIRoot : UnityEngine.MonoBehaviour
{
	public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }
	public static void Broadcast(string a0 = default, object a1 = default) { }
	public static float GetPixelSizeAdjustment(UnityEngine.GameObject a0 = default) { return default; }
	public int activeHeight;
	public bool adjustByDPI;
	public int manualHeight;
	public int maximumHeight;
	public int minimumHeight;
	public float pixelSizeAdjustment;
	public UIRoot.Scaling scalingStyle;
	public bool shrinkPortraitUI;

	public float GetPixelSizeAdjustment(int height) { return height > 0 ? (float)activeHeight / height : 1f; }
}
