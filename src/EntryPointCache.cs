/*
 * Stores the last update and resume timestamps and tells whether the app counts as just resumed.
 */
using UnityEngine;

using EnchantingTale.Debug;

public static class EntryPointCache
{
    private static double m_lastUpdateTime = 0;
    private static double m_lastResumeTime = 0;

    public static double LastUpdateTime { get { return m_lastUpdateTime; } set { m_lastUpdateTime = value; } }
    public static double LastResumeTime { get { return m_lastResumeTime; } set { m_lastResumeTime = value; } }

    public static bool IsJustResumed()
    {
        double _curTime = ECUtility.GetTime();
        // With now 100, last resume 90 and last update 95, the update gap of 5 exceeds 4, so this
        // returns true.
        return _curTime - m_lastResumeTime < 4 || _curTime - m_lastUpdateTime > 4;
    }

	
}
