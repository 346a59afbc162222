// Stand-in for UnityEngine (engine not rebuilt): Resources reads files under Resources.Root (prefabs from <path>.prefab.xml); AssetBundle is a folder or a zip of loose files; async operations finish at once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Xml;

namespace UnityEngine
{
    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    // The stand-in's coroutine runner waits on isDone.
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; } = true;
        public float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object[] allAssets { get; internal set; } = new Object[0];
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_bytes = bytes; }
        public string text { get { return Encoding.UTF8.GetString(m_bytes); } }
        public byte[] bytes { get { return m_bytes; } }
        public override string ToString() { return text; }
    }

    public static class Resources
    {
        public static string Root { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        // Turns the bytes of a file into the asset its extension names: .prefab.xml -> GameObject template, .asset.xml
        // (<Asset type="MaterialFx" field=".."/>) -> ScriptableObject, sound -> AudioClip, image -> Texture2D, else TextAsset.
        internal static Object FromBytes(string file, byte[] data, Type systemTypeInstance)
        {
            Object o;
            string name = Path.GetFileNameWithoutExtension(file), ext = Path.GetExtension(file).ToLowerInvariant();
            if (file.EndsWith(".prefab.xml", StringComparison.OrdinalIgnoreCase)) o = BuildPrefab(data);
            else if (file.EndsWith(".asset.xml", StringComparison.OrdinalIgnoreCase))
            {
                XmlElement e = Xml(data);
                o = ScriptableObject.CreateInstance(e.GetAttribute("type"));
                if (o == null) { Debug.LogError("Asset " + file + ": no type " + e.GetAttribute("type")); return null; }
                SetFields(o, e, null);
                name = Path.GetFileNameWithoutExtension(name);
            }
            else if (ext == ".wav" || ext == ".ogg" || ext == ".mp3") o = new AudioClip { name = name };
            else if (ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".tga")
            {
                Texture2D t = new Texture2D(2, 2);
                t.LoadImage(data);
                o = t;
            }
            else o = new TextAsset(data);
            if (!(o is GameObject)) o.name = name;
            return systemTypeInstance == null || systemTypeInstance.IsInstanceOfType(o) ? o : null;
        }

        static string Find(string path)
        {
            string full = Path.Combine(Root, path.Replace('\\', '/'));
            string dir = Path.GetDirectoryName(full), file = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (string f in Directory.GetFiles(dir, file + ".*"))
                if (Path.GetFileNameWithoutExtension(f) == file && !f.EndsWith(".meta")) return f;
            return null;
        }

        // A prefab is <path>.prefab.xml: <GameObject name=".." layer=".."><Component type="UILabel" field=".."/><GameObject name="child">..</GameObject></GameObject>,
        // component types by class name; every other attribute of a Component sets its public field of that name (FieldValue).
        // Load gives one inactive template per file (never ticked); Instantiate clones it active.
        static readonly Dictionary<string, GameObject> s_prefabs = new Dictionary<string, GameObject>();

        static GameObject LoadPrefab(string file)
        {
            GameObject go;
            if (s_prefabs.TryGetValue(file, out go) && go) return go;
            return s_prefabs[file] = BuildPrefab(File.ReadAllBytes(file));
        }

        static XmlElement Xml(byte[] data)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(data));
            return doc.DocumentElement;
        }

        static GameObject BuildPrefab(byte[] data)
        {
            List<KeyValuePair<Component, XmlElement>> fields = new List<KeyValuePair<Component, XmlElement>>();
            GameObject go = BuildPrefab(Xml(data), null, fields);
            // Once the whole tree stands, so that fields can name any child; the template itself is never activated.
            foreach (KeyValuePair<Component, XmlElement> f in fields) SetFields(f.Key, f.Value, go.transform);
            go.m_IsPrefab = true;
            return go;
        }

        static GameObject BuildPrefab(XmlElement e, Transform parent, List<KeyValuePair<Component, XmlElement>> fields)
        {
            GameObject go = new GameObject(e.GetAttribute("name"));
            if (parent == null) go.SetActive(false);
            else go.transform.SetParent(parent, false);
            if (e.HasAttribute("layer")) go.layer = int.Parse(e.GetAttribute("layer"));
            foreach (XmlNode n in e.ChildNodes)
            {
                XmlElement c = n as XmlElement;
                if (c == null) continue;
                if (c.Name == "GameObject") BuildPrefab(c, go.transform, fields);
                else if (c.Name == "Component")
                {
                    Type t = GameObject.FindType(c.GetAttribute("type"));
                    if (t == null) Debug.LogError("Prefab " + go.name + ": no component type " + c.GetAttribute("type"));
                    else fields.Add(new KeyValuePair<Component, XmlElement>(go.GetComponent(t) ?? go.AddComponent(t), c));
                }
            }
            return go;
        }

        static void SetFields(Object target, XmlElement e, Transform root)
        {
            foreach (XmlAttribute a in e.Attributes)
            {
                if (a.Name == "type") continue;
                FieldInfo f = target.GetType().GetField(a.Name, BindingFlags.Instance | BindingFlags.Public);
                if (f == null) Debug.LogError(target.GetType().Name + " has no public field " + a.Name);
                else f.SetValue(target, FieldValue(f.FieldType, a.Value, root));
            }
        }

        // Numbers, bools, strings and enums as written (invariant culture); Vector3 "x,y,z"; Color "r,g,b,a"; AnimationCurve
        // "t:v t:v .."; AnimationClip "name:length"; an array is a comma-separated list of its element form; a Component or
        // GameObject is the child at that path under the prefab's root ("a/b"), taking its component of the field's type.
        static object FieldValue(Type t, string s, Transform root)
        {
            if (t.IsArray)
            {
                Type et = t.GetElementType();
                int n = et == typeof(Vector3) ? 3 : et == typeof(Color) ? 4 : 1;
                string[] parts = s.Length == 0 ? new string[0] : s.Split(',');
                Array a = Array.CreateInstance(et, parts.Length / n);
                for (int i = 0; i < a.Length; i++) a.SetValue(FieldValue(et, string.Join(",", parts, i * n, n), root), i);
                return a;
            }
            if (t == typeof(Vector3)) { float[] v = Floats(s, ','); return new Vector3(v[0], v[1], v[2]); }
            if (t == typeof(Color)) { float[] v = Floats(s, ','); return new Color(v[0], v[1], v[2], v[3]); }
            if (t == typeof(AnimationCurve))
                return new AnimationCurve(Array.ConvertAll(s.Split((char[])null, StringSplitOptions.RemoveEmptyEntries), k => { float[] v = Floats(k, ':'); return new Keyframe(v[0], v[1]); }));
            if (t == typeof(AnimationClip)) { string[] p = s.Split(':'); return new AnimationClip { name = p[0], length = float.Parse(p[1], CultureInfo.InvariantCulture) }; }
            if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                Transform child = root != null ? root.Find(s) : null;
                if (child == null) { Debug.LogError("Prefab " + (root != null ? root.name : "") + ": no child " + s); return null; }
                return t == typeof(GameObject) ? (object)child.gameObject : child.GetComponent(t);
            }
            if (t.IsEnum) return Enum.Parse(t, s.Trim());
            return Convert.ChangeType(s.Trim(), t, CultureInfo.InvariantCulture);
        }

        static float[] Floats(string s, char separator) { return Array.ConvertAll(s.Split(separator), x => float.Parse(x, CultureInfo.InvariantCulture)); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string prefab = Path.Combine(Root, path.Replace('\\', '/') + ".prefab.xml");
            if (File.Exists(prefab))
            {
                GameObject go = LoadPrefab(prefab);
                return systemTypeInstance == null || systemTypeInstance.IsInstanceOfType(go) ? go : null;
            }
            string f = Find(path);
            if (f == null) return null;
            return FromBytes(Path.GetFileName(f), File.ReadAllBytes(f), systemTypeInstance);
        }
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }

    public class AssetBundle : Object
    {
        // File name (without folder) -> bytes.
        readonly Dictionary<string, byte[]> m_files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        static readonly List<AssetBundle> s_loaded = new List<AssetBundle>();

        public bool isStreamedSceneAssetBundle { get; private set; }
        public Object mainAsset { get { string[] n = GetAllAssetNames(); return n.Length > 0 ? LoadAsset(n[0]) : null; } }

        static AssetBundle Open(string path, byte[] data)
        {
            AssetBundle b = new AssetBundle();
            if (path != null && Directory.Exists(path))
            {
                foreach (string f in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                    b.m_files[Path.GetRelativePath(path, f).Replace('\\', '/')] = File.ReadAllBytes(f);
            }
            else
            {
                if (data == null) { if (path == null || !File.Exists(path)) return null; data = File.ReadAllBytes(path); }
                try
                {
                    using (ZipArchive z = new ZipArchive(new MemoryStream(data)))
                        foreach (ZipArchiveEntry e in z.Entries)
                        {
                            if (e.FullName.EndsWith("/")) continue;
                            MemoryStream m = new MemoryStream();
                            using (Stream s = e.Open()) s.CopyTo(m);
                            b.m_files[e.FullName] = m.ToArray();
                        }
                }
                catch (InvalidDataException)
                {
                    // Not a zip: the whole file is one asset named after the file.
                    b.m_files[path != null ? Path.GetFileName(path) : "asset"] = data;
                }
            }
            b.name = path != null ? Path.GetFileName(path) : "";
            s_loaded.Add(b);
            return b;
        }

        public static AssetBundle LoadFromFile(string path, uint crc = 0, ulong offset = 0) { return Open(path, null); }
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc = 0) { return binary == null ? null : Open(null, binary); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc = 0) { return new AssetBundleCreateRequest { assetBundle = LoadFromMemory(binary) }; }

        public string[] GetAllAssetNames() { return new List<string>(m_files.Keys).ToArray(); }
        string Key(string name)
        {
            if (m_files.ContainsKey(name)) return name;
            foreach (string k in m_files.Keys)
                if (string.Equals(Path.GetFileNameWithoutExtension(k), name, StringComparison.OrdinalIgnoreCase) || string.Equals(Path.GetFileName(k), name, StringComparison.OrdinalIgnoreCase)) return k;
            return null;
        }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public Object LoadAsset(string name, Type type)
        {
            string k = Key(name);
            return k == null ? null : Resources.FromBytes(k, m_files[k], type);
        }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public Object[] LoadAllAssets(Type type)
        {
            List<Object> l = new List<Object>();
            foreach (string k in m_files.Keys) { Object o = LoadAsset(k, type); if (o != null) l.Add(o); }
            return l.ToArray();
        }
        public AssetBundleRequest LoadAllAssetsAsync() { return new AssetBundleRequest { allAssets = LoadAllAssets() }; }
        public void Unload(bool unloadAllLoadedObjects) { m_files.Clear(); s_loaded.Remove(this); }
    }
}
