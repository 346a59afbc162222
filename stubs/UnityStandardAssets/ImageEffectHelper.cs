// Stand-in for Unity Standard Assets (third-party, not in the repository): CinematicEffects.ImageEffectHelper.
using UnityEngine;

namespace UnityStandardAssets.CinematicEffects
{
    public static class ImageEffectHelper
    {
        // Same checks as the asset, answered by the stand-in engine: a shader is needed and image effects are supported.
        public static bool IsSupported(Shader s, bool needDepth, bool needHdr, MonoBehaviour effect)
        {
            if (s == null || !s.isSupported) { if (effect != null) effect.enabled = false; return false; }
            if (!SystemInfo.supportsImageEffects || !SystemInfo.supportsRenderTextures) { if (effect != null) effect.enabled = false; return false; }
            return true;
        }

        public static Material CheckShaderAndCreateMaterial(Shader s)
        {
            if (s == null || !s.isSupported) return null;
            Material material = new Material(s);
            material.hideFlags = HideFlags.DontSave;
            return material;
        }
    }
}
