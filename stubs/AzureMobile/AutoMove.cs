// Stand-in for AzureMobile's native walkable map (engine plug-in not rebuilt): every map pixel is walkable.
using System.Collections.Generic;

/// <summary>
/// Two maps of one-unit pixels over the ground plane (x, z): the reachable map (bRealReachable
/// true) and the movable map. A blocked pixel is blocked in both.
/// </summary>
public static class AutoMove
{
    private static HashSet<long> s_Blocked = new HashSet<long>();
    private static float s_fMapWidth = 0f;
    private static float s_fMapHeight = 0f;

    private static long Key(float x, float z)
    {
        return ((long)UnityEngine.Mathf.FloorToInt(x) << 32) ^ (uint)UnityEngine.Mathf.FloorToInt(z);
    }

    // Native exports. "Block" answers true when the pixel can be stepped on.
    public static bool exp_GetPixel_Block(bool bRealReachable, float x, float z)
    {
        return !s_Blocked.Contains(Key(x, z));
    }

    public static bool exp_GetPixel_Reachable(float x, float z)
    {
        return !s_Blocked.Contains(Key(x, z));
    }

    public static bool exp_GetPixel_Movable(float x, float z)
    {
        return !s_Blocked.Contains(Key(x, z));
    }

    /// <summary>
    /// Walks the line in steps of at most a quarter pixel; true when every pixel is free. On a
    /// blocked pixel the stop point is the last free position.
    /// </summary>
    public static bool exp_CheckLinePointAvailable(bool bRealReachable, float x1, float z1, float x2, float z2, ref float stopX, ref float stopZ)
    {
        float dx = x2 - x1, dz = z2 - z1;
        int steps = (int)(System.Math.Sqrt(dx * dx + dz * dz) * 4) + 1;
        float lastX = x1, lastZ = z1;
        for (int i = 0; i <= steps; ++i)
        {
            float x = x1 + dx * i / steps, z = z1 + dz * i / steps;
            if (!exp_GetPixel_Block(bRealReachable, x, z))
            {
                stopX = lastX;
                stopZ = lastZ;
                return false;
            }
            lastX = x;
            lastZ = z;
        }
        stopX = x2;
        stopZ = z2;
        return true;
    }

    /// <summary>
    /// The map's size in units; false while no map is loaded.
    /// </summary>
    public static bool exp_GetMovableMapSize(ref float width, ref float height)
    {
        if (s_fMapWidth <= 0f || s_fMapHeight <= 0f)
            return false;
        width = s_fMapWidth;
        height = s_fMapHeight;
        return true;
    }
}
