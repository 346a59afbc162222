// Stand-in for NGUI (project fork, not in the repository): NGUITools, the members the project calls.
using UnityEngine;
public static class NGUITools
{
	public static UnityEngine.Vector2 screenSize { get { return new UnityEngine.Vector2(Screen.width, Screen.height); } }

	public static GameObject AddChild(GameObject parent) { return AddChild(parent, true); }

	public static GameObject AddChild(GameObject parent, bool undo)
	{
		GameObject go = new GameObject();
		if (parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = (GameObject)Object.Instantiate(prefab);
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	public static T AddChild<T>(GameObject parent) where T : Component
	{
		GameObject go = AddChild(parent);
		go.name = typeof(T).Name;
		return go.AddComponent<T>();
	}

	public static T AddWidget<T>(GameObject go) where T : UIWidget
	{
		int depth = CalculateNextDepth(go);
		T widget = AddChild<T>(go);
		widget.width = 100;
		widget.height = 100;
		widget.depth = depth;
		return widget;
	}

	// One more than the highest widget depth under go.
	public static int CalculateNextDepth(GameObject go)
	{
		int depth = -1;
		UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>();
		for (int i = 0; i < widgets.Length; ++i) depth = Mathf.Max(depth, widgets[i].depth);
		return depth + 1;
	}

	public static int CalculateNextDepth(GameObject go, bool ignoreChildrenWithColliders) { return CalculateNextDepth(go); }

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		return go.GetComponentInParent<T>();
	}

	public static T FindInParents<T>(Transform trans) where T : Component
	{
		if (trans == null) return null;
		return trans.GetComponentInParent<T>();
	}

	public static bool GetActive(Behaviour mb) { return mb && mb.enabled && mb.gameObject.activeInHierarchy; }

	public static bool GetActive(GameObject go) { return go && go.activeInHierarchy; }

	public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }

	public static void SetActive(GameObject go, bool state, bool compatibilityMode) { if (go) go.SetActive(state); }

	public static void SetActiveSelf(GameObject go, bool state) { if (go) go.SetActive(state); }

	public static void Destroy(Object obj) { if (obj) Object.Destroy(obj); }

	public static bool IsChild(Transform parent, Transform child)
	{
		if (parent == null || child == null) return false;
		while (child != null) { if (child == parent) return true; child = child.parent; }
		return false;
	}

	public static GameObject GetRoot(GameObject go)
	{
		Transform t = go.transform;
		while (t.parent != null) t = t.parent;
		return t.gameObject;
	}

	public static void SetLayer(GameObject go, int layer)
	{
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0; i < t.childCount; ++i) SetLayer(t.GetChild(i).gameObject, layer);
	}

	public static UISprite AddSprite(UnityEngine.GameObject a0 = default, UIAtlas a1 = default, string a2 = default, int a3 = default) { return default; }
	public static void AddWidgetCollider(UnityEngine.GameObject a0 = default, bool a1 = default) { }
	public static int AdjustDepth(UnityEngine.GameObject a0 = default, int a1 = default) { return default; }
	public static UnityEngine.Color ApplyPMA(UnityEngine.Color a0 = default) { return default; }
	public static void BringForward(UnityEngine.GameObject a0 = default) { }
	public static void Broadcast(string a0 = default, object a1 = default) { }
	public static int CalculateRaycastDepth(UnityEngine.GameObject a0 = default) { return default; }
	public static UIPanel CreateUI(UnityEngine.Transform a0 = default, bool a1 = default, int a2 = default) { return default; }
	public static void DestroyImmediate(UnityEngine.Object a0 = default) { }
	public static UnityEngine.Camera FindCameraForLayer(int a0 = default) { return default; }
	public static string GetFuncName(object a0 = default, string a1 = default) { return default; }
	public static string GetHierarchy(UnityEngine.GameObject a0 = default) { return default; }
	public static Vector3[] GetSides(Camera cam) { return GetSides(cam, Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f), null); }
	public static Vector3[] GetSides(Camera cam, float depth) { return GetSides(cam, depth, null); }
	public static Vector3[] GetSides(Camera cam, Transform relativeTo) { return GetSides(cam, Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f), relativeTo); }
	public static Vector3[] GetSides(Camera cam, float depth, Transform relativeTo) { return new Vector3[4]; }
	public static string GetTypeName(UnityEngine.Object a0 = default) { return default; }
	public static Vector3[] GetWorldCorners(Camera cam) { return new Vector3[4]; }
	public static Vector3[] GetWorldCorners(Camera cam, float depth) { return new Vector3[4]; }
	public static Vector3[] GetWorldCorners(Camera cam, Transform relativeTo) { return new Vector3[4]; }
	public static Vector3[] GetWorldCorners(Camera cam, float depth, Transform relativeTo) { return new Vector3[4]; }
	public static void ImmediatelyCreateDrawCalls(UnityEngine.GameObject a0 = default) { }
	public static byte[] Load(string a0 = default) { return default; }
	public static void MakePixelPerfect(UnityEngine.Transform a0 = default) { }
	public static void MarkParentAsChanged(UnityEngine.GameObject a0 = default) { }
	public static void NormalizeDepths() { }
	public static void NormalizePanelDepths() { }
	public static void NormalizeWidgetDepths(UnityEngine.GameObject a0 = default) { }
	public static UnityEngine.AudioSource PlaySound(UnityEngine.AudioClip a0 = default, float a1 = default) { return default; }
	public static void PushBack(UnityEngine.GameObject a0 = default) { }
	public static int RandomRange(int a0 = default, int a1 = default) { return default; }
	public static UnityEngine.Vector3 Round(UnityEngine.Vector3 a0 = default) { return default; }
	public static bool Save(string a0 = default, byte[] a1 = default) { return default; }
	public static void SetActiveChildren(UnityEngine.GameObject a0 = default, bool a1 = default) { }
	public static void SetChildLayer(UnityEngine.Transform a0 = default, int a1 = default) { }
	public static void UpdateWidgetCollider(UnityEngine.GameObject a0 = default, bool a1 = default) { }
	public static void UpdateWidgetCollider(BoxCollider box, bool considerInactive) { }
	public static void UpdateWidgetCollider(BoxCollider2D box, bool considerInactive) { }
	public static string clipboard;
	public static bool fileAccess;
	public static bool mGlobalSoundToggle;
	public static float soundVolume;

	public static UIPanel CreateUI(bool advanced3D) { return CreateUI(null, advanced3D, -1); }

	public static UIPanel CreateUI(bool advanced3D, int layer) { return CreateUI(null, advanced3D, layer); }
}
