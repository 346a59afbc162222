// Stand-in for UnityEngine (engine not rebuilt): Mesh keeps vertices, normals, uvs, colors and sub-mesh indices; MeshFilter holds a mesh.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }

    public struct BoneWeight { }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public class Mesh : Object
    {
        Vector3[] m_vertices = new Vector3[0];
        List<int[]> m_indices = new List<int[]> { new int[0] };
        List<MeshTopology> m_topology = new List<MeshTopology> { MeshTopology.Triangles };
        readonly List<string> m_blendShapes = new List<string>();

        public Vector3[] vertices { get { return (Vector3[])m_vertices.Clone(); } set { m_vertices = value != null ? (Vector3[])value.Clone() : new Vector3[0]; } }
        public int vertexCount { get { return m_vertices.Length; } }
        public int vertexBufferCount { get { return 1; } }
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Vector2[] uv3 { get; set; } = new Vector2[0];
        public Vector2[] uv4 { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get { return Array.ConvertAll(colors, c => (Color32)c); } set { colors = Array.ConvertAll(value, c => (Color)c); } }
        public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
        public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
        public Bounds bounds { get; set; }
        public bool isReadable { get { return true; } }
        public int blendShapeCount { get { return m_blendShapes.Count; } }
        public int subMeshCount
        {
            get { return m_indices.Count; }
            set { while (m_indices.Count < value) { m_indices.Add(new int[0]); m_topology.Add(MeshTopology.Triangles); } if (value < m_indices.Count) { m_indices.RemoveRange(value, m_indices.Count - value); m_topology.RemoveRange(value, m_topology.Count - value); } }
        }
        public int[] triangles
        {
            get { List<int> all = new List<int>(); for (int i = 0; i < m_indices.Count; i++) if (m_topology[i] == MeshTopology.Triangles) all.AddRange(m_indices[i]); return all.ToArray(); }
            set { subMeshCount = 1; SetTriangles(value, 0); }
        }

        internal void CopyFrom(Mesh m)
        {
            vertices = m.m_vertices; normals = m.normals; tangents = m.tangents; uv = m.uv; uv2 = m.uv2; uv3 = m.uv3; uv4 = m.uv4;
            colors = m.colors; boneWeights = m.boneWeights; bindposes = m.bindposes; bounds = m.bounds;
            m_indices = new List<int[]>(m.m_indices); m_topology = new List<MeshTopology>(m.m_topology);
        }

        public void Clear(bool keepVertexLayout = true)
        {
            m_vertices = new Vector3[0]; normals = new Vector3[0]; tangents = new Vector4[0]; uv = uv2 = uv3 = uv4 = new Vector2[0];
            colors = new Color[0]; boneWeights = new BoneWeight[0];
            m_indices = new List<int[]> { new int[0] }; m_topology = new List<MeshTopology> { MeshTopology.Triangles };
        }
        public void MarkDynamic() { }
        public void UploadMeshData(bool markNoLogerReadable) { }
        public void RecalculateBounds()
        {
            if (m_vertices.Length == 0) { bounds = new Bounds(); return; }
            Vector3 min = m_vertices[0], max = m_vertices[0];
            foreach (Vector3 v in m_vertices) { min = Vector3.Min(min, v); max = Vector3.Max(max, v); }
            Bounds b = new Bounds(); b.SetMinMax(min, max); bounds = b;
        }
        public void RecalculateNormals()
        {
            Vector3[] n = new Vector3[m_vertices.Length];
            int[] t = triangles;
            for (int i = 0; i + 2 < t.Length; i += 3)
            {
                Vector3 f = Vector3.Cross(m_vertices[t[i + 1]] - m_vertices[t[i]], m_vertices[t[i + 2]] - m_vertices[t[i]]);
                n[t[i]] += f; n[t[i + 1]] += f; n[t[i + 2]] += f;
            }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            normals = n;
        }

        public void SetVertices(List<Vector3> inVertices) { vertices = inVertices.ToArray(); }
        public void GetVertices(List<Vector3> outVertices) { outVertices.Clear(); outVertices.AddRange(m_vertices); }
        public void SetNormals(List<Vector3> inNormals) { normals = inNormals.ToArray(); }
        public void GetNormals(List<Vector3> outNormals) { outNormals.Clear(); outNormals.AddRange(normals); }
        public void SetTangents(List<Vector4> inTangents) { tangents = inTangents.ToArray(); }
        public void GetTangents(List<Vector4> outTangents) { outTangents.Clear(); outTangents.AddRange(tangents); }
        public void SetColors(List<Color> inColors) { colors = inColors.ToArray(); }
        public void GetColors(List<Color> outColors) { outColors.Clear(); outColors.AddRange(colors); }
        public void SetColors(List<Color32> inColors) { colors32 = inColors.ToArray(); }
        public void GetColors(List<Color32> outColors) { outColors.Clear(); outColors.AddRange(colors32); }
        Vector2[] Uv(int channel) { return channel == 0 ? uv : channel == 1 ? uv2 : channel == 2 ? uv3 : uv4; }
        public void SetUVs(int channel, List<Vector2> uvs)
        {
            Vector2[] a = uvs.ToArray();
            if (channel == 0) uv = a; else if (channel == 1) uv2 = a; else if (channel == 2) uv3 = a; else uv4 = a;
        }
        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); uvs.AddRange(Uv(channel)); }
        public void SetUVs(int channel, List<Vector3> uvs) { SetUVs(channel, uvs.ConvertAll(v => new Vector2(v.x, v.y))); }
        public void SetUVs(int channel, List<Vector4> uvs) { SetUVs(channel, uvs.ConvertAll(v => new Vector2(v.x, v.y))); }
        public void GetUVs(int channel, List<Vector3> uvs) { uvs.Clear(); foreach (Vector2 v in Uv(channel)) uvs.Add(new Vector3(v.x, v.y, 0f)); }
        public void GetUVs(int channel, List<Vector4> uvs) { uvs.Clear(); foreach (Vector2 v in Uv(channel)) uvs.Add(new Vector4(v.x, v.y, 0f, 0f)); }
        public void GetBoneWeights(List<BoneWeight> weights) { weights.Clear(); weights.AddRange(boneWeights); }
        public void GetBindposes(List<Matrix4x4> poses) { poses.Clear(); poses.AddRange(bindposes); }

        public int[] GetTriangles(int submesh) { return (int[])m_indices[submesh].Clone(); }
        public void GetTriangles(List<int> triangles, int submesh) { triangles.Clear(); triangles.AddRange(m_indices[submesh]); }
        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds = true) { SetIndices(triangles, MeshTopology.Triangles, submesh, calculateBounds); }
        public void SetTriangles(List<int> triangles, int submesh, bool calculateBounds = true) { SetTriangles(triangles.ToArray(), submesh, calculateBounds); }
        public int[] GetIndices(int submesh) { return GetTriangles(submesh); }
        public void GetIndices(List<int> indices, int submesh) { GetTriangles(indices, submesh); }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds = true)
        {
            if (submesh >= subMeshCount) subMeshCount = submesh + 1;
            m_indices[submesh] = indices != null ? (int[])indices.Clone() : new int[0];
            m_topology[submesh] = topology;
            if (calculateBounds) RecalculateBounds();
        }
        public MeshTopology GetTopology(int submesh) { return m_topology[submesh]; }
        public uint GetIndexCount(int submesh) { return (uint)m_indices[submesh].Length; }
        public uint GetIndexStart(int submesh) { uint n = 0; for (int i = 0; i < submesh; i++) n += (uint)m_indices[i].Length; return n; }
        public IntPtr GetNativeIndexBufferPtr() { return IntPtr.Zero; }
        public IntPtr GetNativeVertexBufferPtr(int bufferIndex) { return IntPtr.Zero; }

        public void ClearBlendShapes() { m_blendShapes.Clear(); }
        public string GetBlendShapeName(int shapeIndex) { return m_blendShapes[shapeIndex]; }
        public int GetBlendShapeIndex(string blendShapeName) { return m_blendShapes.IndexOf(blendShapeName); }
        public int GetBlendShapeFrameCount(int shapeIndex) { return 1; }
        public float GetBlendShapeFrameWeight(int shapeIndex, int frameIndex) { return 100f; }
        public void GetBlendShapeFrameVertices(int shapeIndex, int frameIndex, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents) { }
        public void AddBlendShapeFrame(string shapeName, float frameWeight, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents) { if (!m_blendShapes.Contains(shapeName)) m_blendShapes.Add(shapeName); }

        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes = true, bool useMatrices = true)
        {
            List<Vector3> v = new List<Vector3>();
            List<Vector2> u = new List<Vector2>();
            List<int[]> subs = new List<int[]>();
            List<int> merged = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                int baseIndex = v.Count;
                foreach (Vector3 p in ci.mesh.m_vertices) v.Add(useMatrices ? ci.transform.MultiplyPoint3x4(p) : p);
                u.AddRange(ci.mesh.uv.Length == ci.mesh.vertexCount ? ci.mesh.uv : new Vector2[ci.mesh.vertexCount]);
                int[] idx = Array.ConvertAll(ci.mesh.GetTriangles(ci.subMeshIndex), i => i + baseIndex);
                if (mergeSubMeshes) merged.AddRange(idx); else subs.Add(idx);
            }
            Clear();
            vertices = v.ToArray(); uv = u.ToArray();
            if (mergeSubMeshes) subs.Add(merged.ToArray());
            subMeshCount = Math.Max(1, subs.Count);
            for (int i = 0; i < subs.Count; i++) SetTriangles(subs[i], i, false);
            RecalculateBounds();
        }
    }

    public class MeshFilter : Component
    {
        Mesh m_mesh;
        bool m_instanced;
        public Mesh sharedMesh { get { return m_mesh; } set { m_mesh = value; m_instanced = false; } }
        // Like the engine, reading mesh gives this filter its own copy of the shared mesh.
        public Mesh mesh
        {
            get
            {
                if (!m_instanced)
                {
                    Mesh copy = new Mesh();
                    if (m_mesh != null) { copy.CopyFrom(m_mesh); copy.name = m_mesh.name + " Instance"; }
                    m_mesh = copy; m_instanced = true;
                }
                return m_mesh;
            }
            set { m_mesh = value; m_instanced = true; }
        }
    }

    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot) { Combine(staticBatchRoot.GetComponentsInChildren<MeshRenderer>(), staticBatchRoot); }
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
            foreach (GameObject go in gos) Combine(go.GetComponentsInChildren<MeshRenderer>(), staticBatchRoot);
        }
        static void Combine(MeshRenderer[] renderers, GameObject root) { foreach (MeshRenderer r in renderers) r.isPartOfStaticBatch = true; }
    }
}
