/*
 * Moves an object along a two-phase jump arc. SetData picks an upward deceleration and start speed
 * so the rise ends at rest at the peak, a fall acceleration that lands at the destination height,
 * and one horizontal velocity for the whole time. Tick moves horizontally every frame, switches
 * from rising to falling at the peak, snaps to the destination on landing and returns true from
 * then on. ChangeTargetPos retargets in flight, and DragToDestPos sets the end position directly.
 */
using UnityEngine;

public class ECJumpBehavior : ECBehavior
{
    public enum JUMP_PHASE
    {
        JP_UPWARD,      // 跳起上升阶段
        JP_DOWNWARD,    // 跳下阶段
        JP_END          // 结束阶段
    }
    private Vector3 _Destination = new Vector3(0f, 0f, 0f);
    private Vector3 _HoriVelocity = new Vector3(0f, 0f, 0f);

    private float _MaxHeight;
    private float _UpAcceleration;
    private float _DownAcceleration;
    private float _StartYVelocity;
    private float _StopHeight;

    private float _LastScecond;
    private float _UpwardTime;
    private float _DownTime;

    private Vector3 _StartPos = new Vector3(0f, 0f, 0f);

    protected int _idSkill;
    public int Skill
    {
        get{return _idSkill;}
        set{_idSkill=value;}
    }

    private JUMP_PHASE _CurPhase;

    public static ECJumpBehavior Create()
    {
        ECJumpBehavior behavior = (ECJumpBehavior)ECBehaviorCache.Instance.GetBehavior(BehaviorType.Jump);
        if (behavior == null)
        {
            behavior = new ECJumpBehavior();
        }
        return behavior;
    }

    ECJumpBehavior()
    {
        m_Type = BehaviorType.Jump;
    }

    // 以下函数主要是给技能拖拽使用
	public override void DragToDestPos()
	{
		if(m_ECObj != null)
		{
			m_ECObj.transform.position = _Destination;
		}
	}

	public void ChangeTargetPos(Vector3 vDest)
	{
		if (vDest == _Destination)
            return;
		_Destination = vDest;
		_StopHeight = _Destination.y;
		if(_DownTime > 0)
		{
			_DownAcceleration = 2f * (_MaxHeight - _StopHeight) / (_DownTime * _DownTime);
		}
        // The horizontal velocity is rebuilt from the jump's start position over the whole flight
        // time, and the landing step sets _Destination exactly.
        if (_DownTime + _UpwardTime > 0)
        {
            _HoriVelocity = (_Destination - _StartPos) / (_DownTime + _UpwardTime);
        }
	}

    /// <summary>
    /// Rejects a non-positive total time or an upward time outside 0..total_time and marks the
    /// behavior invalid. With bDestYNeedFix, the destination height becomes the support plane found
    /// from 50 above it.
    /// </summary>
    public bool SetData(int idSkill, Vector3 dest, bool bDestYNeedFix, float up_height, float total_time, float upward_time, OnBehaviorFinsh on_finish)
	{
        if (total_time <= 0.0f || upward_time < 0f || upward_time > total_time)
        {
			IsValid = false;
			return false;
		}

		Skill = idSkill;

        if (dest.y > ECGameInst.MaxFlyHei)
        {
            dest.y = ECGameInst.MaxFlyHei;
        }
        if (bDestYNeedFix)
        {
            dest.y += 50f;
            _Destination = dest;
            _Destination.y = ECUtility.GetSupportPlaneHeight(dest, 0.0f);
        }
        else
        {
            _Destination = dest;
        }

		_StartPos = m_ECObj.transform.position;
		_StopHeight = _Destination.y;
        _MaxHeight = up_height + _StartPos.y;
        if (_MaxHeight > ECGameInst.MaxFlyHei)
        {
            _MaxHeight = ECGameInst.MaxFlyHei;
        }

		_CurPhase = JUMP_PHASE.JP_UPWARD;
		_UpwardTime = upward_time;
		if(_UpwardTime > 0)
		{
			// a = 2h/T² and v0 = 2h/T make the speed zero at T with height h. For h 2 and T 0.5, a
			// is 16 and v0 is 8, and 8*0.5 - 0.5*16*0.25 = 2.
			_UpAcceleration = 2f * up_height / (_UpwardTime * _UpwardTime);
			_StartYVelocity = 2f * up_height / _UpwardTime;
		}
		else
		{
			_UpAcceleration = 0f;
			_StartYVelocity = 0f;
            // With no rising time, the jump starts in the falling phase, measured from _MaxHeight.
            _CurPhase = JUMP_PHASE.JP_DOWNWARD;
		}

		_DownTime = total_time - _UpwardTime;
		if (_DownTime > 0)
		{
			_DownAcceleration = 2f * (_MaxHeight - _StopHeight) / (_DownTime * _DownTime);
		}
		else
		{
			_DownAcceleration = 0f;
		}

		_HoriVelocity = (_Destination - m_ECObj.transform.position) / total_time;
		m_onFinish = on_finish;
		_LastScecond = 0f;
        
		return true;
	}

	/*
	 * 在此函数中，为简单起见，垂直方向与水平方向都是按照表述的比例插值前进任务目标，效果上与重力、冲量加速度的原理类似
	 * 实际距离方向上可能会因为速度的问题绕些弯路而变得较长，不过问题不大
	 */
	public override bool Tick(float dt)
	{
		Vector3 incremental_translation = _HoriVelocity * dt;
		Vector3 now_pos = m_ECObj.transform.position + incremental_translation;
		_LastScecond += dt;
		if (_CurPhase == JUMP_PHASE.JP_UPWARD)
		{
			float y = _StartYVelocity * _LastScecond - 0.5f * _UpAcceleration * _LastScecond * _LastScecond + _StartPos.y;
			// The computed height is used only while still rising and below MaxFlyHei. Otherwise
			// the previous height carries over until the switch below.
			if (_StartYVelocity > _UpAcceleration * _LastScecond
                && y <= ECGameInst.MaxFlyHei)
			{
				now_pos.y = y;
			}

			if (_StartYVelocity <= _UpAcceleration * _LastScecond || _LastScecond >= _UpwardTime)
			{
				now_pos.y = _MaxHeight;
                _CurPhase = JUMP_PHASE.JP_DOWNWARD;
				_LastScecond = 0f;
			}
			m_ECObj.transform.position = now_pos;
		}
		else if (_CurPhase == JUMP_PHASE.JP_DOWNWARD)
		{
			// Falls from the peak with zero vertical speed, since _LastScecond was reset at the
			// switch.
			float y = _MaxHeight - 0.5f * _DownAcceleration * _LastScecond * _LastScecond;
			if (y > _StopHeight)
			{
				now_pos.y = y;
				m_ECObj.transform.position = now_pos;
			}

			if (y <= _StopHeight || _LastScecond >= _DownTime)
			{
				m_ECObj.transform.position = _Destination;
				_CurPhase = JUMP_PHASE.JP_END;
			}
		}
		return (_CurPhase == JUMP_PHASE.JP_END);
	}
};
