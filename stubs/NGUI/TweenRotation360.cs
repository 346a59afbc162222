// Stand-in for NGUI (project fork, not in the repository): TweenRotation360, tweens its value between from and to.
using UnityEngine;

public class TweenRotation360 : UITweener
{
	public Vector3 from;
	public Vector3 to;
	// Project fork: like TweenRotation, but the angles are lerped without wrapping, so a turn past 360 degrees is kept.
	Transform mTrans;
	public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } set { mTrans = value; } }
	public Vector3 value { get { return cachedTransform.localRotation.eulerAngles; } set { cachedTransform.localRotation = Quaternion.Euler(value); } }

	protected override void OnUpdate(float factor, bool isFinished) { value = from * (1f - factor) + to * factor; }

	public override void SetStartToCurrentValue() { from = value; }

	public override void SetEndToCurrentValue() { to = value; }
}
