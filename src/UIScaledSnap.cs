using UnityEngine;

/// <summary>
/// Similar to SnapResized, but this one doesn't force the scale to be an integer
/// </summary>

public class UIScaledSnap : MonoBehaviour
{
	public GameObject container;				// Parent object (container) represnetd by a panel, a widget, or just a simple transform
	public bool runOnlyOnce = true;				// Whether the snap should be updated only once

	private UIWidget mSelfWidget;				// Cached widget (this tansform)
	private Transform mTrans;					// Cached transform
	private UIRoot mRoot;						// The UI root object
	private bool mInitDone = false;
	private bool mStarted = false;
	private Rect mRect = new Rect();

	void ScreenSizeChanged () { if (mStarted && runOnlyOnce) Update(); }

	void Awake () { UICamera.onScreenResize += ScreenSizeChanged; }
	
	/// <summary>
	/// Remove the event delegate.
	/// </summary>
	
	void OnDestroy () { UICamera.onScreenResize -= ScreenSizeChanged; }
	
	void Start () { Update(); mStarted = true; }

	/// <summary>
	/// Immediately cache all components.
	/// </summary>

	void Init ()
	{
		mTrans = transform;
		mRoot = NGUITools.FindInParents<UIRoot>(gameObject);
		mSelfWidget = GetComponent<UIWidget>();
	}
	
	/// <summary>
	/// Automatically reposition the container.
	/// </summary>

	[ContextMenu("Execute")]
	public void Reposition ()
	{
		// mInitDone is never set here, so Init runs again on every call.
		if (!mInitDone) Init();
		if (mSelfWidget == null) return;

		// What gameObject type is the parent container
		UIWidget parentW = (container == null) ? null : container.GetComponent<UIWidget>();
		UIPanel parentP = (container == null || parentW != null) ? null : container.GetComponent<UIPanel>();

		// If it's a widget then it has a nice, simple rectangle
		if (parentW != null)
		{
			Bounds b = parentW.CalculateBounds(container.transform.parent);
			mRect.x = b.min.x;
			mRect.y = b.min.y;
			mRect.width = b.size.x;
			mRect.height = b.size.y;
		}
		// If it's a panel, it should be masked in order to get a valid rectangle
		else if (parentP != null)
		{
			if (parentP.clipping == UIDrawCall.Clipping.None)
			{
				Vector2 size = NGUITools.screenSize;
				float pixelSize = (mRoot != null) ? mRoot.activeHeight / size.y * 0.5f : 0.5f;
				mRect.xMin = -size.x * pixelSize;
				mRect.yMin = -size.y * pixelSize;
				mRect.xMax = -mRect.xMin;
				mRect.yMax = -mRect.yMin;
			}
			else
			{
				Vector4 cr = parentP.finalClipRegion;
				mRect.x = cr.x - (cr.z * 0.5f);
				mRect.y = cr.y - (cr.w * 0.5f);
				mRect.width = cr.z;
				mRect.height = cr.w;
			}
		}
		// General case
		else if (container != null)
		{
			Transform parent = container.transform.parent;
			Bounds b = (parent != null) ?
				NGUIMath.CalculateRelativeWidgetBounds(parent, container.transform) :
				NGUIMath.CalculateRelativeWidgetBounds(container.transform);

			mRect.x = b.min.x;
			mRect.y = b.min.y;
			mRect.width = b.size.x;
			mRect.height = b.size.y;
		}
		else return;

		// No valid rectangle? No need to continue.
		if (mRect.width < float.Epsilon && mRect.height < float.Epsilon)
			return;

		// Calculate the scale
		Vector3 scale = new Vector3(mRect.width / mSelfWidget.width, mRect.height / mSelfWidget.height, 1f);

		if (mTrans.localScale != scale)
		{
			mTrans.localScale = scale;
		}

		float dx = (mRect.xMin + mRect.xMax) * 0.5f;
		float dy = (mRect.yMin + mRect.yMax) * 0.5f;

		Vector3 pos = new Vector3(dx, dy, 0f);

		// The centre is rounded in container space before the transform, so it lands on whole
		// units.
		pos.x = Mathf.Round(pos.x);
		pos.y = Mathf.Round(pos.y);

		if (parentP != null)
		{
			pos = parentP.cachedTransform.TransformPoint(pos);
		}
		else if (container != null)
		{
			Transform parent = container.transform.parent;
			if (parent != null) pos = parent.TransformPoint(pos);
		}

		// Depth is left unchanged; only x and y follow the container.
		pos.z = mTrans.position.z;

		if (mTrans.position != pos)
		{
			mTrans.position = pos;
		}
	}

	/// <summary>
	/// Automatically reposition the container.
	/// </summary>

	void Update ()
	{
		Reposition();
		if (runOnlyOnce && Application.isPlaying) enabled = false;
	}
}
