/*
 * Static sync timer for pushed movement, which RestHostComponentInfo sets back to zero.
 */
using UnityEngine;
using LuaInterface;

public class ECHostComponentInfo
{
    public static float m_fSyncPushMoveTimer = 0;
    public static void RestHostComponentInfo() {
        m_fSyncPushMoveTimer = 0.0f;
    }
};
