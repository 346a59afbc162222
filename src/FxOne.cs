using UnityEngine;

/// <summary>
/// One pooled effect instance handed out by FxCacheMan. Play shows it for a life time (0 or
/// less: until Stop); when it stops, an effect requested with rmFx set goes back to the pool.
/// </summary>
public class FxOne : MonoBehaviour
{
    public int id;
    /// <summary>
    /// Set by Lua for its own bookkeeping; the cache does not read it.
    /// </summary>
    public bool Stable;
    public float shaderParam;

    internal string m_path;
    internal int m_rmFx;
    private bool m_playing;
    private float m_life;
    private float m_elapsed;

    public void Play(float lifeTime)
    {
        Play2(lifeTime, false);
    }

    /// <summary>
    /// With restart false an effect that is already playing only gets the new life time.
    /// </summary>
    public void Play2(float lifeTime, bool restart)
    {
        if (!m_playing || restart)
        {
            m_elapsed = 0f;
        }
        m_life = lifeTime;
        m_playing = true;
        gameObject.SetActive(true);
    }

    public void Stop()
    {
        if (!m_playing)
        {
            return;
        }
        m_playing = false;
        if (m_rmFx != 0)
        {
            FxCacheMan.Instance.GiveBack(this);
        }
    }

    public bool IsPlaying()
    {
        return m_playing;
    }

    void Update()
    {
        if (m_playing && m_life > 0f)
        {
            m_elapsed += Time.deltaTime;
            if (m_elapsed >= m_life)
            {
                Stop();
            }
        }
    }
}
