// Stand-in for UnityEngine.SceneManagement (engine not rebuilt): one scene holds every root GameObject; loading a scene only renames it.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal int m_handle;
        public string name { get { return SceneManager.Name(m_handle); } set { } }
        public string path { get { return m_handle != 0 ? "Assets/" + name + ".unity" : null; } }
        public int buildIndex { get { return m_handle - 1; } }
        public bool isLoaded { get { return m_handle != 0; } }
        public bool isDirty { get { return false; } }
        public int rootCount { get { return GetRootGameObjects().Length; } }
        public bool IsValid() { return m_handle != 0; }
        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> l = new List<GameObject>();
            GetRootGameObjects(l);
            return l.ToArray();
        }
        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            if (m_handle != SceneManager.GetActiveScene().m_handle) return;
            foreach (GameObject go in EngineLoop.AllGameObjects)
                if (go != null && go.transform.parent == null) rootGameObjects.Add(go);
        }
        public static bool operator ==(Scene lhs, Scene rhs) { return lhs.m_handle == rhs.m_handle; }
        public static bool operator !=(Scene lhs, Scene rhs) { return lhs.m_handle != rhs.m_handle; }
        public override bool Equals(object other) { return other is Scene && ((Scene)other).m_handle == m_handle; }
        public override int GetHashCode() { return m_handle; }
    }

    public static class SceneManager
    {
        static readonly List<string> s_names = new List<string> { "Main" };
        static int s_active = 1;

        internal static string Name(int handle) { return handle > 0 && handle <= s_names.Count ? s_names[handle - 1] : null; }
        static Scene Make(int handle) { return new Scene { m_handle = handle }; }
        static int Handle(string name) { int i = s_names.IndexOf(name); if (i < 0) { s_names.Add(name); i = s_names.Count - 1; } return i + 1; }

        public static int sceneCount { get { return 1; } }
        public static int sceneCountInBuildSettings { get { return s_names.Count; } }
        public static Scene GetActiveScene() { return Make(s_active); }
        public static bool SetActiveScene(Scene scene) { if (!scene.IsValid()) return false; s_active = scene.m_handle; return true; }
        public static Scene GetSceneAt(int index) { return GetActiveScene(); }
        public static Scene[] GetAllScenes() { return new[] { GetActiveScene() }; }
        public static Scene GetSceneByName(string name) { int i = s_names.IndexOf(name); return Make(i >= 0 ? i + 1 : 0); }
        public static Scene GetSceneByPath(string scenePath) { return GetSceneByName(System.IO.Path.GetFileNameWithoutExtension(scenePath ?? "")); }
        public static Scene GetSceneByBuildIndex(int buildIndex) { return Make(buildIndex >= 0 && buildIndex < s_names.Count ? buildIndex + 1 : 0); }
        public static Scene CreateScene(string sceneName) { return Make(Handle(sceneName)); }
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) { if (mode == LoadSceneMode.Single) s_active = Handle(sceneName); else Handle(sceneName); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) { if (mode == LoadSceneMode.Single && sceneBuildIndex >= 0 && sceneBuildIndex < s_names.Count) s_active = sceneBuildIndex + 1; }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) { LoadScene(sceneName, mode); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) { LoadScene(sceneBuildIndex, mode); return new AsyncOperation(); }
        public static bool UnloadScene(Scene scene) { return scene.IsValid(); }
        public static bool UnloadScene(int sceneBuildIndex) { return GetSceneByBuildIndex(sceneBuildIndex).IsValid(); }
        public static bool UnloadScene(string sceneName) { return GetSceneByName(sceneName).IsValid(); }
        public static AsyncOperation UnloadSceneAsync(Scene scene) { return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex) { return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return new AsyncOperation(); }
        public static void MergeScenes(Scene sourceScene, Scene destinationScene) { }
        public static void MoveGameObjectToScene(GameObject go, Scene scene) { }
    }
}
