/*
 * Moves an object along a horizontal circular arc around the centre m_vO until it reaches the
 * bearing of the destination. SetData works out the travel time and a signed angular velocity from
 * the speed and the current radius. TickInternal rotates the transform around the centre each
 * frame, refits its height through the base class, turns it to face along its motion, and syncs
 * the push move to the server.
 */
using UnityEngine;

public class ECHPArcMoveBehavior : ECHPBehavior
{
	Vector3 m_vDest;
	Vector3 m_vO;
    float m_fAngularVelocity;
	float m_ftime;
	private bool m_bSync;
	
	private ECHPArcMoveBehavior()
	{
		m_Type = BehaviorType.HPArcMove;
	}
	
	public static ECHPArcMoveBehavior Create()
	{
		return new ECHPArcMoveBehavior();
	}
	
	public void SetData(BehaviorSubType eSubType, Vector3 vDest, Vector3 vO, float s, OnBehaviorFinsh onFinish)
	{
		m_eSubType = eSubType;
		m_onFinish = onFinish;
		
		m_vDest = vDest;
		m_vO = vO;
		m_fSpeed = s;
		CheckSubType();
		Vector3 matstartpos = m_Trans.position;
        // The cross product's y sign, taken before any flattening, picks the turning direction:
        // positive means counter-clockwise seen from above.
        Vector3 v = Vector3.Cross(matstartpos - m_vO, vDest - m_vO);
		if(m_eSubType != BehaviorSubType.StartFly && m_eSubType != BehaviorSubType.Flying)
		{
			matstartpos.y = 0;
			vO.y = 0;
			vDest.y = 0;
		}
		Vector3 vStartDir = matstartpos - vO;
		vStartDir.y = 0;
		Vector3 vDestDir = vDest - vO;
		vDestDir.y = 0;
		// Vector3.Angle is at most 180 degrees, so the arc never goes past a half turn.
		float angle = Vector3.Angle(vStartDir, vDestDir) * Mathf.Deg2Rad;
		// Arc length divided by speed. For example, radius 4, a 90 degree angle (1.571 rad) and s
		// = 2 give 3.14 s at 0.5 rad/s.
		m_ftime = angle * vStartDir.magnitude / s;
        m_fAngularVelocity = ((v.y > 0 ? 1 : -1) * s) / vStartDir.magnitude;

		SyncPushMoveToServer(false);
		m_bSync = false;
    }
	
	public void ChangeSpeed(float s)
	{
		// Recomputes from the current position, so the remaining arc is timed at the new speed.
		SetData(m_eSubType, m_vDest, m_vO, s, m_onFinish);
	}
	
	protected override bool TickInternal(float dt)
	{
        // When the base tick declines, this returns false without moving.
        if (!base.TickInternal(dt))
            return false;

        m_ftime -= dt;
		if (m_ftime <= 0)
		{
			return OnMoveEnd();
        }

        Vector3 matstartpos = m_Trans.position;

        // RotateAround takes degrees, hence the conversion from the radian rate.
        m_Trans.RotateAround(m_vO, Vector3.up, dt * m_fAngularVelocity * Mathf.Rad2Deg);

        Vector3 vOffset = m_Trans.position - matstartpos;
        vOffset.y = 0;

        matstartpos = m_Trans.position;
        bool IsSafeArea = false;
        bool IsOnGround = false;
        float fHType = matstartpos.y;
		//set position
        bool bSet = false;
        bool bSet2 = false;
        matstartpos.y = CheckSetPosHeight(false, matstartpos, out bSet, false, out bSet2, out fHType, out IsSafeArea, out IsOnGround, m_Trans.position.y);
        SetPos(matstartpos, fHType);

        // Faces along the horizontal motion. A zero step is skipped because a zero vector has no
        // direction.
        if (vOffset != Vector3.zero)
            m_Trans.forward = vOffset;

        if (IsSafeArea || ECHostComponentInfo.m_fSyncPushMoveTimer > 0.5f || m_bSync)
		{
			m_bSync = false;
        	SyncPushMoveToServer(false);
		}
        return false;
	}
}
