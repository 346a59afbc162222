// Stand-in for NGUI (project fork, not in the repository): TweenFOV, tweens its value between from and to.
using UnityEngine;

public class TweenFOV : UITweener
{
	public float from = 45f;
	public float to = 45f;
	Camera mCam;
	public Camera cachedCamera { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }
	public float fov { get { return value; } set { this.value = value; } }
	public float value { get { return cachedCamera.fieldOfView; } set { cachedCamera.fieldOfView = value; } }

	protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

	public static TweenFOV Begin(GameObject go, float duration, float target)
	{
		TweenFOV comp = UITweener.Begin<TweenFOV>(go, duration);
		comp.from = comp.value;
		comp.to = target;
		if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
		return comp;
	}

	public override void SetStartToCurrentValue() { from = value; }

	public override void SetEndToCurrentValue() { to = value; }
}
