using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pools effect instances (FxOne) by resource path. At most maxFxCount effects are out at once;
/// given-back effects wait, hidden, under "unused Fx" for reuse, and beyond maxUnusedFxCount the
/// oldest waiting one is destroyed. The static LOD settings are kept here for Lua: lodLevel is
/// the current quality, HighLodLevel/MidLodLevel its thresholds, and per LOD index and cost
/// level a maximum and a current effect count.
/// </summary>
public class FxCacheMan : MonoBehaviour
{
    private static FxCacheMan s_instance = null;

    public static int lodLevel = 2;
    public static int HighLodLevel = 2;
    public static int MidLodLevel = 1;

    public int maxFxCount = 100;
    public int maxUnusedFxCount = 30;

    private static Dictionary<long, int> s_maxLodCostLevelCount = new Dictionary<long, int>();
    private static Dictionary<long, int> s_curLodCostLevelCount = new Dictionary<long, int>();

    private Transform m_unusedFx;
    private bool m_renderHide = false;
    private int m_nextId = 0;
    private HashSet<FxOne> m_activeFx = new HashSet<FxOne>();
    private LinkedList<FxOne> m_unusedList = new LinkedList<FxOne>();

    public static FxCacheMan Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(FxCacheMan)) as FxCacheMan;
                if (s_instance == null)
                {
                    s_instance = (new GameObject("FxMan")).AddComponent<FxCacheMan>();
                }
            }
            return s_instance;
        }
    }

    /// <summary>
    /// 0 at or above HighLodLevel, 1 at or above MidLodLevel, else 2.
    /// </summary>
    public static int LodIndex
    {
        get
        {
            if (lodLevel >= HighLodLevel)
                return 0;
            if (lodLevel >= MidLodLevel)
                return 1;
            return 2;
        }
    }

    private static long Key(int lodIndex, int costLevel)
    {
        return ((long)lodIndex << 32) | (uint)costLevel;
    }

    public static int GetMaxLodCostLevelCount(int lodIndex, int costLevel)
    {
        int count;
        return s_maxLodCostLevelCount.TryGetValue(Key(lodIndex, costLevel), out count) ? count : 0;
    }

    public static void SetMaxLodCostLevelCount(int lodIndex, int costLevel, int count)
    {
        s_maxLodCostLevelCount[Key(lodIndex, costLevel)] = count;
    }

    public static int GetCurLodCostLevelCount(int lodIndex, int costLevel)
    {
        int count;
        return s_curLodCostLevelCount.TryGetValue(Key(lodIndex, costLevel), out count) ? count : 0;
    }

    public static void SetCurLodCostLevelCount(int lodIndex, int costLevel, int count)
    {
        s_curLodCostLevelCount[Key(lodIndex, costLevel)] = count;
    }

    void Awake()
    {
        GameObject goUnused = new GameObject("unused Fx");
        m_unusedFx = goUnused.transform;
        m_unusedFx.parent = transform;
        goUnused.SetActive(false);
    }

    /// <summary>
    /// Hides (true) or shows the renderers of the effects that are out.
    /// </summary>
    public bool RenderHide
    {
        get { return m_renderHide; }
        set
        {
            m_renderHide = value;
            foreach (FxOne fx in m_activeFx)
            {
                ApplyRenderHide(fx);
            }
        }
    }

    private void ApplyRenderHide(FxOne fx)
    {
        foreach (Renderer r in fx.GetComponentsInChildren<Renderer>())
        {
            r.enabled = !m_renderHide;
        }
    }

    /// <summary>
    /// A pooled effect of the path, or a new instance of its prefab. Null when maxFxCount effects
    /// are out or the prefab cannot be loaded. rmFx set: the effect goes back to the pool when it
    /// stops.
    /// </summary>
    public FxOne RequestFx(string path, int rmFx)
    {
        m_activeFx.RemoveWhere(f => f == null);
        if (m_activeFx.Count >= maxFxCount)
        {
            return null;
        }
        FxOne fx = null;
        for (LinkedListNode<FxOne> node = m_unusedList.First; node != null; node = node.Next)
        {
            if (node.Value != null && node.Value.m_path == path)
            {
                fx = node.Value;
                m_unusedList.Remove(node);
                break;
            }
        }
        if (fx == null)
        {
            GameObject prefab = AssetUtility.ResourceManager.LoadResource(path) as GameObject;
            if (prefab == null)
            {
                Debug.LogWarning("FxCacheMan: failed to load fx " + path);
                return null;
            }
            GameObject go = Instantiate(prefab) as GameObject;
            fx = go.GetComponent<FxOne>();
            if (fx == null)
            {
                fx = go.AddComponent<FxOne>();
            }
            fx.m_path = path;
        }
        fx.transform.parent = null;
        fx.id = ++m_nextId;
        fx.m_rmFx = rmFx;
        m_activeFx.Add(fx);
        ApplyRenderHide(fx);
        return fx;
    }

    /// <summary>
    /// Stops the effect and pools it; the oldest pooled effects beyond maxUnusedFxCount are
    /// destroyed.
    /// </summary>
    public void GiveBack(FxOne fx)
    {
        if (fx == null || !m_activeFx.Remove(fx))
        {
            return;
        }
        fx.m_rmFx = 0;
        fx.Stop();
        fx.transform.parent = m_unusedFx;
        m_unusedList.AddLast(fx);
        while (m_unusedList.Count > maxUnusedFxCount)
        {
            FxOne oldest = m_unusedList.First.Value;
            m_unusedList.RemoveFirst();
            if (oldest != null)
            {
                Destroy(oldest.gameObject);
            }
        }
    }

    /// <summary>
    /// Destroys the effect instead of pooling it.
    /// </summary>
    public void RemoveFx(FxOne fx)
    {
        if (fx == null)
        {
            return;
        }
        m_activeFx.Remove(fx);
        m_unusedList.Remove(fx);
        Destroy(fx.gameObject);
    }
}
