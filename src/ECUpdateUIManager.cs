/*
 * Creates dialogs from prefabs loaded through Resources, places them under the shared GUI root and
 * keeps them in a set, so they can be destroyed one at a time or all together by Destroy. A static
 * holder exposes one instance, which is created when that holder's type is initialized.
 */
using UnityEngine;
using LuaInterface;
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public class ECUpdateUIManager
{
    #region 构造与析构
    public ECUpdateUIManager()
        : this("UpdateUIRoot")
    {
    }

    public ECUpdateUIManager(string rootName)
	{
		CreateUIRoot(rootName);
	}

	private void CreateUIRoot(string rootName)
	{
		m_rootObject = GUIRoot.GetUIRootObj();
	}

	public void Destroy()
	{
		// The set is copied first because DestroyDialog removes entries from it, and a set cannot
		// be changed while a foreach runs over it.
		GameObject[] dialogArray = new GameObject[m_dialogSet.Count];
		m_dialogSet.CopyTo(dialogArray);
		
		foreach (GameObject go in dialogArray)
		{
			DestroyDialog(go);
		}

		// Destroy must be the last call on this manager, because the set is null afterwards.
		m_dialogSet = null;
		m_rootObject = null;
	}
	#endregion

	#region 接口
	/// <summary>
	/// Returns null if the prefab is not found or cannot be instantiated; only dialogs that were
	/// created are tracked.
	/// </summary>
	public GameObject CreateDialog(string prefabName)
	{
		GameObject prefab = Resources.Load(prefabName) as GameObject;
		if (prefab == null)
		{
			return null;
		}

		GameObject go = NGUITools.AddChild(m_rootObject, prefab);
		if (go == null)
		{
			return null;
		}

		m_dialogSet.Add(go);

		return go;
	}
	
	public TComponent CreateDialog<TComponent>(string prefabName) where TComponent : Component
	{
		GameObject go = CreateDialog(prefabName);
		if (go == null)
		{
			return null;
		}

		// Uses the component if the prefab already has one and otherwise adds it, so the result is
		// non-null whenever the dialog was created.
		TComponent comp = go.GetComponent<TComponent>();
		if (comp == null)
		{
			comp = go.AddComponent<TComponent>();
		}

		return comp;
	}

	/// <summary>
	/// Removing from the set first keeps it free of destroyed objects; a dialog that is not in the
	/// set is still destroyed.
	/// </summary>
	public void DestroyDialog(GameObject dialog)
	{
		m_dialogSet.Remove(dialog);
		Object.Destroy(dialog);
	}

	public void DestroyDialog(Component dialog)
	{
		DestroyDialog(dialog.gameObject);
	}
	#endregion

	private GameObject m_rootObject;
	private HashSet<GameObject> m_dialogSet = new HashSet<GameObject>();
}

public static class ECUpdateUIManagerInstance
{
	public static ECUpdateUIManager Value
	{
		get { return m_instance; }
	}

	private static ECUpdateUIManager m_instance = new ECUpdateUIManager();
}
