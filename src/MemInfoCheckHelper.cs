using System;
using UnityEngine;

/// <summary>
/// Logs the managed memory in use at named points of the start, and the growth since the last one.
/// </summary>
public static class MemInfoCheckHelper
{
    static long m_lastBytes;

    public static void InitChecker()
    {
        m_lastBytes = GC.GetTotalMemory(false);
    }

    public static void CheckMemInfo(string tag)
    {
        long bytes = GC.GetTotalMemory(false);
        Debug.Log(string.Format("# MemInfo [{0}]: {1} KB ({2:+0;-0} KB)", tag, bytes / 1024, (bytes - m_lastBytes) / 1024));
        m_lastBytes = bytes;
    }

    public static void OutputMemInfo()
    {
        GUI.Label(new Rect(10, 10, 400, 40), string.Format("Mono: {0} KB", GC.GetTotalMemory(false) / 1024));
    }
}
