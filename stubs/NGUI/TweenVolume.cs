// Stand-in for NGUI (project fork, not in the repository): TweenVolume, tweens its value between from and to.
using UnityEngine;

public class TweenVolume : UITweener
{
	public float from = 1f;
	public float to = 1f;
	AudioSource mSource;
	public AudioSource audioSource { get { if (mSource == null) mSource = GetComponent<AudioSource>(); return mSource; } }
	public float value { get { return audioSource != null ? audioSource.volume : 0f; } set { if (audioSource != null) audioSource.volume = value; } }

	protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

	public static TweenVolume Begin(GameObject go, float duration, float target)
	{
		TweenVolume comp = UITweener.Begin<TweenVolume>(go, duration);
		comp.from = comp.value;
		comp.to = target;
		if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
		return comp;
	}

	public override void SetStartToCurrentValue() { from = value; }

	public override void SetEndToCurrentValue() { to = value; }
}
