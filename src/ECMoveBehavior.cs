/*
 * Moves an object in a straight line at constant speed and snaps it onto the destination at the
 * end. The ECObj setter caches the transform, so ECObj must be assigned before SetData reads the
 * start position.
 */
using UnityEngine;

public class ECMoveBehavior : ECBehavior
{
    private Vector3 m_vDest = new Vector3();
    private float m_fSpeed = 0f;
    private Vector3 m_vDir = new Vector3();
    private float m_fDist = 0f;

    Transform m_Trans;
    public override ECObjectComponent ECObj
    {
        set
        {
            m_ECObj = value;
            m_Trans = m_ECObj ? m_ECObj.gameObject.transform : null;
        }
    }

    private ECMoveBehavior()
    {
        m_Type = BehaviorType.Move;
    }

    public static ECMoveBehavior Create()
    {
        ECMoveBehavior behavior = (ECMoveBehavior)ECBehaviorCache.Instance.GetBehavior(BehaviorType.Move);
        if (behavior == null)
        {
            behavior = new ECMoveBehavior();
        }
        return behavior;
    }

	public override void DragToDestPos()
	{
		if (m_ECObj != null)
		{
			m_ECObj.transform.position = m_vDest;
		}
	}

    public void SetData(BehaviorSubType eSubType, Vector3 vDest, float s, OnBehaviorFinsh onFinish)
    {
        m_eSubType = eSubType;
        m_onFinish = onFinish;
        m_vDest = vDest;
        m_fSpeed = s;
        Vector3 vOldDir = vDest - m_Trans.position;
        m_vDir = Vector3.Normalize(vOldDir);
        m_fDist = vOldDir.magnitude;
    }

    public override bool Tick(float dt)
    {
        // Within 0.05 of the target, or when this frame's step reaches the remaining distance, the
        // position is set to the destination and true ends the move. For example, speed 5 and dt
        // 0.02 give a step of 0.1.
        if ((m_Trans.position - m_vDest).magnitude < 0.05)
        {
            m_Trans.position = m_vDest;
			return true;
        }

        float fDist = dt * m_fSpeed;
        if (fDist >= m_fDist)
        {
            m_Trans.position = m_vDest;
            return true;
        }

        m_fDist -= fDist;
        Vector3 vPos = m_Trans.position;
        vPos += fDist * m_vDir;
        m_Trans.position = vPos;
        return false;
    }
};
