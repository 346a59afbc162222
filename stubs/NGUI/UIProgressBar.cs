// Stand-in for NGUI (project fork, not in the repository): UIProgressBar, the members the project calls.
using UnityEngine;
public class UIProgressBar : UIWidgetContainer
{
	public enum FillDirection { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
	public void AutoProgress(bool a0 = default, float a1 = default, float a2 = default, float a3 = default) { }
	public void ForceUpdate() { }
	public float MaxValue;
	public float MinValue;
	public void OnPan(UnityEngine.Vector2 a0 = default) { }
	public void Start() { }
	public float alpha;
	public bool autoprogress;
	public UIWidget backgroundWidget;
	public UnityEngine.Camera cachedCamera;
	public UnityEngine.Transform cachedTransform;
	public static UIProgressBar current;
	public UIProgressBar.FillDirection fillDirection;
	public UIWidget foregroundWidget;
	public int numberOfSteps;
	public System.Collections.Generic.List<EventDelegate> onChange = new System.Collections.Generic.List<EventDelegate>();
	public UnityEngine.Transform thumb;

	float mValue = 1f;

	// Setting the value fires onChange with UIProgressBar.current set, as NGUI does.
	public float value { get { return mValue; } set { Set(value, true); } }

	public float normalizedValue { get { return mValue; } set { this.value = value; } }

	public void Set(float val, bool notify)
	{
		val = UnityEngine.Mathf.Clamp01(val);
		if (numberOfSteps > 1) val = UnityEngine.Mathf.Round(val * (numberOfSteps - 1)) / (numberOfSteps - 1);
		if (mValue == val) return;
		mValue = val;
		if (notify && current == null && EventDelegate.IsValid(onChange))
		{
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}
}
