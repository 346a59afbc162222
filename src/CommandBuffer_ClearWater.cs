/*
 * Keeps a static registry of renderers that have entered the water, giving each a copy of its
 * shared material switched to the underwater shader. It also counts how many registered renderers
 * use each shared material. While any renderer uses a material, that material's render queue is
 * held at rendererQueueInWater. When the last one leaves, the queue goes back to -1. During each
 * camera's render, OnWillRenderObject builds one command buffer per camera after forward opaque:
 * it draws the registered renderers with their copied materials, then copies the screen into a
 * temporary texture exposed as _GrabBlurTexture. A buffer is rebuilt only when isDirty was set by
 * Enter, Exit or Clear.
 */
using UnityEngine;
using UnityEngine.Rendering;
using System.Collections.Generic;
using UnityStandardAssets.CinematicEffects;

[ExecuteInEditMode]
public class CommandBuffer_ClearWater : MonoBehaviour
{
    public Shader m_BlurShader;
    Material m_Material;

    Camera m_Cam;
    /// <summary>
    /// Every buffer here is attached at this event, and RemoveCommandBuffers(evt) drops all buffers
    /// at this event on a camera, not only ones made here.
    /// </summary>
    const CameraEvent evt = CameraEvent.AfterForwardOpaque;

    static bool m_functionEnabled = true;
    public static bool functionEnabled
    {
        get
        {
            return m_functionEnabled;
        }
        set
        {
            // Only a change from true to false tears buffers down; turning it back on lets
            // OnWillRenderObject rebuild them on the next render.
            if (value != m_functionEnabled)
            {
                m_functionEnabled = value;

                if (!m_functionEnabled)
                {
                    RemoveAllCommandBuffer();
                }
            }
        }
    }

    static void RemoveAllCommandBuffer()
    {
        //remove all command
        foreach (var cam in m_Cameras)
        {
            cam.Key.RemoveCommandBuffers(evt);
        }

        m_Cameras.Clear();
    }

    
    /// <summary>
    /// This is static, so every instance of the component shares it, and it holds one buffer per
    /// camera.
    /// </summary>
    static Dictionary<Camera, CommandBuffer> m_Cameras = new Dictionary<Camera, CommandBuffer>();
    public static bool bAdvancedWater = true;
    public static int rendererQueueInWater = 2900;

    public static string underWaterShaderName = "Hidden/Character/Equip .. UnderWater";

    //这两个字典是手动管理的数据齐备性很重要
    public static Dictionary<Renderer, Material> rendererToMats;
    /// <summary>
    /// For example, two renderers sharing material A give A a count of 2; after both exit it
    /// reaches 0, A's queue is reset to -1 and its entry is removed.
    /// </summary>
    public static Dictionary<Material, int> materialReferencedCounter;

    public static bool isDirty;

    /// <summary>
    /// A renderer that is already registered is ignored, so its material is never counted twice.
    /// </summary>
    public static void RendererEnter(Renderer renderer)
    {
        if (!functionEnabled)
            return;


        if (rendererToMats == null)
            rendererToMats = new Dictionary<Renderer, Material>();

        if (rendererToMats.ContainsKey(renderer))
            return;


        Material shareMat = renderer.sharedMaterial;
        // This changes the shared material, so every renderer using it moves to this queue,
        // registered or not.
        shareMat.renderQueue = rendererQueueInWater;


        Material newMat = new Material(shareMat);
        newMat.shader = Shader.Find(underWaterShaderName);
        rendererToMats.Add(renderer, newMat);


        if (materialReferencedCounter == null)
            materialReferencedCounter = new Dictionary<Material, int>();

        if (!materialReferencedCounter.ContainsKey(shareMat))
        {
            materialReferencedCounter.Add(shareMat, 1);
        }
        else
        {
            materialReferencedCounter[shareMat]++;
        }

        isDirty = true;
    }


    /// <summary>
    /// This reads sharedMaterial as it is at exit time; isDirty is set even if the renderer was
    /// never registered.
    /// </summary>
    public static void RendererExit(Renderer renderer)
    {
        if (!functionEnabled)
            return; 
        if (rendererToMats == null)
            return;

        if(rendererToMats.ContainsKey(renderer))
        {
            Material shareMat = renderer.sharedMaterial;
            if (shareMat != null && materialReferencedCounter.ContainsKey(shareMat))
            {
                materialReferencedCounter[shareMat]--;
                if(materialReferencedCounter[shareMat] == 0)
                {
                    shareMat.renderQueue = -1;
                    materialReferencedCounter.Remove(shareMat);
                }
            }

            rendererToMats.Remove(renderer);
        }
        isDirty = true;
    }


    public static void RendererClear()
    {
        if (rendererToMats != null)
        {
            isDirty = true;
            rendererToMats.Clear();
            rendererToMats = null;

        }

        if(materialReferencedCounter != null)
        {
            materialReferencedCounter.Clear();
            materialReferencedCounter = null;
        }
    }

    /// <summary>
    /// This clears the static camera map that all instances share; the blur material is recreated
    /// on the next render.
    /// </summary>
    private void Cleanup()
    {
        foreach (var cam in m_Cameras)
        {
            if (cam.Key)
            {
                cam.Key.RemoveCommandBuffer(evt, cam.Value);
            }
        }
        m_Cameras.Clear();
        DestroyImmediate(m_Material);
    }

    public void OnEnable()
    {
        Cleanup();
    }

    public void OnDisable()
    {
        Cleanup();
    }

    public void OnWillRenderObject()
    {
        var act = gameObject.activeInHierarchy && functionEnabled;
        if (!act)
        {
            Cleanup();
            return;
        }

        // Camera.current is only set while a camera is rendering, which is why this runs in
        // OnWillRenderObject.
        var cam = Camera.current;
        if (!cam)
            return;

        CommandBuffer buf = null;
        // Create copy grabpass command buffer post-QueueRenderQueue event

        if (m_Cameras.ContainsKey(cam) && cam.GetCommandBuffers(evt).Length > 0)
        {
            //只有在 RenderState输入、输出玻璃的时候才有必要重建 combuffer（有一些开销）
            if (!isDirty)
                return;

            //Rebuild CommandBUffer
            //if the command buffer is dirty
            Cleanup();
            // isDirty is only cleared on a rebuild, so on a first build a set flag triggers one
            // more rebuild on the following render.
            isDirty = false;
        }


        if (!m_Material)
        {
            m_Material = new Material(m_BlurShader);
            m_Material.hideFlags = HideFlags.HideAndDontSave;
        }

        buf = new CommandBuffer();
        buf.name = "Grab screen and blur";
        m_Cameras[cam] = buf;

        // copy screen into temporary RT
        int screenCopyID = Shader.PropertyToID("_ScreenCopyTexture");
        // A width and height of -1 use the camera's pixel size, with no depth buffer.
        buf.GetTemporaryRT(screenCopyID, -1, -1, 0, FilterMode.Bilinear);
        buf.SetRenderTarget(BuiltinRenderTextureType.CurrentActive, BuiltinRenderTextureType.CameraTarget);

        if (rendererToMats != null)
        {
            // Dead entries are collected here because a dictionary can't be changed while it is
            // being enumerated.
            List<Renderer> removes = null;
            //material替换了2次之后，就被deleted了。所以在这里check了一下，并对Material为null的进行清理
            foreach (var item in rendererToMats)
            {
                if (item.Key == null || item.Value == null)
                {
                    if (removes == null)
                        removes = new List<Renderer>();

                    removes.Add(item.Key);
                    continue;
                }

                buf.DrawRenderer(item.Key, item.Value);
            }

            if(removes != null)
            {
                var count = removes.Count;
                for (int i = 0; i < count; i++)
                {
                    rendererToMats.Remove(removes[i]);
                }

                removes.Clear();
            }
        }

        // The copy runs after the draws, so the grabbed image includes the underwater renderers.
        buf.Blit(BuiltinRenderTextureType.CurrentActive, screenCopyID);
        buf.SetGlobalTexture("_GrabBlurTexture", screenCopyID);

        cam.AddCommandBuffer(evt, buf);
    }
}
