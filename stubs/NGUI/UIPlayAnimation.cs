// Stand-in for NGUI (project fork, not in the repository): UIPlayAnimation, the members the project calls.
using UnityEngine;
public class UIPlayAnimation : UnityEngine.MonoBehaviour
{
	public void Play(bool a0 = default, bool a1 = default) { }
	public void PlayForward() { }
	public void PlayReverse() { }
	public UnityEngine.Animator animator;
	public bool clearSelection;
	public string clipName;
	public static UIPlayAnimation current;
	public AnimationOrTween.DisableCondition disableWhenFinished;
	public AnimationOrTween.EnableCondition ifDisabledOnPlay;
	public System.Collections.Generic.List<EventDelegate> onFinished = new System.Collections.Generic.List<EventDelegate>();
	public AnimationOrTween.Direction playDirection;
	public bool resetOnPlay;
	public UnityEngine.Animation target;
	public AnimationOrTween.Trigger trigger;
}
