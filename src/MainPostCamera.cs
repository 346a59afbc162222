/*
 * After the attached camera renders, draws two extra uncleared passes through postCam with the
 * same view: the CullMask layers with postShader replacing their shaders, then the PostCullMask
 * layers normally. postCam is neither serialized nor assigned here, so it has to be set before
 * rendering.
 */
using UnityEngine;
using System;

public class MainPostCamera : MonoBehaviour
{
    public Shader postShader = null;

    public int PostCullMask = 0;

    public int CullMask = 0;

    [NonSerialized]
    public Camera postCam;
    private Camera cam;
    void Awake()
    {
        cam = gameObject.GetComponent<Camera>();
    }

    void OnPostRender()
    {
        // An empty culling mask on the main camera skips both passes.
        if (cam.cullingMask == 0)
        {
            return;
        }
        postCam.enabled = true;
        postCam.CopyFrom(cam);
        postCam.cullingMask = CullMask;
        postCam.clearFlags = CameraClearFlags.Nothing;
        postCam.useOcclusionCulling = false;
        postCam.RenderWithShader(postShader, "");

        postCam.cullingMask = PostCullMask;
        postCam.useOcclusionCulling = cam.useOcclusionCulling;
        postCam.Render();
        postCam.enabled = false;
    }
}
