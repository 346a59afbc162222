/*
 * Builds a command buffer for the camera on this object and runs it before opaque image effects.
 * The buffer copies the current target into a temporary texture, clears the target, draws each
 * registered renderer with its material and submesh, and then sets the copy as the global
 * _HDRTexture. Each camera's buffer is built only once, so registration changes have no effect
 * until bDirty is set or the component is re-enabled. Cleanup removes the buffers and resets
 * bDirty.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

[ExecuteInEditMode]
public class CBEncodeHDR : MonoBehaviour
{
    private Camera m_Cam;
    public bool bDirty = true;

    private Dictionary<Camera, CommandBuffer> m_Cameras = new Dictionary<Camera, CommandBuffer>();
    private Dictionary<Renderer, HDRRenderer> m_Renderers = new Dictionary<Renderer, HDRRenderer>();

    private void Cleanup()
    {
        foreach (var cam in m_Cameras)
        {
            // The check skips destroyed cameras, which Unity treats as false.
            if (cam.Key)
            {
                cam.Key.RemoveCommandBuffer(CameraEvent.BeforeImageEffectsOpaque, cam.Value);
            }
        }

        m_Cameras.Clear();
        // Resetting the flag means the next OnPreRender does not tear the buffers down again.
        bDirty = false;
    }

    public void OnEnable()
    {
        Cleanup();
    }

    public void Start()
    {

    }

    public void OnDisable()
    {
        Cleanup();
    }

    public void RegisterBloomComponent(Renderer newRenderer, Material newMat, int subMeshIndex)
    {
        HDRRenderer renderer = new HDRRenderer();
        renderer.m_Material = newMat;
        renderer.m_SubMeshIndex = subMeshIndex;

        // The indexer replaces any earlier entry for the same renderer rather than throwing.
        m_Renderers[newRenderer] = renderer;
    }

    public void UnRegisterBloomComponent(Renderer newRenderer)
    {
        m_Renderers.Remove(newRenderer);
    }

    public void OnPreRender()
    {
        if (bDirty)
        {
            Cleanup();
        }

        var isActive = (gameObject.activeInHierarchy && enabled);
        if (!isActive)
        {
            Cleanup();
            return;
        }

        var cam = GetComponent<Camera>();
        if (!cam)
        {
            return;
        }

        CommandBuffer cb = null;
        // This camera already has its buffer, so it is not rebuilt here.
        if (m_Cameras.ContainsKey(cam))
        {
            return;
        }

        cb = new CommandBuffer();
        cb.name = "EncodeHDR";
        m_Cameras[cam] = cb;

        // get a copy of the screen
        var screenID = Shader.PropertyToID("_ScreenCopyTexture");
        // At quality levels 0 and 1, the -2 size gives a half-resolution copy, and otherwise -1
        // gives full camera resolution.
        if (QualitySettings.GetQualityLevel() <= 1)
        {
            cb.GetTemporaryRT(screenID, -2, -2, 24, FilterMode.Bilinear);
        }
        else
        {
            cb.GetTemporaryRT(screenID, -1, -1, 24, FilterMode.Bilinear);
        }

        cb.Blit(BuiltinRenderTextureType.CurrentActive, screenID);

        // The copy happens before this clear, so the copy keeps the rendered frame.
        cb.ClearRenderTarget(true, true, Color.clear);

        // draw items into our HDR texture
        foreach (var r in m_Renderers)
        {
            if (r.Key != null && r.Value != null && r.Value.m_Material != null)
            {
                cb.DrawRenderer(r.Key, r.Value.m_Material, r.Value.m_SubMeshIndex, 0);
            }
        }

        cb.SetGlobalTexture("_HDRTexture", screenID);
        cb.ReleaseTemporaryRT(screenID);

        // activate
        cam.AddCommandBuffer(CameraEvent.BeforeImageEffectsOpaque, cb);
    }
}

/// <summary>
/// Holds the material and submesh index that DrawRenderer uses, always with shader pass 0.
/// </summary>
public class HDRRenderer
{
    public Material m_Material;
    public int m_SubMeshIndex;
}
