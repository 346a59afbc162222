// Stand-in for NGUI (project fork, not in the repository): TweenColor, tweens its value between from and to.
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;
	Color mColor = Color.white;
	UIWidget mWidget;
	protected virtual void Awake() { mWidget = GetComponent<UIWidget>(); if (mWidget != null) mColor = mWidget.color; }
	public Color color { get { return value; } set { this.value = value; } }
	public Color value { get { return mWidget != null ? mWidget.color : mColor; } set { mColor = value; if (mWidget != null) mWidget.color = value; } }

	protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }

	public static TweenColor Begin(GameObject go, float duration, Color target)
	{
		TweenColor comp = UITweener.Begin<TweenColor>(go, duration);
		comp.from = comp.value;
		comp.to = target;
		if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
		return comp;
	}

	public override void SetStartToCurrentValue() { from = value; }

	public override void SetEndToCurrentValue() { to = value; }
}
