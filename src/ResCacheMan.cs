/*
 * Pools loaded objects per resource path together with a second object and the time they were
 * pooled. FindResCache pops the oldest entry for a path, AddResCache appends one and parks
 * GameObjects under an inactive root, and UpdateResCache and RemoveAll destroy pooled GameObjects;
 * cur_cahce_count tracks entries across all paths.
 */
using UnityEngine;
using System.Collections.Generic;

// 资源缓冲池 对象是GameObject
// 缓冲池先进先出
// 当池内元素超过阀值或者资源没有使用超过10秒就自动销毁
// 放回池内资源的objects 的parent 是固定的

public class ResCacheMan
{
    static ResCacheMan m_instance = null;

    /// <summary>
    /// Created lazily on first access; Init still has to be called to make the cache root.
    /// </summary>
    public static ResCacheMan Instance
    {
        get
        {
            if (m_instance == null)
                m_instance = new ResCacheMan();
            return m_instance;
        }
    }

    private Transform res_cache_root; // 放入池中资源的GameObject的parent

    /// <summary>
    /// The root is inactive, so every GameObject parented under it is inactive while pooled;
    /// without Init the root is null and pooled objects move to the scene root.
    /// </summary>
    public void Init()
    {
        var go = new GameObject("ResCacheRoot");
        go.SetActive(false);
        res_cache_root = go.transform;
    }

    // 缓冲池中的数量
    private int cur_cahce_count = 0;

    public int CacheCount
    {
        get { return cur_cahce_count; }
    }

    private Dictionary<string, LinkedList<entry>> res_cache_tab
        = new Dictionary<string, LinkedList<entry>>();

    /// <summary>
    /// res is the pooled object, asset the second object passed to AddResCache, stamp the Time.time
    /// when it was added.
    /// </summary>
    public struct entry
    {
        public Object res;
        public Object asset;
        public float stamp;
    }

    public int max_cache_count = 30; // 缓冲池的阀值
    public float max_cache_time = 10f; // 放入缓冲池资源 没有使用的 最大时间粒度

    private List<string> temp_list = new List<string>();

    /// <summary>
    /// Takes the oldest entry for the path and drops the path's list once empty; on a miss ent is a
    /// default entry with null fields.
    /// </summary>
    public bool FindResCache(string respath, out entry ent)
    {
        LinkedList<entry> ent_list;
        if (res_cache_tab.TryGetValue(respath, out ent_list))
        {
            ent = ent_list.First.Value;
            ent_list.RemoveFirst();
            if (ent_list.Count == 0)
                res_cache_tab.Remove(respath);
            --cur_cahce_count;
            return true;
        }
        ent = new entry();
        return false;
    }

    /// <summary>
    /// A new path always adds one to the count, even past max_cache_count; an existing path at the
    /// threshold evicts its own oldest entry. At 30 of 30, adding to a path with two entries
    /// destroys the first and the count stays 30, while a new path makes it 31.
    /// </summary>
    public void AddResCache(string respath, UnityEngine.Object res, UnityEngine.Object asset)
    {
        var go = res as GameObject;
        LinkedList<entry> ent_list;
        if (!res_cache_tab.TryGetValue(respath, out ent_list))
        {
            ent_list = new LinkedList<entry>();
            res_cache_tab[respath] = ent_list;
            ++cur_cahce_count;
        }
        else
        {
            if (cur_cahce_count >= max_cache_count)
            {
                var rm = ent_list.First;
                var rm_ent = rm.Value;
                var rm_go = rm_ent.res as GameObject;
                ent_list.RemoveFirst();
                if (rm_go != null)
                    GameObject.Destroy(rm_go);
            }
            else
                ++cur_cahce_count;
        }
        if (go != null)
            go.transform.parent = res_cache_root;

        var ent = new entry();
        {
            ent.res = res;
            ent.asset = asset;
            ent.stamp = Time.time;
        }
        ent_list.AddLast(ent);
    }

    // 释放 全部
    public void RemoveAll()
    {
        foreach (var kv in res_cache_tab)
        {
            var linked_list = kv.Value;
            foreach (var e in linked_list)
            {
                var go = e.res as GameObject;
                if (go != null)
                    GameObject.Destroy(go);
            }
        }
        res_cache_tab.Clear();
        cur_cahce_count = 0;
    }

    // 更新 超时的 无效的资源
    // 如果 count < = 0 则清除缓存中所有 超出时间的
    // 否则 清除缓存中 超时的最多 count 个
    // 返回清除的个数
    public int UpdateResCache(int count)
    {
        var now_time = Time.time;
        temp_list.Clear();
        int remove_count = 0;
        bool to_out = false;
        foreach (var kv in res_cache_tab)
        {
            var l = kv.Value;
            {
                var node = l.First;
                LinkedListNode<entry> nx;
                while (node != null)
                {
                    nx = node.Next;
                    var ent = node.Value;
                    // Each expired entry leaves the pool and the count, but only destroyed
                    // GameObjects count toward remove_count and the limit; with count 2 the scan
                    // stops right after the second one.
                    if (now_time > ent.stamp + max_cache_time)
                    {
                        l.Remove(node);
                        --cur_cahce_count;
                        var go = ent.res as GameObject;
                        if (go != null)
                        {
                            GameObject.Destroy(go);
                            ++remove_count;
                            if (count > 0 && remove_count >= count)
                            {
                                to_out = true;
                                break;
                            }
                        }
                    }
                    node = nx;
                }
            }
            // Empty lists are collected and removed after the loop, since removing from the
            // dictionary during foreach would throw.
            if (l.Count == 0)
                temp_list.Add(kv.Key);
            if (to_out)
                break;
        }

        foreach (var kk in temp_list)
            res_cache_tab.Remove(kk);

        return remove_count;
    }
}
