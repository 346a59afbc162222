// Stand-in for UnityEngine (engine not rebuilt): the player loop. Ticks every live MonoBehaviour (Start, FixedUpdate, Update,
// coroutines, animations, LateUpdate, camera rendering, OnGUI, end of frame), applies Destroy at the end of the frame and
// advances Time by FrameTime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        /// <summary>Simulated seconds per frame (unscaled).</summary>
        public static float FrameTime = 1f / 30f;
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested;

        internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> s_MessageCache = new Dictionary<string, MethodInfo>();
        static bool s_InEndOfFrame;

        /// <summary>Every GameObject not destroyed, in creation order.</summary>
        public static IList<GameObject> AllGameObjects { get { return s_GameObjects.AsReadOnly(); } }

        public static void Run(int frames) { for (int i = 0; i < frames; i++) Step(); }

        // The thread that runs the frames; engine callbacks that Unity makes on its main thread
        // only (such as Application.logMessageReceived) are made on it alone.
        internal static System.Threading.Thread MainThread;

        public static void Step()
        {
            MainThread = System.Threading.Thread.CurrentThread;
            float dt = FrameTime * Time.timeScale;
            Time.unscaledDeltaTime = FrameTime;
            Time.unscaledTime += FrameTime;
            Time.realtimeSinceStartup += FrameTime;
            Time.deltaTime = dt;
            Time.smoothDeltaTime = dt;
            Time.time += dt;
            Time.frameCount++;

            MonoBehaviour[] bs = s_Behaviours.ToArray();
            foreach (MonoBehaviour b in bs)
            {
                if (b.m_Destroyed || b.m_Started || !b.m_Awoken || !b.isActiveAndEnabled) continue;
                b.m_Started = true;
                object r = Call(b, "Start");
                IEnumerator e = r as IEnumerator;
                if (e != null) StartCoroutine(b, e);
            }

            bs = s_Behaviours.ToArray();
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time && Time.fixedDeltaTime > 0f)
            {
                Time.fixedTime += Time.fixedDeltaTime;
                foreach (MonoBehaviour b in bs)
                    if (Ticks(b)) Call(b, "FixedUpdate");
            }

            foreach (MonoBehaviour b in bs)
                if (Ticks(b)) Call(b, "Update");

            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Done) continue;
                if (!(c.m_Wait is WaitForEndOfFrame) && Ready(c)) Advance(c);
            }

            Animation.AdvanceAll(Time.deltaTime);

            foreach (MonoBehaviour b in bs)
                if (Ticks(b)) Call(b, "LateUpdate");
            Input.NextFrame();

            Camera.RenderAll();
            foreach (MonoBehaviour b in bs)
                if (Ticks(b)) Call(b, "OnGUI");

            s_InEndOfFrame = true;
            foreach (Coroutine c in s_Coroutines.ToArray())
                if (!c.m_Done && c.m_Wait is WaitForEndOfFrame && Time.frameCount > c.m_WaitFrame && !c.m_Owner.m_Destroyed) Advance(c);
            s_InEndOfFrame = false;

            ApplyPendingDestroys();
            s_Coroutines.RemoveAll(c => c.m_Done);
        }

        static bool Ticks(MonoBehaviour b) { return !b.m_Destroyed && b.m_Started && b.isActiveAndEnabled; }

        /// <summary>Destroys every object at once (no end-of-frame wait) and resets Time, FrameTime and QuitRequested.</summary>
        public static void Reset()
        {
            MainThread = System.Threading.Thread.CurrentThread;
            foreach (GameObject go in s_GameObjects.ToArray())
                if (!go.m_Destroyed && go.transform.m_Parent == null) DestroyNow(go);
            s_GameObjects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_PendingDestroy.Clear();
            Time.Reset();
            FrameTime = 1f / 30f;
            QuitRequested = false;
            Application.Reset();
        }

        // ---- registration and activation ----
        internal static void Register(MonoBehaviour mb)
        {
            s_Behaviours.Add(mb);
            if (mb.m_GameObject.activeInHierarchy)
            {
                mb.DoAwake();
                if (mb.enabled && !mb.m_Destroyed) Call(mb, "OnEnable");
            }
        }

        internal static void RegisterTree(GameObject go)
        {
            s_GameObjects.Add(go);
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null) Register(mb);
            }
            foreach (Transform t in go.transform.m_Children.ToArray()) RegisterTree(t.m_GameObject);
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (active)
                {
                    if (!mb.m_Awoken) mb.DoAwake();
                    if (mb.enabled) Call(mb, "OnEnable");
                }
                else
                {
                    if (mb.enabled && mb.m_Awoken) Call(mb, "OnDisable");
                    StopCoroutines(mb, x => true);
                }
            }
            foreach (Transform t in go.transform.m_Children.ToArray())
                if (t.m_GameObject.activeSelf) ActivationChanged(t.m_GameObject, active);
        }

        // ---- destroy ----
        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void ApplyPendingDestroys()
        {
            List<KeyValuePair<Object, float>> due = s_PendingDestroy.FindAll(p => p.Value <= Time.time);
            s_PendingDestroy.RemoveAll(p => p.Value <= Time.time);
            foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.m_Destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                bool active = go.activeInHierarchy;
                Transform t = go.transform;
                if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
                DestroyTree(go, active);
                t.m_Parent = null;
                return;
            }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform) { Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead."); return; }
                DestroyComponent(c, c.m_GameObject != null && c.m_GameObject.activeInHierarchy);
                if (c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
                return;
            }
            obj.m_Destroyed = true;
            if (obj is ScriptableObject) { Call(obj, "OnDisable"); Call(obj, "OnDestroy"); }
        }

        static void DestroyTree(GameObject go, bool active)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (!(c is Transform)) DestroyComponent(c, active);
            foreach (Transform child in go.transform.m_Children.ToArray())
                DestroyTree(child.m_GameObject, active && child.m_GameObject.activeSelf);
            go.transform.m_Destroyed = true;
            go.m_Destroyed = true;
            s_GameObjects.Remove(go);
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (c.m_Destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                if (active && mb.enabled && mb.m_Awoken) Call(mb, "OnDisable");
                StopCoroutines(mb, x => true);
                if (mb.m_Awoken) Call(mb, "OnDestroy");
                s_Behaviours.Remove(mb);
            }
            c.m_Destroyed = true;
        }

        // ---- messages ----
        internal static MethodInfo FindMessage(Type type, string name, object arg)
        {
            string key = type.AssemblyQualifiedName + ":" + name + ":" + (arg == null ? "" : arg.GetType().FullName);
            MethodInfo found;
            lock (s_MessageCache)
                if (s_MessageCache.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0) { if (found == null) found = m; }
                    else if (ps.Length == 1 && arg != null && ps[0].ParameterType.IsInstanceOfType(arg)) { found = m; break; }
                    else if (ps.Length == 1 && arg == null && !ps[0].ParameterType.IsValueType && found == null) found = m;
                }
            }
            lock (s_MessageCache) s_MessageCache[key] = found;
            return found;
        }

        /// <summary>Calls the parameterless message `name` if the object's class has one; exceptions are logged.</summary>
        internal static object Call(Object target, string name)
        {
            MethodInfo m = FindMessage(target.GetType(), name, null);
            if (m == null || m.GetParameters().Length != 0) return null;
            return Invoke(target, m, null);
        }

        internal static object Invoke(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (owner.m_GameObject != null && !owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine();
            c.m_Owner = owner;
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == (object)owner && !c.m_Done && match(c)) c.m_Done = true;
        }

        static bool Ready(Coroutine c)
        {
            if (c.m_Owner.m_Destroyed) { c.m_Done = true; return false; }
            object w = c.m_Wait;
            if (Time.frameCount <= c.m_WaitFrame) return false;
            if (w is WaitForSeconds) return Time.time >= c.m_WaitUntil;
            Coroutine other = w as Coroutine;
            if (other != null) return other.m_Done;
            if (w != null && !(w is WaitForFixedUpdate))
            {
                PropertyInfo isDone = w.GetType().GetProperty("isDone", BindingFlags.Instance | BindingFlags.Public);
                if (isDone != null && isDone.PropertyType == typeof(bool)) return (bool)isDone.GetValue(w);
            }
            return true;
        }

        static void Advance(Coroutine c)
        {
            c.m_Wait = null;
            while (!c.m_Done && c.m_Stack.Count > 0)
            {
                IEnumerator e = c.m_Stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                    c.m_Done = true;
                    break;
                }
                if (c.m_Done) break;
                if (!more) { c.m_Stack.Pop(); continue; }
                object y = e.Current;
                IEnumerator nested = y as IEnumerator;
                if (nested != null) { c.m_Stack.Push(nested); continue; }
                Coroutine other = y as Coroutine;
                if (other != null && other.m_Done) continue;
                c.m_Wait = y;
                c.m_WaitFrame = Time.frameCount;
                WaitForSeconds ws = y as WaitForSeconds;
                if (ws != null) c.m_WaitUntil = Time.time + ws.m_Seconds;
                if (y is WaitForEndOfFrame && !s_InEndOfFrame) c.m_WaitFrame = Time.frameCount - 1;
                return;
            }
            c.m_Done = true;
        }
    }
}
