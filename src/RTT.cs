using UnityEngine;

/// <summary>
/// Render to texture: the camera on the same object draws into pic.
/// </summary>
public class RTT : MonoBehaviour
{
    RenderTexture mPic;

    public RenderTexture pic
    {
        get { return mPic; }
        set
        {
            mPic = value;
            Camera cam = GetComponent<Camera>();
            if (cam != null)
                cam.targetTexture = value;
        }
    }
}
