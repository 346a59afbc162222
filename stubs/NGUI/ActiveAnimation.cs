// Stand-in for NGUI (project fork, not in the repository): ActiveAnimation, the members the project calls.
using UnityEngine;
public class ActiveAnimation : UnityEngine.MonoBehaviour
{
	public void Finish() { }
	public static ActiveAnimation Play(Animation anim, string clipName, AnimationOrTween.Direction playDirection, AnimationOrTween.EnableCondition enableBeforePlay = AnimationOrTween.EnableCondition.DoNothing, AnimationOrTween.DisableCondition disableCondition = AnimationOrTween.DisableCondition.DoNotDisable)
	{
		if (anim == null) return null;
		ActiveAnimation aa = anim.GetComponent<ActiveAnimation>();
		if (aa == null) aa = anim.gameObject.AddComponent<ActiveAnimation>();
		return aa;
	}

	public static ActiveAnimation Play(Animation anim, AnimationOrTween.Direction playDirection) { return Play(anim, null, playDirection); }

	public static ActiveAnimation Play(Animator anim, string clipName, AnimationOrTween.Direction playDirection, AnimationOrTween.EnableCondition enableBeforePlay, AnimationOrTween.DisableCondition disableCondition)
	{
		if (anim == null) return null;
		ActiveAnimation aa = anim.GetComponent<ActiveAnimation>();
		if (aa == null) aa = anim.gameObject.AddComponent<ActiveAnimation>();
		return aa;
	}
	public void Reset() { }
	public static ActiveAnimation current;
	public bool isPlaying;
}
