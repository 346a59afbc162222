/*
 * Turns an object's facing from its current forward to a target direction by spherical
 * interpolation, over a time derived from the angle between them.
 */
using UnityEngine;

public class ECTurnBehavior : ECBehavior
{
	private Vector3 _startdir;
	private Vector3 _destdir;
    private float _totaltime;
    private float _timepassed;

    private ECTurnBehavior()
    {
        m_Type = BehaviorType.Turn;
    }

    public static ECTurnBehavior Create()
    {
        ECTurnBehavior behavior = (ECTurnBehavior)ECBehaviorCache.Instance.GetBehavior(BehaviorType.Turn);
        if (behavior == null)
        {
            behavior = new ECTurnBehavior();
        }
        return behavior;
    }

	public void SetData(Vector3 vDest, float speed, OnBehaviorFinsh onFinish)
    {
        m_onFinish = onFinish;
        // A near-zero target only stores the callback and leaves the earlier direction and timing
        // in place.
        if (vDest.x * vDest.x + vDest.y * vDest.y + vDest.z * vDest.z < 0.00001f) // vDest is Vector3.zero
		{
			return ;
		}
		_destdir = vDest.normalized;

		GameObject go = m_ECObj.gameObject;
		Vector3 ss=go.transform.forward;
		_startdir = ss.normalized;

		// Angle is in degrees, so 90 degrees at speed 180 takes 0.5 seconds.
		_totaltime = Vector3.Angle(_startdir, _destdir) / speed;
		_timepassed = 0f;
    }

    public override bool Tick(float dt)
    {
        if (m_ECObj == null)
            return true;
		GameObject go = m_ECObj.gameObject;
		_timepassed += dt;
		if(_timepassed >= _totaltime)
		{
			// When the time runs out, the facing snaps exactly to the target, unless the target is
			// zero.
			if (_destdir == Vector3.zero)
			{
				return true;
			}
			go.transform.forward = _destdir;
			return true;
		}

		Vector3 d = Vector3.Slerp(_startdir, _destdir, _timepassed / _totaltime);
		go.transform.forward = d;
		return false;
    }
};
