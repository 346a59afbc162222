using LuaInterface;
using UnityEngine;

/// <summary>
/// One pooled sound player (an AudioSource) handed out by SoundCacheMan. Play starts it once its
/// SoundClip has loaded, fading in over the given time; it ends when a non-looping clip has run
/// its length or after Stop's fade-out, then calls the Lua end callback, releases the clip and
/// goes back to the pool.
/// </summary>
public class SoundOne : MonoBehaviour
{
    public bool m_playing = false;
    public string m_type;

    private AudioSource m_audio;
    private SoundClip m_soundClip;
    private LuaRegistryRef m_loadedCB;
    private LuaRegistryRef m_endCB;
    private float m_volume = 1f;
    private float m_fadeFrom;
    private float m_fadeTo;
    private float m_fadeTime;
    private float m_fadeElapsed;
    private bool m_stopping;
    private float m_playTime;
    private bool m_started;

    void Awake()
    {
        m_audio = GetComponent<AudioSource>();
        if (m_audio == null)
        {
            m_audio = gameObject.AddComponent<AudioSource>();
        }
        m_audio.playOnAwake = false;
    }

    public bool IsPlaying
    {
        get { return m_playing; }
        set { m_playing = value; }
    }

    /// <summary>
    /// The volume the sound plays at when no fade is running.
    /// </summary>
    public float volume
    {
        get { return m_volume; }
        set
        {
            m_volume = value;
            if (m_fadeTime <= 0f)
            {
                m_audio.volume = value;
            }
        }
    }

    /// <summary>
    /// The AudioSource's volume at this moment (fades included).
    /// </summary>
    public float currentVolume
    {
        get { return m_audio.volume; }
        set { m_audio.volume = value; }
    }

    public bool mute
    {
        get { return m_audio.mute; }
        set { m_audio.mute = value; }
    }

    public float minDistance
    {
        get { return m_audio.minDistance; }
        set { m_audio.minDistance = value; }
    }

    public float maxDistance
    {
        get { return m_audio.maxDistance; }
        set { m_audio.maxDistance = value; }
    }

    public bool is3d
    {
        get { return m_audio.spatialBlend > 0f; }
        set { m_audio.spatialBlend = value ? 1f : 0f; }
    }

    public void SetLoadedCB(LuaRegistryRef cb)
    {
        ReleaseRef(ref m_loadedCB);
        m_loadedCB = cb;
    }

    /// <summary>
    /// Calls the Lua loaded callback once, if one is waiting, and drops it.
    /// </summary>
    public void ApplyLoadedCB()
    {
        LuaRegistryRef cb = m_loadedCB;
        m_loadedCB = null;
        if (cb != null)
        {
            cb.Call();
            cb.Dispose();
        }
    }

    internal void SetSoundClip(SoundClip clip)
    {
        m_soundClip = clip;
        m_started = false;
        m_stopping = false;
        m_playTime = 0f;
        gameObject.name = clip.SoundName;
    }

    internal void OnClipLoaded(AudioClip clip)
    {
        m_audio.clip = clip;
        ApplyLoadedCB();
        if (m_playing && !m_started)
        {
            StartAudio();
        }
    }

    /// <summary>
    /// fadeTime: seconds to fade in from silence (0: at once). onEnd is called when the sound ends.
    /// </summary>
    public void Play(float fadeTime, bool loop, LuaRegistryRef onEnd)
    {
        ReleaseRef(ref m_endCB);
        m_endCB = onEnd;
        m_audio.loop = loop;
        m_playing = true;
        m_stopping = false;
        SetFade(fadeTime > 0f ? 0f : m_volume, m_volume, fadeTime);
        if (m_audio.clip != null)
        {
            StartAudio();
        }
    }

    /// <summary>
    /// Ends the sound after fading out over fadeTime seconds (0: at once).
    /// </summary>
    public void Stop(float fadeTime)
    {
        if (fadeTime <= 0f || !m_playing)
        {
            Finish();
            return;
        }
        m_stopping = true;
        SetFade(m_audio.volume, 0f, fadeTime);
    }

    private void StartAudio()
    {
        m_started = true;
        m_playTime = 0f;
        m_audio.Play();
    }

    private void SetFade(float from, float to, float time)
    {
        m_fadeFrom = from;
        m_fadeTo = to;
        m_fadeTime = time;
        m_fadeElapsed = 0f;
        m_audio.volume = time > 0f ? from : to;
    }

    void Update()
    {
        if (!m_playing)
        {
            return;
        }
        if (m_fadeTime > 0f)
        {
            m_fadeElapsed += Time.deltaTime;
            float t = Mathf.Clamp01(m_fadeElapsed / m_fadeTime);
            m_audio.volume = Mathf.Lerp(m_fadeFrom, m_fadeTo, t);
            if (t >= 1f)
            {
                m_fadeTime = 0f;
                if (m_stopping)
                {
                    Finish();
                    return;
                }
            }
        }
        if (m_started && !m_audio.loop)
        {
            m_playTime += Time.deltaTime;
            if (m_audio.clip == null || m_playTime >= m_audio.clip.length)
            {
                Finish();
            }
        }
    }

    // Given back without ending (SoundCacheMan.GiveBack from Lua): the clip is released too.
    void OnDisable()
    {
        if (m_soundClip != null)
        {
            m_soundClip.Release(this);
            m_soundClip = null;
        }
        m_playing = false;
        m_started = false;
        m_audio.Stop();
    }

    private void Finish()
    {
        bool wasPlaying = m_playing;
        m_playing = false;
        m_started = false;
        m_stopping = false;
        m_fadeTime = 0f;
        m_audio.Stop();
        LuaRegistryRef endCB = m_endCB;
        m_endCB = null;
        if (m_soundClip != null)
        {
            m_soundClip.Release(this);
            m_soundClip = null;
        }
        SoundCacheMan.Instance.GiveBack(this);
        if (endCB != null)
        {
            if (wasPlaying)
            {
                endCB.Call();
            }
            endCB.Dispose();
        }
    }

    private static void ReleaseRef(ref LuaRegistryRef r)
    {
        if (r != null)
        {
            r.Dispose();
            r = null;
        }
    }
}
