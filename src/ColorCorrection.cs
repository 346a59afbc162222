/*
 * A camera image effect that runs the whole frame through pass 0 of the material assigned through
 * CCMaterial, or copies the frame unchanged when no usable material is set. On enable it checks
 * that the platform supports image effects and disables itself if not. Disabling clears the stored
 * material, so it has to be assigned again after the next enable.
 */
using UnityEngine;
using System.Security.Cryptography;

public class ColorCorrection : MonoBehaviour
{
    public Texture LutTexture;

    /// <summary>
    /// The setter checks the material before storing it, and an unusable material is stored as
    /// null, so rendering falls back to a plain copy.
    /// </summary>
    public Material CCMaterial
    {
        get
        {
            return ccMaterial;
        }
        set
        {
            bool supported = CheckMaterialAndShader(value);
            if (supported)
            {
                ccMaterial = value;
            }
            else
            {
                ccMaterial = null; 
            }
        }
    }

    /// <summary>
    /// This is the backing store for CCMaterial; writing it directly skips the
    /// CheckMaterialAndShader step.
    /// </summary>
    public Material ccMaterial;

    void ReportNotSupported()
    {
        Debug.LogError("The Color Correction effect is not supported on this platform.");
        enabled = false;
    }

    bool CheckSupport()
    {

        if (!SystemInfo.supportsImageEffects)
        {
            ReportNotSupported();
            return false;
        }
        return true;
    }

	void OnEnable()
	{
		if (!CheckSupport())
        {
            return;
        }
    }

	void OnDisable()
	{
        ccMaterial = null;
    }

	bool CheckMaterialAndShader(Material material)
	{
        bool supported = true;
        if (material == null || material.shader == null)
        {
            Debug.LogWarning("Error creating Color Correction " + (material != null ? material.name : "") + "material. Effect disabled.");
            supported = false;
        }
        else if (false == material.shader.isSupported)
        {
            Debug.LogWarning(material.shader.name + "Color Correction shader not supported on this platform. Effect disabled.");
            supported = false;
        }
        else
        {
            // Only a material that passed both checks is hidden from the hierarchy and kept out of
            // scene saving.
            material.hideFlags = HideFlags.HideAndDontSave;
        }
        return supported;
	}

	void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
        if (CCMaterial != null)
        {
            Graphics.Blit(source, destination, CCMaterial, 0);
        }
        else
        {
            Graphics.Blit(source, destination);
        }
    }
}
