// Stand-in for iTween (third-party tweening helper, not in the repository): the path maths the drama code uses and a plain scale tween.
using UnityEngine;

/// <summary>
/// Paths are Catmull-Rom splines through every point; the end tangents come from mirrored end
/// points, so evenly spaced points on a line give even motion. A path percent is a share of the
/// path's length, the same measure PathLength gives each point.
/// </summary>
public class iTween : MonoBehaviour
{
    const int SegmentSamples = 16;

    Vector3 m_From;
    Vector3 m_To;
    float m_Time;
    float m_Elapsed;

    /// <summary>
    /// Returns the total length and, when percents is given, fills percents[i] with the share of
    /// the length from the first point to point i (0 for the first, 1 for the last).
    /// </summary>
    public static float PathLength(Vector3[] path, float[] percents)
    {
        int n = path.Length;
        float[] lengths = new float[n];
        float total = 0f;
        for (int i = 1; i < n; i++)
        {
            total += SegmentLength(path, i - 1);
            lengths[i] = total;
        }
        if (percents != null)
        {
            for (int i = 0; i < n && i < percents.Length; i++)
            {
                // A path with no length is shared out evenly between its points.
                percents[i] = total > 0f ? lengths[i] / total : (n > 1 ? (float)i / (n - 1) : 0f);
            }
        }
        return total;
    }

    /// <summary>
    /// Point at a share of the path's length; percent is clamped to 0..1.
    /// </summary>
    public static Vector3 PointOnPath(Vector3[] path, float percent)
    {
        int n = path.Length;
        if (n == 1) return path[0];
        float[] percents = new float[n];
        if (PathLength(path, percents) <= 0f) return path[0];
        percent = Mathf.Clamp01(percent);
        int seg = n - 2;
        for (int i = 0; i < n - 1; i++)
        {
            // Segments with no length are skipped.
            if (percents[i + 1] > percents[i] && percent <= percents[i + 1])
            {
                seg = i;
                break;
            }
        }
        float u = (percent - percents[seg]) / (percents[seg + 1] - percents[seg]);
        return Interp(path, seg, Mathf.Clamp01(u));
    }

    static Vector3 Control(Vector3[] path, int i)
    {
        int n = path.Length;
        if (i < 0) return path[0] + (path[0] - path[1]);
        if (i >= n) return path[n - 1] + (path[n - 1] - path[n - 2]);
        return path[i];
    }

    // Point at u (0..1) on the segment from path[seg] to path[seg + 1].
    static Vector3 Interp(Vector3[] path, int seg, float u)
    {
        Vector3 a = Control(path, seg - 1);
        Vector3 b = path[seg];
        Vector3 c = path[seg + 1];
        Vector3 d = Control(path, seg + 2);
        float u2 = u * u;
        float u3 = u2 * u;
        return 0.5f * ((-a + 3f * b - 3f * c + d) * u3 + (2f * a - 5f * b + 4f * c - d) * u2 + (c - a) * u + 2f * b);
    }

    static float SegmentLength(Vector3[] path, int seg)
    {
        float length = 0f;
        Vector3 prev = path[seg];
        for (int s = 1; s <= SegmentSamples; s++)
        {
            Vector3 p = Interp(path, seg, (float)s / SegmentSamples);
            length += Vector3.Distance(prev, p);
            prev = p;
        }
        return length;
    }

    /// <summary>
    /// Scales target from its current local scale to scale over time seconds, evenly. A time of 0
    /// or less sets the scale at once.
    /// </summary>
    public static void ScaleTo(GameObject target, Vector3 scale, float time)
    {
        if (time <= 0f)
        {
            target.transform.localScale = scale;
            return;
        }
        iTween tween = target.AddComponent<iTween>();
        tween.m_From = target.transform.localScale;
        tween.m_To = scale;
        tween.m_Time = time;
    }

    /// <summary>
    /// Stops every tween running on target, leaving it where it is.
    /// </summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            tween.enabled = false;
            Destroy(tween);
        }
    }

    void Update()
    {
        m_Elapsed += Time.deltaTime;
        transform.localScale = Vector3.Lerp(m_From, m_To, m_Elapsed / m_Time);
        if (m_Elapsed >= m_Time)
        {
            Destroy(this);
        }
    }
}
