// Stand-in for the Ultimate Bloom image effect (third-party asset, not in the repository): UltimateBloom keeps its settings; nothing is rendered.
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public class UltimateBloom : MonoBehaviour
{
    public enum BloomQualityPreset { Optimized = 0, Standard = 1, HighVisuals = 2, Custom = 3 }
    public enum BloomSamplingQuality { VerySmallKernel = 0, SmallKernel = 1, MediumKernel = 2, LargeKernel = 3, LargerKernel = 4, VeryLargeKernel = 5 }
    public enum BloomScreenBlendMode { Screen = 0, Add = 1 }
    public enum HDRBloomMode { Auto = 0, On = 1, Off = 2 }
    public enum BloomIntensityManagement { FilmicCurve = 0, Threshold = 1 }
    public enum SamplingMode { Fixed = 0, HeightRelative = 1 }
    public enum BlendMode { ADD = 0, SCREEN = 1 }

    public float m_SamplingMinHeight = 400f;
    public float[] m_ResSamplingPixelCount = new float[6];
    public SamplingMode m_SamplingMode = SamplingMode.Fixed;
    public BlendMode m_BlendMode = BlendMode.ADD;
    public float m_ScreenMaxIntensity;
    public BloomQualityPreset m_QualityPreset;
    public HDRBloomMode m_HDR = HDRBloomMode.Auto;
    public BloomScreenBlendMode m_ScreenBlendMode = BloomScreenBlendMode.Add;
    public float m_BloomIntensity = 1f;
    public float m_BloomThreshhold = 0.5f;
    public Color m_BloomThreshholdColor = Color.white;
    public int m_DownscaleCount = 5;
    public BloomIntensityManagement m_IntensityManagement = BloomIntensityManagement.FilmicCurve;
    public float[] m_BloomIntensities = new float[0];
    public Color[] m_BloomColors = new Color[0];
    public bool[] m_BloomUsages = new bool[0];
    public DeluxeFilmicCurve m_BloomCurve = new DeluxeFilmicCurve();
    public BloomSamplingQuality m_DownsamplingQuality;
    public BloomSamplingQuality m_UpsamplingQuality;
    public bool m_TemporalStableDownsampling = true;
    public bool m_InvertImage;
    public bool m_DirectDownSample;
    public bool m_DirectUpsample;
    public bool m_UiShowBloomScales;
    public bool m_UiShowAnamorphicBloomScales;
    public bool m_UiShowStarBloomScales;
    public bool m_UiShowHeightSampling;
    public bool m_UiShowBloomSettings;
    public bool m_UiShowSampling;
    public bool m_UiShowIntensity;
    public bool m_UiShowOptimizations;

    void OnRenderImage(RenderTexture source, RenderTexture destination) { Graphics.Blit(source, destination); }
}
