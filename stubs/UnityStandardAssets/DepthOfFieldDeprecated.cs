// Stand-in for Unity Standard Assets (third-party, not in the repository): ImageEffects.DepthOfFieldDeprecated keeps its settings; nothing is blurred.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    [RequireComponent(typeof(Camera))]
    public class DepthOfFieldDeprecated : MonoBehaviour
    {
        public enum Dof34QualitySetting { OnlyBackground = 1, BackgroundAndForeground = 2 }
        public enum DofResolution { High = 2, Medium = 3, Low = 4 }
        public enum DofBlurriness { Low = 1, High = 2, VeryHigh = 4 }
        public enum BokehDestination { Background = 1, Foreground = 2, BackgroundAndForeground = 3 }

        public Dof34QualitySetting quality = Dof34QualitySetting.OnlyBackground;
        public DofResolution resolution = DofResolution.Low;
        public bool simpleTweakMode = true;
        public float focalPoint = 1f;
        public float smoothness = 0.5f;
        public float focalZDistance = 0f;
        public float focalZStartCurve = 1f;
        public float focalZEndCurve = 1f;
        public Transform objectFocus = null;
        public float focalSize = 0f;
        public DofBlurriness bluriness = DofBlurriness.High;
        public float maxBlurSpread = 1.75f;
        public float foregroundBlurExtrude = 1.15f;
        public Shader dofBlurShader;
        public Shader dofShader;
        public bool visualize = false;
        public BokehDestination bokehDestination = BokehDestination.Background;
        public bool bokeh = false;
        public bool bokehSupport = true;
        public Shader bokehShader;
        public Texture2D bokehTexture;
        public float bokehScale = 2.4f;
        public float bokehIntensity = 0.15f;
        public float bokehThresholdContrast = 0.1f;
        public float bokehThresholdLuminance = 0.55f;
        public int bokehDownsample = 1;
        public int debugPass = 0;

        void OnRenderImage(RenderTexture source, RenderTexture destination) { Graphics.Blit(source, destination); }
    }
}
