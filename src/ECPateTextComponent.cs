/*
 * Shows floating HUD text over a world object using HUDText2 objects taken from a shared cache. A
 * text call lazily takes a cached object, or makes one, under hudRoot. Each frame Update projects
 * the owner's position plus delatPos through gameCamera into the viewport, hides the text off
 * screen, and otherwise places it at the same viewport point through uiCamera. Once the HUDText2
 * reports it is not visible, or the owner is destroyed, the object is cleared and returned to the
 * cache. The static cameras and hudRoot must be set before text is shown.
 */
using UnityEngine;



public class ECPateTextComponent : MonoBehaviour {
	private static int frameCount = 0;
	
	public static Camera gameCamera = null;
	public static Camera uiCamera = null;
	/// <summary>
	/// A world offset added to every owner's position before projecting it.
	/// </summary>
	public static Vector3 delatPos = Vector3.zero;

	/// <summary>
	/// Holds the last on-screen result, so SetActive is called only when it changes.
	/// </summary>
	public bool _isVisible = false;
  
	GameObject     _hudTextObj = null;
    HUDText2 _hudText = null;

	public static Transform hudRoot;
	/// <summary>
	/// The parent of released HUD objects, created on the first acquisition.
	/// </summary>
	static Transform cacheRoot;

	private Transform mTrans;
    void Awake()
    {
        mTrans = transform;
     }
	
	void AddHudText()
	{
		if (_hudTextObj != null)
			return;

		if (cacheRoot == null) cacheRoot = new GameObject("HudTextCache").transform;
		// A reused object keeps its old local transform until Update places it. Either way it
		// starts inactive and is shown once it is on screen.
		if (cacheRoot.childCount > 0)
		{
			_hudTextObj = cacheRoot.GetChild(0).gameObject;
			_hudTextObj.transform.parent = hudRoot;
			_hudText = _hudTextObj.GetComponent<HUDText2>();
			_hudTextObj.SetActive(false);
		}
		else
		{
			_hudTextObj = new GameObject();
			_hudTextObj.name = "HUDText2";
			var t = _hudTextObj.transform;
			t.parent = hudRoot.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			
			_hudTextObj.layer = hudRoot.gameObject.layer;
			_hudText = _hudTextObj.AddComponent<HUDText2>();
			_hudTextObj.SetActive(false);
		}
	}
	
	public static void SetAsset(UnityEngine.Object asset)
	{
	}
	
	public void SetHudTextString(string s,Color c, float d)
	{
	}
	
	public void SetHudTextString2(string text, UIAtlas atlas, string spritrName, TextAsset data, 
        int fontSize, float lifeTime, Vector3 velocity, float fGravity, 
        bool canOverlapped, AnimationCurve alphaCurve, AnimationCurve scaleCurve, OnEntryDisappear cb)
	{
		if (_hudText == null)
			AddHudText();
		if (_hudText != null)
            _hudText.Add(text, atlas, spritrName, data, fontSize, lifeTime, velocity, fGravity, canOverlapped, alphaCurve, scaleCurve, cb);
	}
	
	public void SetHudTextString2(string text, string fontName, int fontSize, float lifeTime, Vector3 velocity, float fGravity, bool canOverlapped)
	{
		if (_hudText == null)
			AddHudText();
		if (_hudText != null)
            _hudText.Add(text, fontName, fontSize, lifeTime, velocity, fGravity, canOverlapped);
	}
	
	void Update() {
        if (_hudTextObj == null) return;
		
		if (!_hudText.isVisible)
        {
			ReleaseHudText();
			return;
		}
		
		Vector3 delat = mTrans.position + delatPos;
		Vector3 v = gameCamera.WorldToViewportPoint(delat);
		// Example: v = (0.5, 1.2, 10) lies above the top edge, so the text is hidden.
		bool isVisible = v.z > 0 && v.x > 0 && v.x < 1 && v.y > 0 && v.y < 1;
		if (_isVisible != isVisible)
		{
			_isVisible = isVisible;
			_hudTextObj.SetActive(isVisible);
		}
		
		if (isVisible)
		{
			if (frameCount != Time.frameCount) {
				frameCount = Time.frameCount;
			}
			
			var t = _hudTextObj.transform;
			t.position = uiCamera.ViewportToWorldPoint(v);
			// The local z is zeroed to keep the text flat on hudRoot's plane.
			v = t.localPosition;
			v.z = 0;
			t.localPosition = v;
			t.localScale = Vector3.one;
		}
	}
	
	void OnDestroy()
	{
		if (_hudTextObj != null)
			ReleaseHudText();
	}
	
	void ReleaseHudText()
	{
        _hudText.Clear();
		_hudText = null;
        _hudTextObj.transform.parent = cacheRoot;
        _hudTextObj.SetActive(false);
        _hudTextObj = null;
		// Reset so that the next acquisition activates the object again when it is on screen.
		_isVisible = false;
	}
	
	void OnEnable()
	{
		if (_hudTextObj != null)
			_hudTextObj.SetActive(true);
	}
	
	void OnDisable()
	{
		if (_hudTextObj != null)
			_hudTextObj.SetActive(false);
	}
}
