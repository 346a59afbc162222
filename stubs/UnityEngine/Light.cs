// Stand-in for UnityEngine (engine not rebuilt): lights, lightmaps, render settings and reflection probes keep their values; nothing is lit.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }
    public enum LightRenderMode { Auto = 0, ForcePixel = 1, ForceVertex = 2 }
    public enum LightmapsMode { NonDirectional = 0, CombinedDirectional = 1, SeparateDirectional = 2, Single = 0, Dual = 1, Directional = 2 }
    public enum LightmapsModeLegacy { Single = 0, Dual = 1, Directional = 2 }
    public enum ColorSpace { Uninitialized = -1, Gamma = 0, Linear = 1 }
    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public class Light : Behaviour
    {
        readonly Dictionary<LightEvent, List<CommandBuffer>> m_buffers = new Dictionary<LightEvent, List<CommandBuffer>>();
        public static int pixelLightCount { get; set; } = 4;
        public static Light[] GetLights(LightType type, int layer) { return new Light[0]; }

        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float bounceIntensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public float cookieSize { get; set; } = 10f;
        public Texture cookie { get; set; }
        public Flare flare { get; set; }
        public LightRenderMode renderMode { get; set; }
        public int cullingMask { get; set; } = -1;
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public LightShadowResolution shadowResolution { get; set; } = LightShadowResolution.FromQualitySettings;
        public int shadowCustomResolution { get; set; } = -1;
        public float shadowBias { get; set; } = 0.05f;
        public float shadowNormalBias { get; set; } = 0.4f;
        public float shadowNearPlane { get; set; } = 0.2f;
        public float shadowSoftness { get; set; } = 4f;
        public float shadowSoftnessFade { get; set; } = 1f;
        public bool alreadyLightmapped { get; set; }
        public int bakedIndex { get; set; }
        public bool isBaked { get { return alreadyLightmapped; } }
        public int commandBufferCount { get { int n = 0; foreach (var l in m_buffers.Values) n += l.Count; return n; } }

        public void AddCommandBuffer(LightEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> l;
            if (!m_buffers.TryGetValue(evt, out l)) m_buffers[evt] = l = new List<CommandBuffer>();
            l.Add(buffer);
        }
        public void RemoveCommandBuffer(LightEvent evt, CommandBuffer buffer) { List<CommandBuffer> l; if (m_buffers.TryGetValue(evt, out l)) l.Remove(buffer); }
        public void RemoveCommandBuffers(LightEvent evt) { m_buffers.Remove(evt); }
        public void RemoveAllCommandBuffers() { m_buffers.Clear(); }
        public CommandBuffer[] GetCommandBuffers(LightEvent evt) { List<CommandBuffer> l; return m_buffers.TryGetValue(evt, out l) ? l.ToArray() : new CommandBuffer[0]; }
    }

    public class LightmapData
    {
        public Texture2D lightmapLight { get; set; }
        public Texture2D lightmapDir { get; set; }
    }

    public class LightProbes : Object { }

    public static class LightmapSettings
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; }
        public static LightmapsModeLegacy lightmapsModeLegacy { get; set; }
        public static ColorSpace bakedColorSpace { get; set; }
        public static LightProbes lightProbes { get; set; }
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static AmbientMode ambientMode { get; set; }
        public static Color ambientSkyColor { get; set; }
        public static Color ambientEquatorColor { get; set; }
        public static Color ambientGroundColor { get; set; }
        public static Color ambientLight { get; set; }
        public static float ambientIntensity { get; set; } = 1f;
        public static SphericalHarmonicsL2 ambientProbe { get; set; }
        public static float reflectionIntensity { get; set; } = 1f;
        public static int reflectionBounces { get; set; } = 1;
        public static float haloStrength { get; set; }
        public static float flareStrength { get; set; }
        public static float flareFadeSpeed { get; set; }
        public static Material skybox { get; set; }
        public static Light sun { get; set; }
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
        public static int defaultReflectionResolution { get; set; } = 128;
        public static Cubemap customReflection { get; set; }
    }

    public class ReflectionProbe : Behaviour
    {
        int m_renderId;
        public static int minBakedCubemapResolution { get { return 16; } }
        public static int maxBakedCubemapResolution { get { return 2048; } }
        public static bool BlendCubemap(Texture src, Texture dst, float blend, RenderTexture target) { return false; }

        public bool hdr { get; set; } = true;
        public Vector3 size { get; set; } = new Vector3(10f, 10f, 10f);
        public Vector3 center { get; set; }
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float shadowDistance { get; set; } = 100f;
        public int resolution { get; set; } = 128;
        public int cullingMask { get; set; } = -1;
        public ReflectionProbeClearFlags clearFlags { get; set; } = ReflectionProbeClearFlags.Skybox;
        public Color backgroundColor { get; set; }
        public float intensity { get; set; } = 1f;
        public float blendDistance { get; set; } = 1f;
        public bool boxProjection { get; set; }
        public Bounds bounds { get { return new Bounds(transform.position + center, size); } }
        public ReflectionProbeMode mode { get; set; }
        public int importance { get; set; } = 1;
        public ReflectionProbeRefreshMode refreshMode { get; set; }
        public ReflectionProbeTimeSlicingMode timeSlicingMode { get; set; }
        public Texture bakedTexture { get; set; }
        public Texture customBakedTexture { get; set; }
        public Texture texture { get { return customBakedTexture ?? bakedTexture; } }
        public int RenderProbe(RenderTexture targetTexture = null) { return ++m_renderId; }
        public bool IsFinishedRendering(int renderId) { return true; }
    }
}
