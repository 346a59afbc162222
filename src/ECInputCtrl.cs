using UnityEngine;

public enum e_InputFilter_Type
{
    INPUTFILTER_TYPE_HP,
}

/// <summary>
/// The left mouse button seen as a touch, so the filters treat mouse and finger alike.
/// </summary>
public struct MouseTouch
{
    public int fingerId;
    public Vector2 position;
    public Vector2 deltaPosition;
    public float deltaTime;
    public int tapCount;
    public TouchPhase phase;
}

/// <summary>
/// One finger over its life: this frame's record, last frame's, the first one seen, and whether it
/// has moved farther than ECInputCtrl.MoveThreshold from where it began.
/// </summary>
public struct TouchState
{
    public Touch3 ThisTouch;
    public Touch3 LastTouch;
    public Touch3 BeginTouch;
    public bool HasMoved;
}

/// <summary>
/// Turns this frame's touches, or the left mouse button when there are none, into TouchStates and
/// ticks the current input filter (ECGameInst.Tick). Lua can force every touch to read as ended and
/// switch the filter off.
/// </summary>
public class ECInputCtrl
{
    public const int MaxTouch = 5;
    // Pixels a finger must travel from where it began before it counts as moved (a drag, not a tap).
    public static float MoveThreshold = 10f;

    private static bool s_bForceEndState = false;
    private static bool s_bEnableCurFilter = true;

    public TouchState[] TouchStates = new TouchState[MaxTouch];
    public int TouchCount = 0;
    public int LastTouchCount = 0;

    private TouchState[] m_LastStates = new TouchState[MaxTouch];
    private ECInputFilter m_curFilter;
    private Vector2 m_LastMousePos;

    public static void set_ForceEndState(bool bForce)
    {
        s_bForceEndState = bForce;
    }

    public static void enable_curFilter(bool bEnable)
    {
        s_bEnableCurFilter = bEnable;
    }

    public ECInputFilter CurFilter
    {
        get { return m_curFilter; }
    }

    public bool Init()
    {
        m_curFilter = new ECHPInputFilter(this);
        TouchCount = 0;
        LastTouchCount = 0;
        return true;
    }

    public bool Tick(float fDeltaTime)
    {
        LastTouchCount = TouchCount;
        System.Array.Copy(TouchStates, m_LastStates, MaxTouch);
        int lastCount = TouchCount;
        TouchCount = 0;

        int nTouch = Input.touchCount;
        if (nTouch > 0)
        {
            for (int i = 0; i < nTouch && TouchCount < MaxTouch; ++i)
            {
                Touch3 t = new Touch3();
                t.touch2.touch = Input.GetTouch(i);
                AddTouch(t, lastCount);
            }
        }
        else if (Input.GetMouseButton(0) || Input.GetMouseButtonDown(0) || Input.GetMouseButtonUp(0))
        {
            Vector3 mp = Input.mousePosition;
            Touch3 t = new Touch3();
            t.isMoushTouch = true;
            t.mouseTouch.position = new Vector2(mp.x, mp.y);
            t.mouseTouch.deltaTime = Time.deltaTime;
            t.mouseTouch.tapCount = 1;
            if (Input.GetMouseButtonDown(0))
            {
                t.mouseTouch.phase = TouchPhase.Began;
            }
            else
            {
                t.mouseTouch.deltaPosition = t.mouseTouch.position - m_LastMousePos;
                if (Input.GetMouseButtonUp(0))
                    t.mouseTouch.phase = TouchPhase.Ended;
                else if (t.mouseTouch.deltaPosition != Vector2.zero)
                    t.mouseTouch.phase = TouchPhase.Moved;
                else
                    t.mouseTouch.phase = TouchPhase.Stationary;
            }
            m_LastMousePos = t.mouseTouch.position;
            AddTouch(t, lastCount);
        }

        if (m_curFilter != null && s_bEnableCurFilter)
        {
            m_curFilter.Tick(fDeltaTime);
        }
        return true;
    }

    // Matches the record to last frame's state of the same finger; a finger seen for the first time
    // starts a new state.
    private void AddTouch(Touch3 t, int lastCount)
    {
        t.ForceEndState = s_bForceEndState;
        TouchState state = new TouchState();
        bool bFound = false;
        if (t.phase != TouchPhase.Began)
        {
            for (int i = 0; i < lastCount; ++i)
            {
                if (m_LastStates[i].ThisTouch.fingerId == t.fingerId)
                {
                    state = m_LastStates[i];
                    bFound = true;
                    break;
                }
            }
        }
        if (bFound)
        {
            state.LastTouch = state.ThisTouch;
        }
        else
        {
            state.BeginTouch = t;
            state.LastTouch = t;
            state.HasMoved = false;
        }
        state.ThisTouch = t;
        if (!state.HasMoved && (t.position - state.BeginTouch.position).magnitude > MoveThreshold)
        {
            state.HasMoved = true;
        }
        TouchStates[TouchCount++] = state;
    }
}
