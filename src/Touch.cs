/*
 * Touch3 puts one property set over either a mouse-made touch or a Touch2, chosen by isMoushTouch,
 * and ForceEndState makes it report Ended. ECInputFilter is the base for input filters that read
 * an ECInputCtrl. Its Tick returns true, and ECHPInputFilter goes on only when it does. Cam reads
 * Camera.main on each access, so callers check it for null. Touch2 passes Unity's Touch values
 * straight through.
 */
using UnityEngine;

public struct Touch3
{
    public MouseTouch mouseTouch;
    public Touch2 touch2;
    public bool isMoushTouch;
    public bool ForceEndState;

    public int fingerId
    {
        get
        {
            return isMoushTouch ? mouseTouch.fingerId : touch2.fingerId;
        }
    }

    public Vector2 position
    {
        get
        {
            return isMoushTouch ? mouseTouch.position : touch2.position;
        }
    }

    public Vector2 deltaPosition
    {
        get
        {
            return isMoushTouch ? mouseTouch.deltaPosition : touch2.deltaPosition;
        }
    }

    public float deltaTime
    {
        get
        {
            return isMoushTouch ? mouseTouch.deltaTime : touch2.deltaTime;
        }
    }

    public int tapCount
    {
        get
        {
            return isMoushTouch ? mouseTouch.tapCount : touch2.tapCount;
        }
    }

    public TouchPhase phase
    {
        get
        {
            // Only the phase is forced, while position and the other values still come from the
            // wrapped touch.
            if (ForceEndState)
                return TouchPhase.Ended;
            else
                return isMoushTouch ? mouseTouch.phase : touch2.phase;
        }
    }
}

public abstract class ECInputFilter
{
    public e_InputFilter_Type Type;
    public ECInputCtrl Ctrl;

    public ECInputFilter(e_InputFilter_Type eType, ECInputCtrl ctrl)
    {
        Type = eType;
        Ctrl = ctrl;
    }

    public Camera Cam
    {
        get { return Camera.main; }
    }

    public virtual bool Tick(float fDeltaTime)
    {
        return true;
    }

}

public struct Touch2
{
    public Touch touch;

    public int fingerId
    {
        get
        {
            return touch.fingerId;
        }
    }

    public Vector2 position
    {
        get
        {
            return touch.position;
        }
    }

    public Vector2 deltaPosition
    {
        get
        {
            return touch.deltaPosition;
        }
    }

    public float deltaTime
    {
        get
        {
            return touch.deltaTime;
        }
    }

    public int tapCount
    {
        get
        {
            return touch.tapCount;
        }
    }

    public TouchPhase phase
    {
        get
        {
            return touch.phase;
        }
    }
}
