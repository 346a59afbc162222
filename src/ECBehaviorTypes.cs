/// <summary>
/// Kinds of per-object behaviour. An object holds at most one of each kind; ECBehaviorCache sizes
/// its pools in this order and needs exactly these eight below Max.
/// </summary>
public enum BehaviorType
{
    Invalid = -1,
    Move,
    Turn,
    Jump,
    Charge,
    HPMove,
    HPArcMove,
    HPAutoMove,
    HPJoystickMove,
    Max,
}

/// <summary>
/// Movement mode of a move behaviour; Lua passes it as a number (GameUtil.Add*MoveBehavior).
/// </summary>
public enum BehaviorSubType
{
    None,
    Walk,
    StartFly,
    Flying,
    FreeFall,
    SpecJump,
}

/// <summary>
/// Vertical input while flying; Lua passes it as a number.
/// </summary>
public enum FlyUpDown
{
    None,
    Up,
    Down,
}

/// <summary>
/// How a behaviour ended: reached its end, was cancelled (removed or replaced), or cleared with its
/// object.
/// </summary>
public enum BehaviorFinishState
{
    Success,
    Cancel,
    Clear,
}

public delegate void OnBehaviorFinsh(BehaviorFinishState state);
