// Stand-in for UnityEngine (engine not rebuilt): Object (instance ids, Unity's null semantics after Destroy, Destroy/Instantiate/Find).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextInstanceID;

        int m_InstanceID;
        string m_Name = "";
        internal bool m_Destroyed;

        public Object() { m_InstanceID = Interlocked.Increment(ref s_NextInstanceID); }

        public string name
        {
            get
            {
                Component c = this as Component;
                if (c != null && c.m_GameObject != null) return c.m_GameObject.name;
                return m_Name;
            }
            set
            {
                Component c = this as Component;
                if (c != null && c.m_GameObject != null) c.m_GameObject.name = value;
                else m_Name = value;
            }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_InstanceID; }

        public override int GetHashCode() { return m_InstanceID; }
        public override bool Equals(object other)
        {
            Object o = other as Object;
            if ((object)o == null && other != null) return false;
            return this == o;
        }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool IsNull(Object o) { return (object)o == null || o.m_Destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        // ---- destroy ----
        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineLoop.ScheduleDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { EngineLoop.DestroyNow(obj); }
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { EngineLoop.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target) { }

        // ---- find ----
        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in FindObjectsOfType(type)) return o;
            return null;
        }
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> result = new List<Object>();
            foreach (GameObject go in EngineLoop.s_GameObjects.ToArray())
            {
                if (go.m_Destroyed || !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) { result.Add(go); continue; }
                foreach (Component c in go.m_Components)
                    if (!c.m_Destroyed && type.IsInstanceOfType(c)) result.Add(c);
            }
            return result.ToArray();
        }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            T[] r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)all[i];
            return r;
        }

        // ---- instantiate ----
        public static Object Instantiate(Object original) { return CloneObject(original, null, false, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return CloneObject(original, null, false, new ClonePose(position, rotation)); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }

        class ClonePose
        {
            public Vector3 position; public Quaternion rotation;
            public ClonePose(Vector3 p, Quaternion r) { position = p; rotation = r; }
        }

        internal Object ShallowClone()
        {
            Object o = (Object)MemberwiseClone();
            o.m_InstanceID = Interlocked.Increment(ref s_NextInstanceID);
            return o;
        }

        static Object CloneObject(Object original, Transform parent, bool worldStays, ClonePose pose)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcComp != null) srcGo = srcComp.m_GameObject;
            if (srcGo == null)
            {
                Object o = original.ShallowClone();
                o.m_Name = original.m_Name + "(Clone)";
                return o;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = CloneTree(srcGo, map);
            clone.m_Name = srcGo.m_Name + "(Clone)";
            if (clone.m_IsPrefab) { clone.m_IsPrefab = false; clone.m_ActiveSelf = true; }
            foreach (KeyValuePair<Object, Object> kv in map) RemapFields(kv.Value, map);

            Transform t = clone.transform;
            t.m_Parent = null;
            if (pose == null && parent == null)
            {
                t.m_LocalPosition = srcGo.transform.position;
                t.m_LocalRotation = srcGo.transform.rotation;
                t.m_LocalScale = srcGo.transform.lossyScale;
            }
            if (pose != null)
            {
                if (parent != null) t.AttachTo(parent);
                t.position = pose.position;
                t.rotation = pose.rotation;
            }
            else if (parent != null)
            {
                if (worldStays)
                {
                    Vector3 p = srcGo.transform.position; Quaternion r = srcGo.transform.rotation;
                    t.AttachTo(parent);
                    t.position = p; t.rotation = r;
                }
                else t.AttachTo(parent);
            }
            EngineLoop.RegisterTree(clone);
            return srcComp != null ? map[srcComp] : clone;
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = (GameObject)src.ShallowClone();
            map[src] = go;
            go.m_Components = new List<Component>();
            foreach (Component c in src.m_Components)
            {
                if (c.m_Destroyed) continue;
                Component cc = (Component)c.ShallowClone();
                cc.m_GameObject = go;
                MonoBehaviour mb = cc as MonoBehaviour;
                if (mb != null) mb.ResetLifecycle();
                go.m_Components.Add(cc);
                map[c] = cc;
            }
            Transform t = go.transform;
            t.m_Children = new List<Transform>();
            foreach (Transform child in src.transform.m_Children)
            {
                if (child.m_Destroyed) continue;
                GameObject cg = CloneTree(child.m_GameObject, map);
                cg.transform.m_Parent = t;
                t.m_Children.Add(cg.transform);
            }
            return go;
        }

        // Fields of the clones that point at objects of the copied tree are pointed at the copies (as Unity does).
        static void RemapFields(Object clone, Dictionary<Object, Object> map)
        {
            for (Type type = clone.GetType(); type != null && type != typeof(Object); type = type.BaseType)
            {
                if (type == typeof(Component) || type == typeof(Behaviour) || type == typeof(MonoBehaviour) || type == typeof(GameObject) || type == typeof(Transform)) break;
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType.IsValueType || f.IsInitOnly) continue;
                    object v = f.GetValue(clone);
                    Object o = v as Object;
                    Object mapped;
                    if (o != null) { if (map.TryGetValue(o, out mapped)) f.SetValue(clone, mapped); continue; }
                    Array arr = v as Array;
                    if (arr != null && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
                    {
                        Array copy = (Array)arr.Clone();
                        for (int i = 0; i < copy.Length; i++)
                        {
                            Object e = copy.GetValue(i) as Object;
                            if (e != null && map.TryGetValue(e, out mapped)) copy.SetValue(mapped, i);
                        }
                        f.SetValue(clone, copy);
                        continue;
                    }
                    // Lists are the clone's own (Unity copies them), e.g. UIButton.onClick of a prefab's clones.
                    IList list = v as IList;
                    if (list != null && f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        IList copy = (IList)Activator.CreateInstance(v.GetType());
                        foreach (object e in list) { Object eo = e as Object; copy.Add(eo != null && map.TryGetValue(eo, out mapped) ? mapped : e); }
                        f.SetValue(clone, copy);
                    }
                }
            }
        }
    }
}
