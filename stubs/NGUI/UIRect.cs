// Stand-in for NGUI (project fork, not in the repository): UIRect, the members the project calls.
using UnityEngine;
public class UIRect : UnityEngine.MonoBehaviour
{
	public class AnchorPoint
	{
		public Transform target;
		public float relative = 0f;
		public int absolute = 0;
		public AnchorPoint() { }
		public AnchorPoint(float relative) { this.relative = relative; }
		public void Set(float relative, float absolute) { this.relative = relative; this.absolute = UnityEngine.Mathf.FloorToInt(absolute + 0.5f); }
		public void Set(Transform target, float relative, float absolute) { this.target = target; Set(relative, absolute); }
	}
	public enum AnchorUpdate { OnEnable, OnUpdate, OnStart }
	public float CalculateFinalAlpha(int a0 = default) { return default; }
	public UnityEngine.Vector3[] GetSides(UnityEngine.Transform a0 = default) { return default; }
	public void Invalidate(bool a0 = default) { }
	public void ParentHasChanged() { }
	public void ResetAnchors() { }
	public void ResetAndUpdateAnchors() { }
	public void SetAnchor(GameObject go) { SetAnchor(go != null ? go.transform : null); }
	public void SetAnchor(GameObject go, float left, int leftOffset, float bottom, int bottomOffset, float right, int rightOffset, float top, int topOffset) { SetAnchor(go); }
	public virtual void SetRect(float x, float y, float width, float height) { }
	public void SetScreenRect(int a0 = default, int a1 = default, int a2 = default, int a3 = default) { }
	protected virtual void Awake() { }
	protected virtual void OnEnable() { }
	protected virtual void OnDisable() { }
	protected void Start() { OnStart(); }
	// NGUI: Update applies the anchors through OnAnchor, then runs OnUpdate, each frame.
	public void Update() { UpdateAnchors(); OnUpdate(); }
	protected virtual void OnStart() { }
	protected virtual void OnUpdate() { }
	protected virtual void OnAnchor() { }
	public void UpdateAnchors() { if (isAnchored) OnAnchor(); }
	public virtual float alpha { get; set; } = 1f;
	public UnityEngine.GameObject cachedGameObject { get { return gameObject; } }
	public UnityEngine.Transform cachedTransform { get { return transform; } }
	public UnityEngine.Camera anchorCamera;
	public UIRect.AnchorPoint bottomAnchor = new AnchorPoint(0f);
	public bool canBeAnchored;
	public float finalAlpha;
	public bool isAnchored { get { return leftAnchor.target != null || rightAnchor.target != null || bottomAnchor.target != null || topAnchor.target != null; } }
	public bool isAnchoredHorizontally;
	public bool isAnchoredVertically;
	public bool isFullyAnchored;
	public UIRect.AnchorPoint leftAnchor = new AnchorPoint(0f);
	// Bottom-left, top-left, top-right, bottom-right in the rect's own space; a panel has none here.
	public virtual UnityEngine.Vector3[] localCorners { get { return null; } }
	public UIRect parent;
	public UIRect.AnchorPoint rightAnchor = new AnchorPoint(1f);
	public UIRoot root { get { return NGUITools.FindInParents<UIRoot>(gameObject); } }
	public UIRect.AnchorPoint topAnchor = new AnchorPoint(1f);
	public UIRect.AnchorUpdate updateAnchors;
	public UnityEngine.Vector3[] worldCorners
	{
		get
		{
			Vector3[] corners = localCorners;
			if (corners != null)
				for (int i = 0; i < corners.Length; ++i) corners[i] = transform.TransformPoint(corners[i]);
			return corners;
		}
	}

	public void SetAnchor(Transform t) { leftAnchor.target = rightAnchor.target = bottomAnchor.target = topAnchor.target = t; }
	public void SetAnchor(GameObject go, int left, int bottom, int right, int top) { SetAnchor(go != null ? go.transform : null); }
	public void SetAnchor(float left, int leftOffset, float bottom, int bottomOffset, float right, int rightOffset, float top, int topOffset) { }

	public void SetAnchor(GameObject go, float left, float bottom, float right, float top) { SetAnchor(go); }
}
