using UnityEngine;

/// <summary>
/// Script of the update progress panel: the labels and bar that ProgramUpdate and ResourceUpdate fill.
/// References not set on the prefab are looked up by child name, or created under the panel.
/// </summary>
public class UIPanelUpdate : MonoBehaviour
{
	public GameObject sub_programTextGroup;
	public GameObject sub_resourceTextGroup;
	public UIProgressBar sub_progress;
	public UILabel sub_progressText;
	public UILabel sub_programLocalVersion;
	public UILabel sub_programNewestVersion;
	public UILabel sub_resourceLocalVersion;
	public UILabel sub_resourceNewestVersion;
	public UILabel sub_statusText;

	void Awake()
	{
		if (sub_programTextGroup == null) sub_programTextGroup = UIPanelUpdateChild.Group(gameObject, "sub_programTextGroup");
		if (sub_resourceTextGroup == null) sub_resourceTextGroup = UIPanelUpdateChild.Group(gameObject, "sub_resourceTextGroup");
		if (sub_progress == null) sub_progress = UIPanelUpdateChild.Get<UIProgressBar>(gameObject, "sub_progress");
		if (sub_progressText == null) sub_progressText = UIPanelUpdateChild.Get<UILabel>(gameObject, "sub_progressText");
		if (sub_programLocalVersion == null) sub_programLocalVersion = UIPanelUpdateChild.Get<UILabel>(sub_programTextGroup, "sub_programLocalVersion");
		if (sub_programNewestVersion == null) sub_programNewestVersion = UIPanelUpdateChild.Get<UILabel>(sub_programTextGroup, "sub_programNewestVersion");
		if (sub_resourceLocalVersion == null) sub_resourceLocalVersion = UIPanelUpdateChild.Get<UILabel>(sub_resourceTextGroup, "sub_resourceLocalVersion");
		if (sub_resourceNewestVersion == null) sub_resourceNewestVersion = UIPanelUpdateChild.Get<UILabel>(sub_resourceTextGroup, "sub_resourceNewestVersion");
		if (sub_statusText == null) sub_statusText = UIPanelUpdateChild.Get<UILabel>(gameObject, "sub_statusText");
	}
}

/// <summary>
/// Finds a named child of a dialog (anywhere below it), creating it when the prefab has none.
/// </summary>
public static class UIPanelUpdateChild
{
	public static GameObject Group(GameObject parent, string name)
	{
		Transform t = Find(parent.transform, name);
		if (t != null) return t.gameObject;
		GameObject go = NGUITools.AddChild(parent);
		go.name = name;
		return go;
	}

	public static T Get<T>(GameObject parent, string name) where T : Component
	{
		GameObject go = Group(parent, name);
		T comp = go.GetComponent<T>();
		return comp != null ? comp : go.AddComponent<T>();
	}

	static Transform Find(Transform t, string name)
	{
		for (int i = 0; i < t.childCount; ++i)
		{
			Transform c = t.GetChild(i);
			if (c.name == name) return c;
			Transform r = Find(c, name);
			if (r != null) return r;
		}
		return null;
	}
}
