// Stand-in for NGUI (project fork, not in the repository): TweenAlpha, tweens its value between from and to.
using UnityEngine;

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;
	float mAlpha = 1f;
	UIRect mRect;
	protected virtual void Awake() { mRect = GetComponent<UIRect>(); if (mRect != null) mAlpha = mRect.alpha; }
	public float alpha { get { return value; } set { this.value = value; } }
	public float value { get { return mRect != null ? mRect.alpha : mAlpha; } set { mAlpha = value; if (mRect != null) mRect.alpha = value; } }

	protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

	public static TweenAlpha Begin(GameObject go, float duration, float target)
	{
		TweenAlpha comp = UITweener.Begin<TweenAlpha>(go, duration);
		comp.from = comp.value;
		comp.to = target;
		if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
		return comp;
	}

	public override void SetStartToCurrentValue() { from = value; }

	public override void SetEndToCurrentValue() { to = value; }
}
