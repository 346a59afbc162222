/// <summary>
/// Phase of a camera gesture; Lua passes it as a number (CECGameCamCtrl.OnGesture*). Any other
/// value ends manual turning.
/// </summary>
public enum GESTURE_STATE
{
    BEGIN,
    START,
    CHANGE,
}
