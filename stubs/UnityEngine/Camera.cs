// Stand-in for UnityEngine (engine not rebuilt): Camera keeps its settings and maps points between world, viewport and screen from its transform, fov/ortho size and Screen size.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    [Flags] public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }
    public enum RenderingPath { UsePlayerSettings = -1, VertexLit = 0, Forward = 1, DeferredLighting = 2, DeferredShading = 3 }
    public enum TransparencySortMode { Default = 0, Perspective = 1, Orthographic = 2 }

    public class Camera : Behaviour
    {
        static readonly List<Camera> s_cameras = new List<Camera>();
        readonly Dictionary<CameraEvent, List<CommandBuffer>> m_buffers = new Dictionary<CameraEvent, List<CommandBuffer>>();
        Matrix4x4? m_projection, m_worldToCamera;
        float? m_aspect;

        public Camera() { s_cameras.Add(this); }

        static bool Live(Camera c) { return c != null && c.enabled && c.gameObject.activeInHierarchy; }
        public static Camera main { get { return s_cameras.Find(c => Live(c) && c.gameObject.tag == "MainCamera"); } }
        public static Camera current { get; internal set; }
        public static Camera[] allCameras { get { s_cameras.RemoveAll(c => c == null); return s_cameras.FindAll(Live).ToArray(); } }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; }
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public RenderingPath actualRenderingPath { get { return renderingPath == RenderingPath.UsePlayerSettings ? RenderingPath.Forward : renderingPath; } }
        public TransparencySortMode transparencySortMode { get; set; }
        public bool hdr { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public float[] layerCullDistances { get; set; } = new float[32];
        public bool layerCullSpherical { get; set; }
        public float stereoSeparation { get; set; } = 0.022f;
        public float stereoConvergence { get; set; } = 10f;
        public bool stereoEnabled { get { return false; } }
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public Vector3 velocity { get { return Vector3.zero; } }

        public int pixelWidth { get { return (int)(TargetWidth * rect.width); } }
        public int pixelHeight { get { return (int)(TargetHeight * rect.height); } }
        float TargetWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        float TargetHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        public Rect pixelRect
        {
            get { return new Rect(rect.x * TargetWidth, rect.y * TargetHeight, rect.width * TargetWidth, rect.height * TargetHeight); }
            set { rect = new Rect(value.x / TargetWidth, value.y / TargetHeight, value.width / TargetWidth, value.height / TargetHeight); }
        }
        public float aspect
        {
            get { return m_aspect ?? (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); }
            set { m_aspect = value; }
        }
        public void ResetAspect() { m_aspect = null; }

        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                if (m_worldToCamera.HasValue) return m_worldToCamera.Value;
                Matrix4x4 m = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
                m.m20 = -m.m20; m.m21 = -m.m21; m.m22 = -m.m22; m.m23 = -m.m23;
                return m;
            }
            set { m_worldToCamera = value; }
        }
        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }
        public void ResetWorldToCameraMatrix() { m_worldToCamera = null; }
        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (m_projection.HasValue) return m_projection.Value;
                Matrix4x4 m = new Matrix4x4();
                float n = nearClipPlane, f = farClipPlane;
                if (orthographic)
                {
                    float h = orthographicSize, w = h * aspect;
                    m.m00 = 1f / w; m.m11 = 1f / h; m.m22 = -2f / (f - n); m.m23 = -(f + n) / (f - n); m.m33 = 1f;
                }
                else
                {
                    float c = 1f / Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
                    m.m00 = c / aspect; m.m11 = c; m.m22 = -(f + n) / (f - n); m.m23 = -2f * f * n / (f - n); m.m32 = -1f;
                }
                return m;
            }
            set { m_projection = value; }
        }
        public void ResetProjectionMatrix() { m_projection = null; }
        public Matrix4x4 CalculateObliqueMatrix(Vector4 clipPlane) { return projectionMatrix; }

        // Half size of the view at distance z in front of the camera.
        void HalfExtents(float z, out float hw, out float hh)
        {
            hh = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f) * z;
            hw = hh * aspect;
        }
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float hw, hh;
            HalfExtents(p.z, out hw, out hh);
            if (hh == 0f) return new Vector3(0.5f, 0.5f, p.z);
            return new Vector3(0.5f + 0.5f * p.x / hw, 0.5f + 0.5f * p.y / hh, p.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float hw, hh;
            HalfExtents(position.z, out hw, out hh);
            Vector3 p = new Vector3((position.x - 0.5f) * 2f * hw, (position.y - 0.5f) * 2f * hh, position.z);
            return transform.position + transform.rotation * p;
        }
        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }
        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.width != 0f ? (position.x - r.x) / r.width : 0f, r.height != 0f ? (position.y - r.y) / r.height : 0f, position.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
            return new Ray(near, far - near);
        }
        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

        // Each frame the engine loop renders every enabled camera, lowest depth first.
        internal static void RenderAll()
        {
            foreach (Camera c in FindObjectsOfType<Camera>().OrderBy(x => x.depth))
                if (Live(c)) c.Render();
        }

        // Nothing is drawn, but the engine's per-camera calls run: OnPreRender, OnPostRender once the scene is drawn,
        // then OnRenderImage along the chain of image effects on this GameObject (each one's destination is the next
        // one's source).
        public void Render()
        {
            Camera previous = current;
            current = this;
            try
            {
                List<KeyValuePair<MonoBehaviour, MethodInfo>> effects = new List<KeyValuePair<MonoBehaviour, MethodInfo>>();
                MonoBehaviour[] behaviours = GetComponents<MonoBehaviour>();
                foreach (MonoBehaviour mb in behaviours)
                {
                    if (!mb.isActiveAndEnabled) continue;
                    MethodInfo pre = mb.GetType().GetMethod("OnPreRender", Flags, null, Type.EmptyTypes, null);
                    if (pre != null) EngineLoop.Invoke(mb, pre, null);
                    MethodInfo img = mb.GetType().GetMethod("OnRenderImage", Flags, null, new[] { typeof(RenderTexture), typeof(RenderTexture) }, null);
                    if (img != null) effects.Add(new KeyValuePair<MonoBehaviour, MethodInfo>(mb, img));
                }
                foreach (MonoBehaviour mb in behaviours)
                    if (mb.isActiveAndEnabled) EngineLoop.Call(mb, "OnPostRender");
                RenderTexture src = RenderTexture.GetTemporary(pixelWidth, pixelHeight, 24);
                for (int i = 0; i < effects.Count; i++)
                {
                    RenderTexture dst = i == effects.Count - 1 ? targetTexture : RenderTexture.GetTemporary(pixelWidth, pixelHeight, 0);
                    EngineLoop.Invoke(effects[i].Key, effects[i].Value, new object[] { src, dst });
                    RenderTexture.ReleaseTemporary(src);
                    src = dst;
                }
            }
            finally { current = previous; }
        }
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public void RenderWithShader(Shader shader, string replacementTag) { }
        public void ResetReplacementShader() { }
        public bool RenderToCubemap(Cubemap cubemap, int faceMask = 63) { return false; }
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane;
            orthographic = other.orthographic; orthographicSize = other.orthographicSize; depth = other.depth;
            cullingMask = other.cullingMask; backgroundColor = other.backgroundColor; clearFlags = other.clearFlags;
            rect = other.rect; targetTexture = other.targetTexture; renderingPath = other.renderingPath; hdr = other.hdr;
            transform.position = other.transform.position; transform.rotation = other.transform.rotation;
        }

        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> l;
            if (!m_buffers.TryGetValue(evt, out l)) m_buffers[evt] = l = new List<CommandBuffer>();
            l.Add(buffer);
        }
        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) { List<CommandBuffer> l; if (m_buffers.TryGetValue(evt, out l)) l.Remove(buffer); }
        public void RemoveCommandBuffers(CameraEvent evt) { m_buffers.Remove(evt); }
        public CommandBuffer[] GetCommandBuffers(CameraEvent evt) { List<CommandBuffer> l; return m_buffers.TryGetValue(evt, out l) ? l.ToArray() : new CommandBuffer[0]; }
    }

    public class FlareLayer : Behaviour { }

    public class Flare : Object { }

    public class LensFlare : Behaviour
    {
        public Flare flare { get; set; }
        public float brightness { get; set; } = 1f;
        public float fadeSpeed { get; set; } = 3f;
        public Color color { get; set; } = Color.white;
    }
}
