using UnityEngine;

/// <summary>
/// Attaching this script to cameras and specifying a target will ensure that the camera's viewport
/// will match the screen area of the target object. For example: one or more panels in a User Interface.
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1.0f;

    Camera mCam;
    /// <summary>
    /// Cache the camera and fall back to the main camera when no source camera is set.
    /// </summary>
    void Start ()
    {
		mCam = GetComponent<Camera>();
        if (sourceCamera == null)
        {
            sourceCamera = Camera.main;
        }
    }
    /// <summary>
    /// Sync up the viewport with the target.
    /// </summary>
    void LateUpdate ()
    {
		if (topLeft != null && bottomRight != null)

		if (topLeft.gameObject.activeInHierarchy )
		{
            Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
            Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Screen points are in pixels with y growing upward, so the rect starts at the
			// bottom-right's y and the height is tl.y - br.y. Example: tl (100,500), br (400,200)
			// on 800x600 gives x 0.125, y 0.333, w 0.375, h 0.5.
			Rect cameraRect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
			// Orthographic size is scaled by the rect height so world units per pixel stay as they
			// are at full screen; with fullSize 1 and height 0.5 this is 0.5.
			float screenSize = fullSize * cameraRect.height;

			// Assigning only on change avoids touching the camera every frame when the target has
			// not moved.
			if (cameraRect != mCam.rect) mCam.rect = cameraRect;
			if (mCam.orthographicSize != screenSize) mCam.orthographicSize = screenSize;
			mCam.enabled = true;
		}
		else
		{
			// The camera is switched off while the top-left anchor is inactive, so it stops
			// drawing when its panel is hidden.
			mCam.enabled = false;
		}
    }
}
