/*
 * An image effect that blurs the frame with two passes of a material built from the
 * Hidden/RadialBlur1 shader. Pass 0 writes the frame into a half-size temporary texture, and pass
 * 1 draws the full-size frame with that texture bound as _BlurTex. The material is created on the
 * first enable, and if the shader is missing or unsupported, bOpen is false and the component
 * disables itself on that enable and on later ones. The material is destroyed when the component
 * is destroyed.
 */
using UnityEngine;
using System.Security.Cryptography;

public class RadialBlur : MonoBehaviour
{
#region private var

    public bool bOpen;
    bool bCreated = false;
    Material m_blurMaterial;

#endregion

#region lifecycle 

    void Awake ()
    {
        bCreated = false;
        return;
    }
        
    void DestroyMaterials ()
    {
        SafeDestroyMaterial(ref m_blurMaterial);
        return;
    }

    void SafeDestroyMaterial(ref Material mat)
    {
        if (mat != null)
        {
            DestroyImmediate(mat);
            mat = null;
        }
        return;
    }

    bool CreateMaterials ()
    {
        DestroyMaterials();

        int level = 2;
        if(SystemInfo.graphicsShaderLevel >= 30)
            level = 3;

        string blurShader = "Hidden/RadialBlur1";
        m_blurMaterial = new Material(Shader.Find(blurShader));
        m_blurMaterial.hideFlags = HideFlags.DontSave;

        bool bResult = CheckMaterialAndShader(m_blurMaterial, blurShader);
        // bCreated is set even when the check fails, so later enables reuse the stored bOpen
        // result instead of building the material again.
        bCreated = true;
        return bResult;
    }

    bool CheckMaterialAndShader(Material material, string name)
    {
        bool supported = true;
        if (material == null || material.shader == null)
        {
            supported = false;
        }
        else if (false == material.shader.isSupported)
        {
            supported = false;
        }

        bOpen = supported;
        return supported;
    }

    void OnEnable ()
    {
        if(!bCreated)
        {
            bool isSupported = CreateMaterials();
            if (!isSupported)
                enabled = false;
        }            
        else
        {
            if (!bOpen)
                enabled = false;
        }
        return;
    }    

    void OnDestroy ()
    {
        DestroyMaterials();
        return;
    }
#endregion    

#region drawing    
    
    void OnRenderImage (RenderTexture source, RenderTexture destination)
    {
        // The size uses integer division, so a 1920x1080 source gives a 960x540 texture, and point
        // filtering means pass 1 samples it without interpolation.
        RenderTexture block0 = RenderTexture.GetTemporary(source.width / 2, source.height / 2, 0, source.format);
        block0.name = "AM-CombinedTemp1";
        block0.filterMode = FilterMode.Point;

        // copy source to the 1/2 sized rendertexture
        Graphics.Blit(source, block0, m_blurMaterial, 0);

        m_blurMaterial.SetTexture("_BlurTex", block0);
        // screen resolution pass
        Graphics.Blit(source, destination, m_blurMaterial, 1);

        // The temporary texture goes back to Unity's pool every frame once pass 1 has used it.
        RenderTexture.ReleaseTemporary(block0);
    }
#endregion
}
