// Stand-in for NGUI (project fork, not in the repository): UIPlayTween, the members the project calls.
using UnityEngine;
public class UIPlayTween : UnityEngine.MonoBehaviour
{
	// Plays the target's tweeners; onFinished fires with UIPlayTween.current set once they are done.
	public void Play(bool forward)
	{
		GameObject go = (tweenTarget == null) ? gameObject : tweenTarget;
		UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
		mActive = 0;
		bool fwd = forward;
		if (playDirection == AnimationOrTween.Direction.Reverse) fwd = !forward;
		foreach (UITweener tw in tweens)
		{
			if (tw.tweenGroup != tweenGroup) continue;
			++mActive;
			if (resetOnPlay) tw.ResetToBeginning();
			EventDelegate.Add(tw.onFinished, OnFinished, true);
			tw.Play(fwd);
		}
	}

	int mActive;

	void OnFinished()
	{
		if (--mActive != 0 || current != null) return;
		current = this;
		EventDelegate.Execute(onFinished);
		current = null;
	}
	public static UIPlayTween current;
	public AnimationOrTween.DisableCondition disableWhenFinished;
	public AnimationOrTween.EnableCondition ifDisabledOnPlay;
	public bool includeChildren;
	public System.Collections.Generic.List<EventDelegate> onFinished = new System.Collections.Generic.List<EventDelegate>();
	public AnimationOrTween.Direction playDirection;
	public bool resetIfDisabled;
	public bool resetOnPlay;
	public AnimationOrTween.Trigger trigger;
	public int tweenGroup;
	public UnityEngine.GameObject tweenTarget;
}
