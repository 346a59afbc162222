using System;
using System.Collections.Generic;

/// <summary>
/// Cooldown of one skill or item slot: CurTime is the time left and MaxTime the full length, both
/// in seconds.
/// </summary>
public class CoolDownItem
{
    public float CurTime;
    public float MaxTime;
}

/// <summary>
/// Game clock (ECGameInst.TimeMgr): counts the cooldowns down every tick, keeps the difference to
/// the server clock, and hands out the time stamps sent with moves.
/// </summary>
public class ECTimeManager
{
    /// <summary>
    /// Sequence number of the host's move stream, set by Lua (GameUtil.SetMoveStampSn) and sent with
    /// every player_move.
    /// </summary>
    public static int MoveStampSn = 0;

    /// <summary>
    /// Server clock minus local clock, in seconds.
    /// </summary>
    public int ServerTimeDelta = 0;

    private double m_StartMs = GetMillisecondsFromEpoch();
    private Dictionary<int, CoolDownItem> m_CoolDowns = new Dictionary<int, CoolDownItem>();

    public static double GetMillisecondsFromEpoch()
    {
        return (DateTime.UtcNow - DateTime.UnixEpoch).TotalMilliseconds;
    }

    public void Tick(float fDeltaTime)
    {
        foreach (CoolDownItem item in m_CoolDowns.Values)
        {
            if (item.CurTime > 0)
            {
                item.CurTime = Math.Max(0f, item.CurTime - fDeltaTime);
            }
        }
    }

    /// <summary>
    /// Milliseconds since this clock started, the time stamp of a move command.
    /// </summary>
    public int GetSeverTimeStampDelta()
    {
        return (int)(GetMillisecondsFromEpoch() - m_StartMs);
    }

    /// <summary>
    /// Server time in seconds since 1970 (GMT).
    /// </summary>
    public int GetServerGMTTime()
    {
        return (int)(GetMillisecondsFromEpoch() / 1000) + ServerTimeDelta;
    }

    public void SetCoolDownData(int id, float maxTime, float curTime)
    {
        CoolDownItem item;
        if (!m_CoolDowns.TryGetValue(id, out item))
        {
            item = new CoolDownItem();
            m_CoolDowns[id] = item;
        }
        item.MaxTime = maxTime;
        item.CurTime = curTime;
    }

    public CoolDownItem GetCoolDownData(int id)
    {
        CoolDownItem item;
        m_CoolDowns.TryGetValue(id, out item);
        return item;
    }
}
