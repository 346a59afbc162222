// Stand-in for NGUI (project fork, not in the repository): TweenHeight, tweens its value between from and to.
using UnityEngine;

public class TweenHeight : UITweener
{
	public int from = 100;
	public int to = 100;
	public bool updateTable = false;
	UIWidget mWidget;
	public UIWidget cachedWidget { get { if (mWidget == null) mWidget = GetComponent<UIWidget>(); return mWidget; } }
	public int height { get { return value; } set { this.value = value; } }
	public int value { get { return cachedWidget.height; } set { cachedWidget.height = value; } }

	protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.RoundToInt(from * (1f - factor) + to * factor); }

	public static TweenHeight Begin(UIWidget go, float duration, int target)
	{
		TweenHeight comp = UITweener.Begin<TweenHeight>(go.gameObject, duration);
		comp.from = comp.value;
		comp.to = target;
		if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
		return comp;
	}

	public override void SetStartToCurrentValue() { from = value; }

	public override void SetEndToCurrentValue() { to = value; }
}
