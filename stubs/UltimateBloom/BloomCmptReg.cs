// Stand-in for the Ultimate Bloom image effect (third-party asset, not in the repository): BloomCmptReg, the per-renderer bloom registration.
using UnityEngine;

public class BloomCmptReg : MonoBehaviour
{
    public Material bloomMaterial;

    // Re-reads the renderer's material (the stand-in keeps the reference only).
    public void RefreshMaterial()
    {
        Renderer r = GetComponent<Renderer>();
        bloomMaterial = r != null ? r.sharedMaterial : null;
    }
}
