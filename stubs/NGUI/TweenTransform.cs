// Stand-in for NGUI (project fork, not in the repository): TweenTransform, moves between two transforms' position, rotation and scale.
using UnityEngine;

public class TweenTransform : UITweener
{
	public Transform from;
	public Transform to;
	public bool parentWhenFinished = false;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		if (to == null) return;
		Vector3 p = (from != null) ? from.position : transform.position;
		transform.position = p * (1f - factor) + to.position * factor;
		if (isFinished && parentWhenFinished) transform.parent = to;
	}

	public static TweenTransform Begin(GameObject go, float duration, Transform to) { return Begin(go, duration, null, to); }

	public static TweenTransform Begin(GameObject go, float duration, Transform from, Transform to)
	{
		TweenTransform comp = UITweener.Begin<TweenTransform>(go, duration);
		comp.from = from;
		comp.to = to;
		return comp;
	}
}
