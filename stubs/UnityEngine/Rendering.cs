// Stand-in for UnityEngine.Rendering (engine not rebuilt): command buffers record nothing visible; enums and SphericalHarmonicsL2 math.
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public enum CameraEvent
    {
        BeforeDepthTexture = 0, AfterDepthTexture, BeforeDepthNormalsTexture, AfterDepthNormalsTexture, BeforeGBuffer, AfterGBuffer,
        BeforeLighting, AfterLighting, BeforeFinalPass, AfterFinalPass, BeforeForwardOpaque, AfterForwardOpaque,
        BeforeImageEffectsOpaque, AfterImageEffectsOpaque, BeforeSkybox, AfterSkybox, BeforeForwardAlpha, AfterForwardAlpha,
        BeforeImageEffects, AfterImageEffects, AfterEverything, BeforeReflections, AfterReflections
    }
    public enum LightEvent { BeforeShadowMap = 0, AfterShadowMap, BeforeScreenspaceMask, AfterScreenspaceMask, BeforeShadowMapPass, AfterShadowMapPass }
    public enum BuiltinRenderTextureType
    {
        PropertyName = -4, BufferPtr = -3, RenderTexture = -2, BindableTexture = -1, None = 0, CurrentActive = 1, CameraTarget = 2,
        Depth = 3, DepthNormals = 4, ResolvedDepth = 5, PrepassNormalsSpec = 7, PrepassLight = 8, PrepassLightSpec = 9,
        GBuffer0 = 10, GBuffer1 = 11, GBuffer2 = 12, GBuffer3 = 13, Reflections = 14, MotionVectors = 15
    }
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
    public enum LightProbeUsage { Off = 0, BlendProbes = 1, UseProxyVolume = 2 }
    public enum ReflectionProbeUsage { Off = 0, BlendProbes = 1, BlendProbesAndSkybox = 2, Simple = 3 }
    public enum ReflectionProbeMode { Baked = 0, Realtime = 1, Custom = 2 }
    public enum ReflectionProbeRefreshMode { OnAwake = 0, EveryFrame = 1, ViaScripting = 2 }
    public enum ReflectionProbeTimeSlicingMode { AllFacesAtOnce = 0, IndividualFaces = 1, NoTimeSlicing = 2 }
    public enum ReflectionProbeClearFlags { Skybox = 1, SolidColor = 2 }
    public enum AmbientMode { Skybox = 0, Trilight = 1, Flat = 3, Custom = 4 }
    public enum DefaultReflectionMode { Skybox = 0, Custom = 1 }
    public enum LightShadowResolution { FromQualitySettings = -1, Low = 0, Medium = 1, High = 2, VeryHigh = 3 }
    public enum TextureDimension { Unknown = -1, None = 0, Any = 1, Tex2D = 2, Tex3D = 3, Cube = 4, Tex2DArray = 5, CubeArray = 6 }
    public enum CopyTextureSupport { None = 0, Basic = 1, Copy3D = 2, DifferentTypes = 4, TextureToRT = 8, RTToTexture = 16 }
    public enum GraphicsDeviceType { OpenGL2 = 0, Direct3D9 = 1, Direct3D11 = 2, Null = 4, OpenGLES2 = 8, OpenGLES3 = 11, Metal = 16, OpenGLCore = 17, Direct3D12 = 18, Vulkan = 21 }

    public struct RenderTargetIdentifier
    {
        public BuiltinRenderTextureType type;
        public int nameID;
        public RenderTargetIdentifier(BuiltinRenderTextureType type) { this.type = type; nameID = -1; }
        public RenderTargetIdentifier(int nameID) { type = BuiltinRenderTextureType.PropertyName; this.nameID = nameID; }
        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) { return new RenderTargetIdentifier(type); }
        public static implicit operator RenderTargetIdentifier(int nameID) { return new RenderTargetIdentifier(nameID); }
    }

    // Records the command names it is given (nothing executes them).
    public class CommandBuffer : System.IDisposable
    {
        public readonly List<string> commands = new List<string>();
        public string name { get; set; }
        public void Release() { commands.Clear(); }
        public void Dispose() { Release(); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer = 0, FilterMode filter = FilterMode.Point, RenderTextureFormat format = RenderTextureFormat.Default, RenderTextureReadWrite readWrite = RenderTextureReadWrite.Default, int antiAliasing = 1) { commands.Add("GetTemporaryRT"); }
        public void ReleaseTemporaryRT(int nameID) { commands.Add("ReleaseTemporaryRT"); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { commands.Add("Blit"); }
        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor, float depth = 1f) { commands.Add("ClearRenderTarget"); }
        public void SetRenderTarget(RenderTargetIdentifier color, RenderTargetIdentifier depth) { commands.Add("SetRenderTarget"); }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex = 0, int shaderPass = -1) { commands.Add("DrawRenderer"); }
        public void SetGlobalTexture(string name, RenderTargetIdentifier value) { commands.Add("SetGlobalTexture"); }
    }

    public struct ReflectionProbeBlendInfo { }

    public struct SphericalHarmonicsL2
    {
        float[] m_c;
        float[] C { get { return m_c ?? (m_c = new float[27]); } }
        public float this[int rgb, int coefficient]
        {
            get { return m_c == null ? 0f : m_c[rgb * 9 + coefficient]; }
            set { C[rgb * 9 + coefficient] = value; }
        }
        public void Clear() { m_c = null; }
        public void AddAmbientLight(Color color)
        {
            float[] c = Copy();
            c[0] += color.r; c[9] += color.g; c[18] += color.b;
            m_c = c;
        }
        public void AddDirectionalLight(Vector3 direction, Color color, float intensity)
        {
            float[] c = Copy();
            c[0] += color.r * intensity; c[9] += color.g * intensity; c[18] += color.b * intensity;
            m_c = c;
        }
        float[] Copy() { return m_c == null ? new float[27] : (float[])m_c.Clone(); }
        static SphericalHarmonicsL2 Map(SphericalHarmonicsL2 a, SphericalHarmonicsL2 b, System.Func<float, float, float> f)
        {
            SphericalHarmonicsL2 r = new SphericalHarmonicsL2();
            for (int i = 0; i < 27; i++) r.C[i] = f(a.m_c == null ? 0f : a.m_c[i], b.m_c == null ? 0f : b.m_c[i]);
            return r;
        }
        public static SphericalHarmonicsL2 operator *(SphericalHarmonicsL2 lhs, float rhs) { return Map(lhs, lhs, (x, y) => x * rhs); }
        public static SphericalHarmonicsL2 operator *(float lhs, SphericalHarmonicsL2 rhs) { return rhs * lhs; }
        public static SphericalHarmonicsL2 operator +(SphericalHarmonicsL2 lhs, SphericalHarmonicsL2 rhs) { return Map(lhs, rhs, (x, y) => x + y); }
        public static bool operator ==(SphericalHarmonicsL2 lhs, SphericalHarmonicsL2 rhs)
        {
            for (int i = 0; i < 27; i++) if ((lhs.m_c == null ? 0f : lhs.m_c[i]) != (rhs.m_c == null ? 0f : rhs.m_c[i])) return false;
            return true;
        }
        public static bool operator !=(SphericalHarmonicsL2 lhs, SphericalHarmonicsL2 rhs) { return !(lhs == rhs); }
        public override bool Equals(object other) { return other is SphericalHarmonicsL2 && this == (SphericalHarmonicsL2)other; }
        public override int GetHashCode() { int h = 0; if (m_c != null) foreach (float f in m_c) h = h * 31 + f.GetHashCode(); return h; }
    }
}
