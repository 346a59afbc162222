/*
 * Keeps finished behaviors in one list per BehaviorType so they can be reused, with a size limit
 * per type. Create methods such as ECChargeBehavior.Create call GetBehavior first and allocate a
 * new object only when it returns null.
 */
using System;
using System.Collections.Generic;

public class ECBehaviorCache
{
	/// <summary>
	/// One cap per BehaviorType value, in enum order; a cap of 0 turns off pooling for that type.
	/// </summary>
	private static int[] MaxCacheNum = 
	{ 
		/* Stay */   100, 
		/* Move */   2, 
		/* CST */   2, 
		/* GuardLine */	0, 
		/* Border */	0, 
		/* NotDead */	 0, 
		/* Charge */		0,
		/* HPMove */	0,
    };
	
	public static ECBehaviorCache Instance = new ECBehaviorCache();
	
	/// <summary>
	/// Runs from the static Instance initializer, which comes after MaxCacheNum, so the array is
	/// already set. m_cache is allocated because instance field initializers run before the
	/// constructor body.
	/// </summary>
	private ECBehaviorCache()
	{
		if (MaxCacheNum.Length != (int)BehaviorType.Max)
            throw new System.Exception("MaxCacheNum");
		for (int i = 0; i < (int)BehaviorType.Max; ++i)
		{
			m_cache[i] = new LinkedList<ECBehavior>();
		}
    }
	
	//Cache of Behavior
	public ECBehavior GetBehavior(BehaviorType tp)
	{
		LinkedList<ECBehavior> behaviors = m_cache[(int)tp];
		if (behaviors.Count == 0)
			return null;
		// Takes the most recently cached entry, so reuse is last in, first out.
		ECBehavior beh = behaviors.Last.Value;
		behaviors.RemoveLast();
		return beh;
    }
	
	public void CacheBehavior(ECBehavior beh)
	{
		// Clears the owner and resets validity before pooling. When a type's list is already at
		// its cap, the behavior is not stored.
		beh.ECObj = null;
		beh.IsValid = true;
		LinkedList<ECBehavior> behaviors = m_cache[(int)beh.Type];
		if (behaviors.Count < MaxCacheNum[(int)beh.Type])
			behaviors.AddLast(beh);
    }

    public void Clear()
    {
        for (int i = 0; i < (int)BehaviorType.Max; ++i)
        {
            m_cache[i].Clear();
        }
    }

	private LinkedList<ECBehavior>[] m_cache = new LinkedList<ECBehavior>[(int)BehaviorType.Max];
}
