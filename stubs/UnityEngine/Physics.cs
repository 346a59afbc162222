// Stand-in for UnityEngine (engine not rebuilt): ray queries test real rays against box and mesh colliders
// (sweeps use the ray, overlaps find nothing); colliders and rigidbodies keep their values; nothing is simulated.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal = 0, Ignore = 1, Collide = 2 }
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
    public enum RigidbodyInterpolation { None = 0, Interpolate = 1, Extrapolate = 2 }
    public enum CollisionDetectionMode { Discrete = 0, Continuous = 1, ContinuousDynamic = 2 }
    public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }

    public struct Ray
    {
        Vector3 m_Direction;
        public Vector3 origin { get; set; }
        public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
        public Ray(Vector3 origin, Vector3 direction) : this() { this.origin = origin; this.direction = direction; }
        public Vector3 GetPoint(float distance) { return origin + m_Direction * distance; }
        public override string ToString() { return string.Format("Origin: {0}, Dir: {1}", origin, m_Direction); }
        public string ToString(string format) { return string.Format("Origin: {0}, Dir: {1}", origin.ToString(format), m_Direction.ToString(format)); }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 barycentricCoordinate { get; set; }
        public float distance { get; set; }
        internal int m_Triangle; // triangle index + 1 (0: no mesh hit)
        public int triangleIndex { get { return m_Triangle - 1; } }
        public Vector2 textureCoord { get; internal set; }
        public Vector2 textureCoord2 { get; internal set; }
        public Vector2 textureCoord1 { get { return textureCoord; } }
        public Vector2 lightmapCoord { get { return textureCoord2; } }
        public Collider collider { get; internal set; }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
        public Transform transform { get { Rigidbody r = rigidbody; return r != null ? r.transform : collider != null ? collider.transform : null; } }
    }

    public struct LayerMask
    {
        static readonly string[] s_names = new string[32];
        static LayerMask()
        {
            s_names[0] = "Default"; s_names[1] = "TransparentFX"; s_names[2] = "Ignore Raycast"; s_names[4] = "Water"; s_names[5] = "UI";
        }
        public int value { get; set; }
        public static implicit operator int(LayerMask mask) { return mask.value; }
        public static implicit operator LayerMask(int intVal) { LayerMask m = new LayerMask(); m.value = intVal; return m; }
        public static int NameToLayer(string layerName) { for (int i = 0; i < 32; i++) if (s_names[i] == layerName) return i; return -1; }
        public static int GetMask(params string[] layerNames)
        {
            int m = 0;
            foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; }
            return m;
        }
    }

    public class PhysicMaterial : Object
    {
        public PhysicMaterial() { }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }
        public bool isTrigger { get; set; }
        public float contactOffset { get; set; } = 0.01f;
        public PhysicMaterial material { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.ClosestPoint(position); }
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            if (!enabled || m_GameObject == null || !m_GameObject.activeInHierarchy || !Intersect(ray, ref hitInfo) || hitInfo.distance > maxDistance) return false;
            hitInfo.collider = this;
            return true;
        }

        // Nearest entry of the ray into the collider's surface (a ray starting inside misses, as in Unity); fills distance, point and normal.
        internal virtual bool Intersect(Ray ray, ref RaycastHit hit) { return false; }

        internal static bool Hit(Ray ray, float t, Vector3 normal, ref RaycastHit hit)
        {
            if (t < 0f || float.IsNaN(t)) return false;
            hit.distance = t;
            hit.point = ray.GetPoint(t);
            hit.normal = normal.normalized;
            return true;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }

        // Slab test in the box's local space; the ray parameter stays the world distance.
        internal override bool Intersect(Ray ray, ref RaycastHit hit)
        {
            Matrix4x4 w2l = transform.worldToLocalMatrix;
            Vector3 o = w2l.MultiplyPoint3x4(ray.origin) - center, d = w2l.MultiplyVector(ray.direction), e = size * 0.5f;
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            int axis = 0;
            for (int i = 0; i < 3; i++)
            {
                if (Mathf.Abs(d[i]) < 1E-12f) { if (o[i] < -e[i] || o[i] > e[i]) return false; continue; }
                float t1 = (-e[i] - o[i]) / d[i], t2 = (e[i] - o[i]) / d[i];
                if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
                if (t1 > tmin) { tmin = t1; axis = i; }
                tmax = Mathf.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            Vector3 n = Vector3.zero;
            n[axis] = d[axis] > 0f ? -1f : 1f;
            return Hit(ray, tmin, transform.TransformDirection(n), ref hit);
        }
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }

        // Both faces of every triangle of sharedMesh (else the MeshFilter's mesh, which Unity assigns on adding), in world space
        // (Moller-Trumbore); textureCoord from the mesh uv.
        internal override bool Intersect(Ray ray, ref RaycastHit hit)
        {
            MeshFilter mf = GetComponent<MeshFilter>();
            Mesh mesh = sharedMesh != null ? sharedMesh : mf != null ? mf.sharedMesh : null;
            if (mesh == null) return false;
            Vector3[] v = mesh.vertices;
            int[] tri = mesh.triangles;
            Vector2[] uv = mesh.uv, uv2 = mesh.uv2;
            Matrix4x4 l2w = transform.localToWorldMatrix;
            for (int i = 0; i < v.Length; i++) v[i] = l2w.MultiplyPoint3x4(v[i]);
            Vector3 d = ray.direction;
            float best = float.PositiveInfinity;
            for (int i = 0; i + 2 < tri.Length; i += 3)
            {
                Vector3 p0 = v[tri[i]], e1 = v[tri[i + 1]] - p0, e2 = v[tri[i + 2]] - p0;
                Vector3 pv = Vector3.Cross(d, e2);
                float det = Vector3.Dot(e1, pv);
                if (Mathf.Abs(det) < 1E-12f) continue;
                Vector3 tv = ray.origin - p0, qv = Vector3.Cross(tv, e1);
                float u = Vector3.Dot(tv, pv) / det, w = Vector3.Dot(d, qv) / det, t = Vector3.Dot(e2, qv) / det;
                if (u < 0f || w < 0f || u + w > 1f || t < 0f || t >= best) continue;
                best = t;
                Vector3 n = Vector3.Cross(e1, e2);
                Hit(ray, t, Vector3.Dot(n, d) > 0f ? -n : n, ref hit);
                hit.barycentricCoordinate = new Vector3(1f - u - w, u, w);
                hit.m_Triangle = i / 3 + 1;
                if (uv.Length == v.Length) hit.textureCoord = uv[tri[i]] * (1f - u - w) + uv[tri[i + 1]] * u + uv[tri[i + 2]] * w;
                if (uv2.Length == v.Length) hit.textureCoord2 = uv2[tri[i]] * (1f - u - w) + uv2[tri[i + 1]] * u + uv2[tri[i + 2]] * w;
            }
            return best < float.PositiveInfinity;
        }
    }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D { }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public float mass { get; set; } = 1f;
        public bool useGravity { get; set; } = true;
        public float maxDepenetrationVelocity { get; set; }
        public bool isKinematic { get; set; }
        public bool freezeRotation { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public CollisionDetectionMode collisionDetectionMode { get; set; }
        public Vector3 centerOfMass { get; set; }
        public Vector3 worldCenterOfMass { get { return transform.TransformPoint(centerOfMass); } }
        public Quaternion inertiaTensorRotation { get; set; }
        public Vector3 inertiaTensor { get; set; }
        public bool detectCollisions { get; set; } = true;
        public bool useConeFriction { get; set; }
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }
        public RigidbodyInterpolation interpolation { get; set; }
        public int solverIterations { get; set; } = 6;
        public int solverIterationCount { get { return solverIterations; } set { solverIterations = value; } }
        public int solverVelocityIterations { get; set; } = 1;
        public int solverVelocityIterationCount { get { return solverVelocityIterations; } set { solverVelocityIterations = value; } }
        public float sleepThreshold { get; set; } = 0.005f;
        public float sleepVelocity { get; set; }
        public float sleepAngularVelocity { get; set; }
        public float maxAngularVelocity { get; set; } = 7f;
        bool m_sleeping;

        public void SetDensity(float density) { }
        public void SetMaxAngularVelocity(float a) { maxAngularVelocity = a; }
        public void MovePosition(Vector3 position) { this.position = position; }
        public void MoveRotation(Quaternion rot) { rotation = rot; }
        public void Sleep() { m_sleeping = true; }
        public bool IsSleeping() { return m_sleeping; }
        public void WakeUp() { m_sleeping = false; }
        public void ResetCenterOfMass() { centerOfMass = Vector3.zero; }
        public void ResetInertiaTensor() { }
        public Vector3 GetRelativePointVelocity(Vector3 relativePoint) { return velocity; }
        public Vector3 GetPointVelocity(Vector3 worldPoint) { return velocity; }
        public Vector3 ClosestPointOnBounds(Vector3 position) { return this.position; }
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { }
        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeForce(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { }
        public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { }
        public void AddRelativeTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) { }
        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force) { }
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier = 0f, ForceMode mode = ForceMode.Force) { }
        public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal) { hitInfo = new RaycastHit(); return false; }
        public RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance = float.PositiveInfinity, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal) { return new RaycastHit[0]; }
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;
        const float Inf = float.PositiveInfinity;
        const int Def = DefaultRaycastLayers;
        const QueryTriggerInteraction G = QueryTriggerInteraction.UseGlobal;
        static readonly HashSet<int> s_ignoredLayers = new HashSet<int>();

        public static bool queriesHitTriggers { get; set; } = true;

        public static void IgnoreCollision(Collider collider1, Collider collider2, bool ignore = true) { }
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            int k = layer1 < layer2 ? layer1 * 32 + layer2 : layer2 * 32 + layer1;
            if (ignore) s_ignoredLayers.Add(k); else s_ignoredLayers.Remove(k);
        }
        public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return s_ignoredLayers.Contains(layer1 < layer2 ? layer1 * 32 + layer2 : layer2 * 32 + layer1); }

        static bool Miss(out RaycastHit hit) { hit = new RaycastHit(); return false; }

        // Every hit of the ray within maxDistance on enabled colliders of active objects whose layer is in the mask, nearest first.
        static List<RaycastHit> Cast(Ray ray, float maxDistance, int layerMask, QueryTriggerInteraction q)
        {
            bool triggers = q == QueryTriggerInteraction.Collide || (q == QueryTriggerInteraction.UseGlobal && queriesHitTriggers);
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (GameObject go in EngineLoop.s_GameObjects.ToArray())
            {
                if (go.m_Destroyed || (layerMask & (1 << go.layer)) == 0 || !go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components.ToArray())
                {
                    Collider col = c as Collider;
                    RaycastHit h;
                    if (col == null || col.m_Destroyed || (col.isTrigger && !triggers)) continue;
                    if (col.Raycast(ray, out h, maxDistance)) hits.Add(h);
                }
            }
            hits.Sort((x, y) => x.distance.CompareTo(y.distance));
            return hits;
        }
        static bool First(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction q)
        {
            List<RaycastHit> hits = Cast(ray, maxDistance, layerMask, q);
            if (hits.Count == 0) return Miss(out hitInfo);
            hitInfo = hits[0];
            return true;
        }
        static int Fill(List<RaycastHit> hits, RaycastHit[] results)
        {
            int n = Mathf.Min(hits.Count, results.Length);
            hits.CopyTo(0, results, 0, n);
            return n;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { RaycastHit h; return First(new Ray(origin, direction), out h, maxDistance, layerMask, q); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return First(new Ray(origin, direction), out hitInfo, maxDistance, layerMask, q); }
        public static bool Raycast(Ray ray, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { RaycastHit h; return First(ray, out h, maxDistance, layerMask, q); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return First(ray, out hitInfo, maxDistance, layerMask, q); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Cast(ray, maxDistance, layerMask, q).ToArray(); }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = Inf, int layermask = Def, QueryTriggerInteraction q = G) { return Cast(new Ray(origin, direction), maxDistance, layermask, q).ToArray(); }
        public static int RaycastNonAlloc(Ray ray, RaycastHit[] results, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Fill(Cast(ray, maxDistance, layerMask, q), results); }
        public static int RaycastNonAlloc(Vector3 origin, Vector3 direction, RaycastHit[] results, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Fill(Cast(new Ray(origin, direction), maxDistance, layerMask, q), results); }
        public static bool Linecast(Vector3 start, Vector3 end, int layerMask = Def, QueryTriggerInteraction q = G) { RaycastHit h; return Linecast(start, end, out h, layerMask, q); }
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask = Def, QueryTriggerInteraction q = G) { return First(new Ray(start, end - start), out hitInfo, Vector3.Distance(start, end), layerMask, q); }

        // Sweeps use the ray along the sphere's centre (the radius is not added).
        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return First(new Ray(origin, direction), out hitInfo, maxDistance, layerMask, q); }
        public static bool SphereCast(Ray ray, float radius, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { RaycastHit h; return First(ray, out h, maxDistance, layerMask, q); }
        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return First(ray, out hitInfo, maxDistance, layerMask, q); }
        public static RaycastHit[] SphereCastAll(Vector3 origin, float radius, Vector3 direction, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Cast(new Ray(origin, direction), maxDistance, layerMask, q).ToArray(); }
        public static RaycastHit[] SphereCastAll(Ray ray, float radius, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Cast(ray, maxDistance, layerMask, q).ToArray(); }
        public static int SphereCastNonAlloc(Vector3 origin, float radius, Vector3 direction, RaycastHit[] results, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Fill(Cast(new Ray(origin, direction), maxDistance, layerMask, q), results); }
        public static int SphereCastNonAlloc(Ray ray, float radius, RaycastHit[] results, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Fill(Cast(ray, maxDistance, layerMask, q), results); }

        public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return false; }
        public static bool CapsuleCast(Vector3 point1, Vector3 point2, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Miss(out hitInfo); }
        public static RaycastHit[] CapsuleCastAll(Vector3 point1, Vector3 point2, float radius, Vector3 direction, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return new RaycastHit[0]; }
        public static int CapsuleCastNonAlloc(Vector3 point1, Vector3 point2, float radius, Vector3 direction, RaycastHit[] results, float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return 0; }

        public static bool BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, Quaternion orientation = default(Quaternion), float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return false; }
        public static bool BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, out RaycastHit hitInfo, Quaternion orientation = default(Quaternion), float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return Miss(out hitInfo); }
        public static RaycastHit[] BoxCastAll(Vector3 center, Vector3 halfExtents, Vector3 direction, Quaternion orientation = default(Quaternion), float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return new RaycastHit[0]; }
        public static int BoxCastNonAlloc(Vector3 center, Vector3 halfExtents, Vector3 direction, RaycastHit[] results, Quaternion orientation = default(Quaternion), float maxDistance = Inf, int layerMask = Def, QueryTriggerInteraction q = G) { return 0; }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers, QueryTriggerInteraction q = G) { return new Collider[0]; }
        public static int OverlapSphereNonAlloc(Vector3 position, float radius, Collider[] results, int layerMask = AllLayers, QueryTriggerInteraction q = G) { return 0; }
        public static Collider[] OverlapCapsule(Vector3 point0, Vector3 point1, float radius, int layerMask = AllLayers, QueryTriggerInteraction q = G) { return new Collider[0]; }
        public static int OverlapCapsuleNonAlloc(Vector3 point0, Vector3 point1, float radius, Collider[] results, int layerMask = AllLayers, QueryTriggerInteraction q = G) { return 0; }
        public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation = default(Quaternion), int layerMask = AllLayers, QueryTriggerInteraction q = G) { return new Collider[0]; }
        public static int OverlapBoxNonAlloc(Vector3 center, Vector3 halfExtents, Collider[] results, Quaternion orientation = default(Quaternion), int mask = AllLayers, QueryTriggerInteraction q = G) { return 0; }
        public static bool CheckSphere(Vector3 position, float radius, int layerMask = Def, QueryTriggerInteraction q = G) { return false; }
        public static bool CheckCapsule(Vector3 start, Vector3 end, float radius, int layermask = Def, QueryTriggerInteraction q = G) { return false; }
        public static bool CheckBox(Vector3 center, Vector3 halfExtents, Quaternion orientation = default(Quaternion), int layermask = Def, QueryTriggerInteraction q = G) { return false; }
    }
}
