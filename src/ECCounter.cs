/*
 * Fires EventTrigger once a target is reached, counting either seconds fed to Tick or ticks added
 * by Tick and IncCounter. The float constructor sets a time period and the int one sets a tick
 * total. After firing, progress is zeroed and the counter pauses itself unless SetLoop(true) was
 * called.
 */
using UnityEngine;

public class ECCounter
{
	public CounterHandle EventTrigger;

	private float m_fPeriodTime = 0;
	private float m_fElapsedTime = 0;
	
	private int m_iTotalTick = 0;
	private int m_iCurTick = 0;
	private bool m_bPause = false;
	private bool m_bLoop;
	public ECCounter(float fPeriodTime)
	{
		m_fPeriodTime = fPeriodTime;
	}
	
	public ECCounter(int iTotalTick)
	{
		m_iTotalTick = iTotalTick;
	}

	public void SetPause(bool bPause) { m_bPause = bPause; }
	public void SetLoop(bool bLoop) { m_bLoop = bLoop; }
	
	public bool Tick(float deltaTime)
	{
		if (m_fPeriodTime == 0 && m_iTotalTick == 0)
		{
			return false;
		}
		
		if (m_bPause == true)
		{
			return false;
		}
		
		if (m_fPeriodTime > 0)
		{
			m_fElapsedTime += deltaTime;
		}
		else if (m_iTotalTick > 0)
		{
			++m_iCurTick;
		}
		
		// Example: with a period of 1.0 and deltas of 0.4, 0.4 and 0.4, the counter fires on the
		// third call at 1.2, and the reset below drops the 0.2 overshoot.
		if (m_fElapsedTime > 0 && m_fElapsedTime >= m_fPeriodTime 
		    || m_iTotalTick > 0 && m_iCurTick >= m_iTotalTick)
		{
			if (EventTrigger != null)
			{
				EventTrigger();
			}
			
			m_fElapsedTime = 0;
			m_iCurTick = 0;
			
			m_bPause = !m_bLoop;
			
			return true;
		}
		
		return false;
	}
	
	public bool IncCounter(int iCount)
	{
		if (m_iTotalTick == 0)
		{
			return false;
		}
		
		if (m_bPause == true)
		{
			return false;
		}
		
		m_iCurTick += iCount;
		if (m_iCurTick >= m_iTotalTick)
		{
			if (EventTrigger != null)
			{
				EventTrigger();
			}
				
			m_iCurTick = 0;
			m_bPause = !m_bLoop;
			
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// This zeroes the targets too, so afterwards Tick and IncCounter only return false; Restart
	/// keeps the targets.
	/// </summary>
	public void Reset()
	{
		m_fPeriodTime = 0;
		m_fElapsedTime = 0;
		
		m_iTotalTick = 0;
		m_iCurTick = 0;
	}
	
	public void Restart()
	{
		m_fElapsedTime = 0;
		m_iCurTick = 0;
		m_bPause = false;
	}
}
