/*
 * Builds the 2D UI root lazily and hands out its parts. The first call to any getter creates a
 * UIRoot object on the UI layer, a child orthographic camera carrying a UICamera, and a UIPanel on
 * the root; later calls return the cached static fields. Unity's == treats a destroyed object as
 * null, so a destroyed root is rebuilt on the next call.
 */
using UnityEngine;

public class GUIRoot
{
	private static GameObject m_uiRootObj = null;

	private static UIRoot m_uiRoot;

	private static GameObject m_cameraObj;

	private static Camera m_camera;

	private static UICamera m_uiCamera;

	private static void PreCreate()
	{
		if (GUIRoot.m_uiRoot == null)
		{
			int num = LayerMask.NameToLayer("UI");
			GUIRoot.m_uiRootObj = new GameObject("UI Root(2D)");
			GUIRoot.m_uiRootObj.layer = num;
			UIRoot uIRoot = GUIRoot.m_uiRootObj.AddComponent<UIRoot>();
			uIRoot.scalingStyle = UIRoot.Scaling.ConstrainedOnMobiles;
			// Screens narrower than 1.49:1 get the taller design height: 1024x768 (1.33) gives
			// 768, while 1920x1080 (1.78) gives 640.
			if ((double)Screen.width / (double)Screen.height < 1.49)
			{
				uIRoot.manualHeight = 768;
			}
			else
			{
				uIRoot.manualHeight = 640;
			}
			GUIRoot.m_cameraObj = new GameObject("Camera");
			GUIRoot.m_cameraObj.transform.parent = GUIRoot.m_uiRootObj.transform;
			GUIRoot.m_camera = GUIRoot.m_cameraObj.AddComponent<Camera>();
			float cameraDepth = -1f;
			GUIRoot.m_camera.gameObject.layer = num;
			// Depth works out to 0. The camera renders only the UI layer, between clip planes -2
			// and 2.
			GUIRoot.m_camera.depth = cameraDepth + 1f;
			GUIRoot.m_camera.backgroundColor = Color.black;
			GUIRoot.m_camera.cullingMask = 1 << num;
			GUIRoot.m_camera.orthographicSize = 1f;
			GUIRoot.m_camera.orthographic = true;
			GUIRoot.m_camera.nearClipPlane = -2f;
			GUIRoot.m_camera.farClipPlane = 2f;
			GUIRoot.m_uiCamera = GUIRoot.m_cameraObj.AddComponent<UICamera>();
			GameObject uIRootObj = GUIRoot.m_uiRootObj;
			uIRootObj.AddComponent<UIPanel>();
			GUIRoot.m_uiRoot = uIRoot;
		}
	}

	public static GameObject GetUIRootObj()
	{
		GUIRoot.PreCreate();
		return GUIRoot.m_uiRootObj;
	}

	public static UIRoot GetUIRoot()
	{
		GUIRoot.PreCreate();
		return GUIRoot.m_uiRoot;
	}

	public static GameObject GetCameraObj()
	{
		GUIRoot.PreCreate();
		return GUIRoot.m_cameraObj;
	}

	public static Camera GetCamera()
	{
		GUIRoot.PreCreate();
		return GUIRoot.m_camera;
	}

	public static UICamera GetUICamera()
	{
		GUIRoot.PreCreate();
		return GUIRoot.m_uiCamera;
	}
}
