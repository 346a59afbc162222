/// <summary>
/// Camera operation in the home scene; Lua sets it as a number (MainCamera.eHomeCam). HC_WAIT is
/// the normal follow camera.
/// </summary>
public enum HOME_CAM_OP
{
    HC_WAIT,
    MoveCam,
    DragObj,
    SceneLock,
}
