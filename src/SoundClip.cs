using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One sound resource shared by the SoundOne objects that play it. The resource (an AudioClip,
/// or a prefab whose AudioSource holds the clip) is loaded once; m_maxSimulExist caps the
/// simultaneous users (0 or less: no cap) and m_canReplace lets a new user stop the oldest one
/// instead of being refused.
/// </summary>
public class SoundClip : MonoBehaviour
{
    public int m_usedCount = 0;
    public float lastReleaseTime = 0f;
    public int m_maxSimulExist = 0;
    public int m_canReplace = 0;

    private string m_soundName;
    private AudioClip m_clip;
    private bool m_loaded = false;
    private List<SoundOne> m_users = new List<SoundOne>();

    public string SoundName
    {
        get { return m_soundName; }
    }

    public AudioClip Clip
    {
        get { return m_clip; }
    }

    public void InitWithPrefab(string name)
    {
        m_soundName = name;
        lastReleaseTime = Time.time;
        AssetUtility.ResourceManager.AsyncLoadResource(name, false, false, OnLoaded);
    }

    private void OnLoaded(Object asset)
    {
        m_loaded = true;
        m_clip = asset as AudioClip;
        GameObject go = asset as GameObject;
        if (m_clip == null && go != null)
        {
            AudioSource source = go.GetComponent<AudioSource>();
            if (source != null)
            {
                m_clip = source.clip;
            }
        }
        if (m_clip == null)
        {
            Debug.LogWarning("SoundClip: failed to load sound " + m_soundName);
        }
        foreach (SoundOne one in m_users.ToArray())
        {
            one.OnClipLoaded(m_clip);
        }
    }

    /// <summary>
    /// Takes one as a user of this clip. False when the clip is at its limit and may not replace.
    /// </summary>
    public bool Touch(SoundOne one)
    {
        if (m_maxSimulExist > 0 && m_users.Count >= m_maxSimulExist)
        {
            if (m_canReplace == 0)
            {
                return false;
            }
            m_users[0].Stop(0);
        }
        m_users.Add(one);
        ++m_usedCount;
        one.SetSoundClip(this);
        if (m_loaded)
        {
            one.OnClipLoaded(m_clip);
        }
        return true;
    }

    public void Release(SoundOne one)
    {
        if (m_users.Remove(one))
        {
            --m_usedCount;
            lastReleaseTime = Time.time;
        }
    }
}
