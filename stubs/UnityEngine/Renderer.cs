// Stand-in for UnityEngine (engine not rebuilt): the Renderer family and particle systems keep their materials and settings; nothing is drawn.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum MotionVectorGenerationMode { Camera = 0, Object = 1, ForceNoMotion = 2 }
    public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }
    public enum LineTextureMode { Stretch = 0, Tile = 1, DistributePerSegment = 2, RepeatPerSegment = 3 }
    public enum ParticleSystemRenderMode { Billboard = 0, Stretch = 1, HorizontalBillboard = 2, VerticalBillboard = 3, Mesh = 4, None = 5 }
    public enum ParticleSystemSortMode { None = 0, Distance = 1, OldestInFront = 2, YoungestInFront = 3 }
    public enum ParticleSystemRenderSpace { View = 0, World = 1, Local = 2, Facing = 3 }
    public enum ParticleSystemVertexStreams
    {
        Position = 0, Normal, Tangent, Color, UV, UV2BlendAndUV3, UV2, UV3, UV4, Center, AnimBlend, Rotation, Size, Lifetime, Velocity,
        Speed, Rotation3D, Random, VertexID, Custom1XY, Custom1XYZ, Custom1XYZW, Custom2XY, Custom2XYZ, Custom2XYZW, None
    }

    public class Renderer : Component
    {
        Material[] m_shared = new Material[0];
        bool m_instanced;

        public bool enabled { get; set; } = true;
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool castShadows { get { return shadowCastingMode != ShadowCastingMode.Off; } set { shadowCastingMode = value ? ShadowCastingMode.On : ShadowCastingMode.Off; } }
        public bool receiveShadows { get; set; } = true;
        public int lightmapIndex { get; set; } = -1;
        public int realtimeLightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public Vector4 realtimeLightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public bool isPartOfStaticBatch { get; internal set; }
        public Matrix4x4 localToWorldMatrix { get { return transform.localToWorldMatrix; } }
        public Matrix4x4 worldToLocalMatrix { get { return transform.worldToLocalMatrix; } }
        public LightProbeUsage lightProbeUsage { get; set; } = LightProbeUsage.BlendProbes;
        public bool useLightProbes { get { return lightProbeUsage != LightProbeUsage.Off; } set { lightProbeUsage = value ? LightProbeUsage.BlendProbes : LightProbeUsage.Off; } }
        public GameObject lightProbeProxyVolumeOverride { get; set; }
        public Transform probeAnchor { get; set; }
        public ReflectionProbeUsage reflectionProbeUsage { get; set; } = ReflectionProbeUsage.BlendProbes;
        public MotionVectorGenerationMode motionVectorGenerationMode { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingLayerID { get; set; }
        public int sortingOrder { get; set; }

        public Material sharedMaterial { get { return m_shared.Length > 0 ? m_shared[0] : null; } set { if (m_shared.Length == 0) m_shared = new Material[1]; m_shared[0] = value; } }
        public Material[] sharedMaterials { get { return (Material[])m_shared.Clone(); } set { m_shared = value != null ? (Material[])value.Clone() : new Material[0]; m_instanced = false; } }
        // Like the engine, the first read makes this renderer's own copies of the shared materials.
        public Material[] materials
        {
            get
            {
                if (!m_instanced)
                {
                    for (int i = 0; i < m_shared.Length; i++)
                        if (m_shared[i] != null) { m_shared[i] = new Material(m_shared[i]); m_shared[i].name += " (Instance)"; }
                    m_instanced = true;
                }
                return (Material[])m_shared.Clone();
            }
            set { sharedMaterials = value; m_instanced = true; }
        }
        public Material material { get { Material[] m = materials; return m.Length > 0 ? m[0] : null; } set { sharedMaterial = value; m_instanced = true; } }
    }

    public class MeshRenderer : Renderer
    {
        public Mesh additionalVertexStreams { get; set; }
        public override Bounds bounds
        {
            get
            {
                MeshFilter f = GetComponent<MeshFilter>();
                if (f == null || f.sharedMesh == null) return base.bounds;
                Bounds b = f.sharedMesh.bounds;
                return new Bounds(transform.TransformPoint(b.center), Vector3.Scale(b.size, transform.lossyScale));
            }
        }
    }

    public class SkinnedMeshRenderer : Renderer
    {
        readonly Dictionary<int, float> m_weights = new Dictionary<int, float>();
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public SkinQuality quality { get; set; }
        public Mesh sharedMesh { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public bool skinnedMotionVectors { get; set; } = true;
        public Bounds localBounds { get; set; }
        public void BakeMesh(Mesh mesh) { if (sharedMesh != null) mesh.CopyFrom(sharedMesh); }
        public float GetBlendShapeWeight(int index) { float w; m_weights.TryGetValue(index, out w); return w; }
        public void SetBlendShapeWeight(int index, float value) { m_weights[index] = value; }
    }

    public class Gradient { }

    public class LineRenderer : Renderer
    {
        Vector3[] m_positions = new Vector3[0];
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public AnimationCurve widthCurve { get; set; } = new AnimationCurve();
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public Gradient colorGradient { get; set; } = new Gradient();
        public int numCornerVertices { get; set; }
        public int numCapVertices { get; set; }
        public bool useWorldSpace { get; set; } = true;
        public LineTextureMode textureMode { get; set; }
        public int numPositions { get { return m_positions.Length; } set { System.Array.Resize(ref m_positions, value); } }
        public void SetVertexCount(int count) { numPositions = count; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
        public void SetPosition(int index, Vector3 position) { m_positions[index] = position; }
        public Vector3 GetPosition(int index) { return m_positions[index]; }
        public void SetPositions(Vector3[] positions) { m_positions = (Vector3[])positions.Clone(); }
        public int GetPositions(Vector3[] positions) { int n = System.Math.Min(positions.Length, m_positions.Length); System.Array.Copy(m_positions, positions, n); return n; }
    }

    public class ParticleRenderer : Renderer { }

    public class Sprite : Object { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
    }

    public class ParticleSystemRenderer : Renderer
    {
        readonly HashSet<ParticleSystemVertexStreams> m_streams = new HashSet<ParticleSystemVertexStreams> { ParticleSystemVertexStreams.Position, ParticleSystemVertexStreams.Normal, ParticleSystemVertexStreams.Color, ParticleSystemVertexStreams.UV };
        Mesh[] m_meshes = new Mesh[0];
        public ParticleSystemRenderMode renderMode { get; set; }
        public float lengthScale { get; set; } = 2f;
        public float velocityScale { get; set; }
        public float cameraVelocityScale { get; set; }
        public float normalDirection { get; set; } = 1f;
        public ParticleSystemRenderSpace alignment { get; set; }
        public Vector3 pivot { get; set; }
        public ParticleSystemSortMode sortMode { get; set; }
        public float sortingFudge { get; set; }
        public float minParticleSize { get; set; }
        public float maxParticleSize { get; set; } = 0.5f;
        public Material trailMaterial { get; set; }
        public Mesh mesh { get { return m_meshes.Length > 0 ? m_meshes[0] : null; } set { m_meshes = value != null ? new[] { value } : new Mesh[0]; } }
        public int meshCount { get { return m_meshes.Length; } }
        public void SetMeshes(Mesh[] meshes) { m_meshes = (Mesh[])meshes.Clone(); }
        public void SetMeshes(Mesh[] meshes, int size) { m_meshes = new Mesh[size]; System.Array.Copy(meshes, m_meshes, size); }
        public int GetMeshes(Mesh[] meshes) { int n = System.Math.Min(meshes.Length, m_meshes.Length); System.Array.Copy(m_meshes, meshes, n); return n; }
        public void EnableVertexStreams(ParticleSystemVertexStreams streams) { m_streams.Add(streams); }
        public void DisableVertexStreams(ParticleSystemVertexStreams streams) { m_streams.Remove(streams); }
        public bool AreVertexStreamsEnabled(ParticleSystemVertexStreams streams) { return m_streams.Contains(streams); }
        public ParticleSystemVertexStreams GetEnabledVertexStreams(ParticleSystemVertexStreams streams) { return m_streams.Contains(streams) ? streams : ParticleSystemVertexStreams.None; }
    }

    public class ParticleSystem : Component
    {
        public float startLifetime { get; set; } = 5f;
        public float startSize { get; set; } = 1f;
        public float gravityModifier { get; set; }
    }

    public class MaterialPropertyBlock
    {
        readonly Dictionary<int, object> m_values = new Dictionary<int, object>();
        internal void CopyFrom(MaterialPropertyBlock other) { m_values.Clear(); foreach (var kv in other.m_values) m_values[kv.Key] = kv.Value; }
    }
}
