/*
 * Moves an object in a straight line to a destination at constant velocity over a given time.
 * Create reuses a pooled instance when one exists, but with the shown cap of 0 for Charge it
 * always allocates. ECObj must be set before SetData, because SetData reads the current position
 * to work out the destination height, velocity and finish time. Tick then advances the transform
 * each frame until arrival. ChangeTargetPos aims at a new point but keeps the same finish time.
 */
using UnityEngine;

public class ECChargeBehavior : ECBehavior
{
    private float _FinishedTime = 0;
    private Vector3 _Destination = new Vector3(0, 0, 0);
    private Vector3 _Velocity = new Vector3(0, 0, 0);

    protected bool _bHostPlayer = false;
    protected float _fExt = 0;
    protected float _fAboveH1 = 0;
    protected float _fAboveH2 = 0;
    protected float _fAboveHFinal = 0;

    protected int _idSkill;

    private ECChargeBehavior()
    {
        m_Type = BehaviorType.Charge;
    }

    public static ECChargeBehavior Create()
    {
        // The cast assumes anything pooled under BehaviorType.Charge is an ECChargeBehavior.
        ECChargeBehavior b = (ECChargeBehavior)ECBehaviorCache.Instance.GetBehavior(BehaviorType.Charge);
        if (b == null)
        {
            b = new ECChargeBehavior();
        }
        return b;
    }

    public bool IsHostPlayer
    {
        set { _bHostPlayer = value; }
        get { return _bHostPlayer; }
    }

    public int Skill
    {
        set { _idSkill = value; }
        get { return _idSkill; }
    }

    public override void DragToDestPos()
    {
        if(m_ECObj != null)
        {
            m_ECObj.transform.position = _Destination;
        }
    }

    public bool SetData(bool bHostPlayer, int idSkill, BehaviorSubType eSubType, Vector3 vDest, float time, OnBehaviorFinsh onFinish, 
		float fExt = 0, float fAboveH1 = 0, float fAboveH2 = 0, float fAboveHFinal = 0)
	{
		// A non-positive time marks the behavior invalid and leaves the destination and velocity
		// unchanged.
		if (time <= 0)
		{
            Debug.LogWarning("Move time can not be 0 !!!!");
			IsValid =false;
			return false;
		}

        IsHostPlayer = bHostPlayer;
        m_onFinish = onFinish;
        Skill = idSkill;

        m_eSubType = eSubType;
		_fExt = fExt;
		_fAboveH1 = fAboveH1;
		_fAboveH2 = fAboveH2;
		_fAboveHFinal = fAboveHFinal;
		
        Vector3 curKnightPos = m_ECObj.transform.position;
		float destHeight = vDest.y;
		// Host players get their height from the current position and the probe extents. Others
		// probe downward from _fAboveHFinal above the target only when that value is positive, and
		// otherwise keep vDest.y.
		if(IsHostPlayer)
		{
			destHeight = ECUtility.GetDestPosHeightFromCurPos(vDest, curKnightPos, 1f, _fExt, _fAboveH1, _fAboveH2, _fAboveHFinal);
		}
		else if(_fAboveHFinal>0)
		{
			Vector3 checkPos = vDest;
			checkPos.y+= _fAboveHFinal;
			destHeight = ECUtility.GetSupportPlaneHeight(checkPos, _fExt);
		}
		// Flying subtypes only raise the target to the support height and never lower it. Every
		// other subtype snaps to that height.
		if(m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying)
		{
			//fly,keep height unchange
			if(vDest.y < destHeight)
			{
				vDest.y = destHeight;
			}
		}
		else
		{
			vDest.y = destHeight;
		}

        _Destination = vDest;
        // Times below 0.01 s jump straight to the destination and return false, so the caller gets
        // no timed move.
        if (time < 0.01f)
        {
            m_ECObj.transform.position = _Destination;
            IsValid = false;
            return false;
        }

        Vector3 offsetVec = vDest - curKnightPos;
        // For example, an offset of (6,0,8), which is 10 units long, over 0.5 s gives a speed of
        // 20 units per second.
        _Velocity = offsetVec / time;

		_FinishedTime = Time.time + time ;
        return true;
	}

    public void ChangeTargetPos(Vector3 vDest)
    {
        Vector3 curKnightPos = m_ECObj.transform.position;
		float destHeight = curKnightPos.y;
		// Uses fixed probe values here instead of the ones stored by SetData.
		if(IsHostPlayer)
		{
			destHeight = ECUtility.GetDestPosHeightFromCurPos(vDest, curKnightPos, 
				1f, ECUtility.s_fPlayerMoveExt,
				1.8f, 3.8f, 50f);
		}
		else//for move to npcOft and monster
		{
			Vector3 checkPos = vDest;
			checkPos.y+= 50f;
			destHeight = ECUtility.GetSupportPlaneHeight(checkPos, 0);
		}
		if(m_eSubType == BehaviorSubType.StartFly || m_eSubType == BehaviorSubType.Flying)
		{
			//fly,keep height unchange
			if(vDest.y < destHeight)
			{
				vDest.y = destHeight;
			}
		}
		else
		{
			vDest.y = destHeight;
		}
		_Destination = vDest;

        Vector3 offsetVec = vDest - curKnightPos;
        // Divides the new offset by the time left so the arrival time stays the same. With under
        // 0.05 s left it snaps to the destination and zeroes _FinishedTime, so the next Tick
        // finishes.
        float timeLeft = _FinishedTime - Time.time;
        if(timeLeft < 0.05f)
        {
            m_ECObj.transform.position = _Destination;
            _FinishedTime = 0;
            return;
        }

		_Velocity = offsetVec / timeLeft;
    }

    public override void OnRemoved(bool replace)
    {

    }

    public override bool Tick(float dt)
    {
        // Once the finish time has passed, it snaps to the destination so that timing drift never
        // leaves the object short.
        if (_FinishedTime <= Time.time)
        {
            m_ECObj.transform.position = _Destination;
			return true;
		}

        Vector3 offsetVec = _Destination - m_ECObj.transform.position;
        Vector3 frameMove = _Velocity * dt;
        // Stops when this frame's step would overshoot. For example, 0.3 units left at 20 units/s
        // with dt 0.02 gives a 0.4 step, so it snaps and finishes.
        if (offsetVec.magnitude < frameMove.magnitude)
        {
            m_ECObj.transform.position = _Destination;
            return true;
        }
        else
        {
            m_ECObj.transform.position = m_ECObj.transform.position + frameMove;
            return false;
        }
    }
}
