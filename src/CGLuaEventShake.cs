/*
 * A drama event that shakes a game object's local position around its starting point, easing it
 * with SmoothDamp toward random targets inside a sphere. Shake supplies the object, the duration
 * and the initial values. When OnStart finds an object, it records the origin and picks the first
 * target. Each update counts down the remaining time. Whenever the elapsed time passes the next
 * refresh time, it samples the intensity and frequency curves at the elapsed fraction to choose a
 * new target and interval. When time runs out, the object is put back at its origin and the event
 * finishes. Without an object, the event finishes immediately.
 */
using System;
using System.Linq;
using UnityEngine;
using LuaInterface;

public class CGLuaEventShake : CGLuaEvent
{
    public AnimationCurve m_IntencityCurve = new AnimationCurve();
    public AnimationCurve m_FrequencyCurve = new AnimationCurve();

    /// <summary>
    /// These start with the values given to Shake and are overwritten by curve samples on each
    /// refresh. PushDataToLua sends whichever values they hold at that moment.
    /// </summary>
    float   m_intensity;
    float   m_frequency;
    public float m_time;
    public string m_id;

    /// <summary>
    /// Remaining shake time, counted down from m_time. OnStart and Shake both reset it.
    /// </summary>
    float m_tempTime;

    Vector3 m_targetPosition = new Vector3(0, 0, 0);
    Vector3 m_lastTargetPosition = new Vector3(0, 0, 0);
    Vector3 m_originPosition = new Vector3(0, 0, 0);
    /// <summary>
    /// Elapsed time at which the next target is chosen. It advances by one interval per refresh.
    /// </summary>
    float m_nextRefreshTime;
    float m_refreshInterval;        //the time interval between the last shake position to next target position
    /// <summary>
    /// Velocity state that SmoothDamp reads and updates across frames, so motion stays continuous
    /// between targets.
    /// </summary>
    Vector3 m_smoothVelocity = Vector3.zero;

    GameObject m_shakeGo;

    #region MonoBehaviour
    protected override void OnStart()
    {
        base.OnStart();

        m_tempTime = m_time;

        if (null != m_shakeGo)
        {
            m_originPosition = m_shakeGo.transform.localPosition;
            m_targetPosition = m_originPosition;
            // Samples both curves at fraction 0 for the first target. The first refresh then
            // happens once the elapsed time exceeds that interval.
            RefreshNextTargetDelta(0);
            m_nextRefreshTime = m_refreshInterval;
        }

        // A negative time is only logged. m_tempTime is then negative too, so the first update
        // restores the origin and finishes.
        if (m_time < 0)
        {
            Debug.LogError("Shake time is not set");
        }
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // This also covers the frames after a completed shake, because m_shakeGo is cleared then.
        if (null == m_shakeGo)
        {
            OnFinish();
            return;
        }

        if (m_tempTime >= 0)
            m_tempTime -= Time.deltaTime;

        // On expiry the exact origin is restored, so no leftover offset from the last target
        // remains.
        if (m_tempTime < 0)
        {
            m_shakeGo.transform.localPosition = m_originPosition;
            m_shakeGo = null;

            OnFinish();

            return;
        }

        // Elapsed time. For example, m_time 2 and m_tempTime 1.5 give 0.5, so a refresh in this
        // frame samples the curves at 0.25.
        float t = m_time - m_tempTime;

        //do refresh
        if (t > m_nextRefreshTime)
        {
            // Moves toward the old target first, then picks the new one.
            UpdateShakePosition();
            RefreshNextTargetDelta(t / m_time);
            // Only one refresh happens per frame, even if several intervals have passed.
            m_nextRefreshTime += m_refreshInterval;
        }
        else
        {
            UpdateShakePosition();
        }
    }
    #endregion

    #region Lua Record
    protected override void PushDataToLua(System.IntPtr L)
    {
        LuaDLL.lua_pushstring(L, m_id);
        LuaDLL.lua_setfield(L, -2, "id");

        LuaDLL.lua_pushnumber(L, m_intensity);
        LuaDLL.lua_setfield(L, -2, "intensity");

        LuaDLL.lua_pushnumber(L, m_frequency);
        LuaDLL.lua_setfield(L, -2, "frequency");

        LuaDLL.lua_pushnumber(L, m_time);
        LuaDLL.lua_setfield(L, -2, "time");
    }

    public override string GetEventType()
    {
        return "CGLuaEventShake";
    }

    protected override void AddEventToLua(System.IntPtr L)
    {
        LuaInterface.LuaStatic.AddGameObject2Lua(L, this);
    }
    #endregion

    public void Shake(GameObject go, float intencity_, float frequency_, float time_)
    {
        m_time = time_;
        m_tempTime = time_;
        m_shakeGo = go;

        m_intensity = intencity_;
        m_frequency = frequency_;
    }

    void RefreshNextTargetDelta(float t)
    {
        // Keeps curve sampling within the normalized 0 to 1 range.
        t = Mathf.Clamp01(t);
        m_intensity = m_IntencityCurve.Evaluate(t);
        m_frequency = m_FrequencyCurve.Evaluate(t);

        // A floor of 0.1 keeps the interval division below from using zero or a negative
        // frequency.
        m_frequency = System.Math.Max(0.1f, m_frequency);

        m_lastTargetPosition = m_targetPosition;
        m_targetPosition = m_originPosition + UnityEngine.Random.insideUnitSphere * m_intensity;

        // Interval is the distance to the new target, times a random factor from 0.5 to 1.5,
        // divided by frequency. For example, distance 0.4, factor 1.0 and frequency 2 give 0.2
        // seconds. Larger jumps and lower frequency therefore give slower moves.
        m_refreshInterval = (m_targetPosition - m_lastTargetPosition).magnitude * (UnityEngine.Random.value + 0.5f) / m_frequency;

    }

    /// <summary>
    /// Moves the shaking game object toward the current target position;
    /// only works when the shake game object is assigned.
    /// </summary>
    void UpdateShakePosition()
    {
        // Unity treats the smooth time as the approximate time to reach the target, so the object
        // nears each target around when the next one is picked.
        m_shakeGo.transform.localPosition = Vector3.SmoothDamp(                                                                                               
                                                m_shakeGo.transform.localPosition, m_targetPosition,                    //current position and target position
                                                ref m_smoothVelocity,                                                   // ref smooth velocity
                                                m_refreshInterval);                                                     //smooth damp time equals the interval
    }

}
