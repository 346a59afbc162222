// Stand-in for UnityEngine (engine not rebuilt): Material keeps colors, floats, vectors, textures and keywords by property name; Shader by name with global values.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<int, object> s_globals = new Dictionary<int, object>();
        static readonly HashSet<string> s_keywords = new HashSet<string>();

        public int maximumLOD { get; set; }
        public bool isSupported { get { return true; } }
        public int renderQueue { get; set; } = 2000;
        public static int globalMaximumLOD { get; set; } = int.MaxValue;

        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Shader s;
            if (!s_shaders.TryGetValue(name, out s) || s == null) s_shaders[name] = s = new Shader { name = name };
            return s;
        }
        public static int PropertyToID(string name)
        {
            lock (s_ids)
            {
                int id;
                if (!s_ids.TryGetValue(name, out id)) s_ids[name] = id = s_ids.Count + 1;
                return id;
            }
        }
        public static void WarmupAllShaders() { }
        public static void EnableKeyword(string keyword) { s_keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return s_keywords.Contains(keyword); }

        static T Get<T>(int id) { object v; return s_globals.TryGetValue(id, out v) && v is T ? (T)v : default(T); }
        public static void SetGlobalFloat(string name, float value) { s_globals[PropertyToID(name)] = value; }
        public static void SetGlobalFloat(int nameID, float value) { s_globals[nameID] = value; }
        public static void SetGlobalInt(string name, int value) { s_globals[PropertyToID(name)] = (float)value; }
        public static void SetGlobalInt(int nameID, int value) { s_globals[nameID] = (float)value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(int nameID, Vector4 value) { s_globals[nameID] = value; }
        public static void SetGlobalColor(string name, Color value) { s_globals[PropertyToID(name)] = value; }
        public static void SetGlobalColor(int nameID, Color value) { s_globals[nameID] = value; }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { s_globals[PropertyToID(name)] = value; }
        public static void SetGlobalMatrix(int nameID, Matrix4x4 value) { s_globals[nameID] = value; }
        public static void SetGlobalTexture(string name, Texture value) { s_globals[PropertyToID(name)] = value; }
        public static void SetGlobalTexture(int nameID, Texture value) { s_globals[nameID] = value; }
        public static void SetGlobalBuffer(string name, ComputeBuffer value) { s_globals[PropertyToID(name)] = value; }
        public static void SetGlobalBuffer(int nameID, ComputeBuffer value) { s_globals[nameID] = value; }
        public static void SetGlobalFloatArray(string name, float[] values) { s_globals[PropertyToID(name)] = values; }
        public static void SetGlobalFloatArray(int nameID, float[] values) { s_globals[nameID] = values; }
        public static void SetGlobalFloatArray(string name, List<float> values) { s_globals[PropertyToID(name)] = values.ToArray(); }
        public static void SetGlobalFloatArray(int nameID, List<float> values) { s_globals[nameID] = values.ToArray(); }
        public static void SetGlobalVectorArray(string name, Vector4[] values) { s_globals[PropertyToID(name)] = values; }
        public static void SetGlobalVectorArray(int nameID, Vector4[] values) { s_globals[nameID] = values; }
        public static void SetGlobalVectorArray(string name, List<Vector4> values) { s_globals[PropertyToID(name)] = values.ToArray(); }
        public static void SetGlobalVectorArray(int nameID, List<Vector4> values) { s_globals[nameID] = values.ToArray(); }
        public static void SetGlobalMatrixArray(string name, Matrix4x4[] values) { s_globals[PropertyToID(name)] = values; }
        public static void SetGlobalMatrixArray(int nameID, Matrix4x4[] values) { s_globals[nameID] = values; }
        public static void SetGlobalMatrixArray(string name, List<Matrix4x4> values) { s_globals[PropertyToID(name)] = values.ToArray(); }
        public static void SetGlobalMatrixArray(int nameID, List<Matrix4x4> values) { s_globals[nameID] = values.ToArray(); }
        public static float GetGlobalFloat(string name) { return Get<float>(PropertyToID(name)); }
        public static float GetGlobalFloat(int nameID) { return Get<float>(nameID); }
        public static int GetGlobalInt(string name) { return (int)Get<float>(PropertyToID(name)); }
        public static int GetGlobalInt(int nameID) { return (int)Get<float>(nameID); }
        public static Vector4 GetGlobalVector(string name) { return Get<Vector4>(PropertyToID(name)); }
        public static Vector4 GetGlobalVector(int nameID) { return Get<Vector4>(nameID); }
        public static Color GetGlobalColor(string name) { return Get<Color>(PropertyToID(name)); }
        public static Color GetGlobalColor(int nameID) { return Get<Color>(nameID); }
        public static Matrix4x4 GetGlobalMatrix(string name) { return Get<Matrix4x4>(PropertyToID(name)); }
        public static Matrix4x4 GetGlobalMatrix(int nameID) { return Get<Matrix4x4>(nameID); }
        public static Texture GetGlobalTexture(string name) { return Get<Texture>(PropertyToID(name)); }
        public static Texture GetGlobalTexture(int nameID) { return Get<Texture>(nameID); }
        public static float[] GetGlobalFloatArray(string name) { return Get<float[]>(PropertyToID(name)); }
        public static float[] GetGlobalFloatArray(int nameID) { return Get<float[]>(nameID); }
        public static void GetGlobalFloatArray(string name, List<float> values) { values.Clear(); float[] a = GetGlobalFloatArray(name); if (a != null) values.AddRange(a); }
        public static void GetGlobalFloatArray(int nameID, List<float> values) { values.Clear(); float[] a = GetGlobalFloatArray(nameID); if (a != null) values.AddRange(a); }
        public static Vector4[] GetGlobalVectorArray(string name) { return Get<Vector4[]>(PropertyToID(name)); }
        public static Vector4[] GetGlobalVectorArray(int nameID) { return Get<Vector4[]>(nameID); }
        public static void GetGlobalVectorArray(string name, List<Vector4> values) { values.Clear(); Vector4[] a = GetGlobalVectorArray(name); if (a != null) values.AddRange(a); }
        public static void GetGlobalVectorArray(int nameID, List<Vector4> values) { values.Clear(); Vector4[] a = GetGlobalVectorArray(nameID); if (a != null) values.AddRange(a); }
        public static Matrix4x4[] GetGlobalMatrixArray(string name) { return Get<Matrix4x4[]>(PropertyToID(name)); }
        public static Matrix4x4[] GetGlobalMatrixArray(int nameID) { return Get<Matrix4x4[]>(nameID); }
        public static void GetGlobalMatrixArray(string name, List<Matrix4x4> values) { values.Clear(); Matrix4x4[] a = GetGlobalMatrixArray(name); if (a != null) values.AddRange(a); }
        public static void GetGlobalMatrixArray(int nameID, List<Matrix4x4> values) { values.Clear(); Matrix4x4[] a = GetGlobalMatrixArray(nameID); if (a != null) values.AddRange(a); }
    }

    public class ComputeBuffer : System.IDisposable
    {
        public void Dispose() { }
    }

    public class Material : Object
    {
        readonly Dictionary<int, object> m_values = new Dictionary<int, object>();
        readonly Dictionary<int, Vector2> m_offsets = new Dictionary<int, Vector2>();
        readonly Dictionary<int, Vector2> m_scales = new Dictionary<int, Vector2>();
        readonly List<string> m_keywords = new List<string>();
        readonly Dictionary<string, string> m_tags = new Dictionary<string, string>();
        int m_renderQueue = -1;

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { CopyPropertiesFromMaterial(source); shader = source.shader; name = source.name; }

        public Shader shader { get; set; }
        public int passCount { get { return 1; } }
        public int renderQueue { get { return m_renderQueue >= 0 ? m_renderQueue : (shader != null ? shader.renderQueue : 2000); } set { m_renderQueue = value; } }
        public string[] shaderKeywords { get { return m_keywords.ToArray(); } set { m_keywords.Clear(); if (value != null) m_keywords.AddRange(value); } }
        public void EnableKeyword(string keyword) { if (!m_keywords.Contains(keyword)) m_keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_keywords.Remove(keyword); }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

        T Get<T>(int id) { object v; return m_values.TryGetValue(id, out v) && v is T ? (T)v : default(T); }
        public bool HasProperty(string propertyName) { return m_values.ContainsKey(Shader.PropertyToID(propertyName)); }
        public void SetFloat(string name, float value) { m_values[Shader.PropertyToID(name)] = value; }
        public float GetFloat(string name) { return Get<float>(Shader.PropertyToID(name)); }
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public void SetColor(string name, Color value) { m_values[Shader.PropertyToID(name)] = value; }
        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int nameID) { object v; if (!m_values.TryGetValue(nameID, out v)) return default(Color); if (v is Vector4) { Vector4 x = (Vector4)v; return new Color(x.x, x.y, x.z, x.w); } return v is Color ? (Color)v : default(Color); }
        public void SetVector(string name, Vector4 value) { m_values[Shader.PropertyToID(name)] = value; }
        public Vector4 GetVector(string name) { return GetVector(Shader.PropertyToID(name)); }
        public Vector4 GetVector(int nameID) { object v; if (!m_values.TryGetValue(nameID, out v)) return default(Vector4); if (v is Color) { Color c = (Color)v; return new Vector4(c.r, c.g, c.b, c.a); } return v is Vector4 ? (Vector4)v : default(Vector4); }
        public void SetMatrix(string name, Matrix4x4 value) { m_values[Shader.PropertyToID(name)] = value; }
        public Matrix4x4 GetMatrix(string name) { return Get<Matrix4x4>(Shader.PropertyToID(name)); }
        public void SetTexture(string name, Texture value) { m_values[Shader.PropertyToID(name)] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(Shader.PropertyToID(name)); }
        public void SetBuffer(string name, ComputeBuffer value) { m_values[Shader.PropertyToID(name)] = value; }
        public void SetTextureOffset(string name, Vector2 value) { m_offsets[Shader.PropertyToID(name)] = value; }
        public Vector2 GetTextureOffset(string name) { Vector2 v; m_offsets.TryGetValue(Shader.PropertyToID(name), out v); return v; }
        public void SetTextureScale(string name, Vector2 value) { m_scales[Shader.PropertyToID(name)] = value; }
        public Vector2 GetTextureScale(string name) { Vector2 v; return m_scales.TryGetValue(Shader.PropertyToID(name), out v) ? v : new Vector2(1f, 1f); }
        public string GetTag(string tag, bool searchFallbacks, string defaultValue = "") { string v; return m_tags.TryGetValue(tag, out v) ? v : defaultValue; }
        public bool SetPass(int pass) { return true; }
        public void CopyPropertiesFromMaterial(Material mat)
        {
            foreach (var kv in mat.m_values) m_values[kv.Key] = kv.Value;
            foreach (var kv in mat.m_offsets) m_offsets[kv.Key] = kv.Value;
            foreach (var kv in mat.m_scales) m_scales[kv.Key] = kv.Value;
            foreach (var kv in mat.m_tags) m_tags[kv.Key] = kv.Value;
            m_keywords.Clear(); m_keywords.AddRange(mat.m_keywords);
            m_renderQueue = mat.m_renderQueue;
        }
        // Floats and colors blend; other values are taken from start when t < 0.5, else from end.
        public void Lerp(Material start, Material end, float t)
        {
            foreach (var kv in start.m_values)
            {
                object e; end.m_values.TryGetValue(kv.Key, out e);
                if (kv.Value is float && e is float) m_values[kv.Key] = Mathf.Lerp((float)kv.Value, (float)e, t);
                else if (kv.Value is Color && e is Color) m_values[kv.Key] = Color.Lerp((Color)kv.Value, (Color)e, t);
                else m_values[kv.Key] = t < 0.5f || e == null ? kv.Value : e;
            }
        }
    }
}
