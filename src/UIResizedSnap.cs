using UnityEngine;

/// <summary>
/// A version of SnapResized that doesn't force widgets to be pixel-perfect, for using dynamic background in TextMesh
/// </summary>
public class UIResizedSnap : MonoBehaviour
{
	public GameObject container;				// Parent object (container) represnetd by a panel, a widget, or just a simple transform
	public bool runOnlyOnce = true;				// Whether the snap should be updated only once

	private UIWidget mSelfWidget;				// Cached widget (this tansform)
	private Transform mTrans;					// Cached transform
	private UIRoot mRoot;						// The UI root object
	private bool mInitDone = false;
	private bool mStarted = false;
	private Rect mRect = new Rect();

	/// <summary>
	/// After the first run, a screen resize repeats the one-off snap.
	/// </summary>
	void ScreenSizeChanged () { if (mStarted && runOnlyOnce) Update(); }

	void Awake () { UICamera.onScreenResize += ScreenSizeChanged; }

	/// <summary>
	/// Remove the event delegate.
	/// </summary>

	void OnDestroy () { UICamera.onScreenResize -= ScreenSizeChanged; }

	void Start () { Update(); mStarted = true; }

	void Update ()
	{
		Reposition();
		if (runOnlyOnce && Application.isPlaying) enabled = false;
	}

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
		if (!mInitDone)
		{
			Init();
			mInitDone = true;
		}

		if (mSelfWidget == null) return;

		// Is the parent object a widget?
		UIWidget parentW = (container == null) ? null : container.GetComponent<UIWidget>();
		// A widget container takes priority; a panel is looked up only when there is no widget.
		UIPanel parentP = (container == null || parentW != null) ? null : container.GetComponent<UIPanel>();

		// If it's a widget, it has a simple rectangle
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
				// For an unclipped panel, half the screen in UIRoot units: e.g. activeHeight 720
				// on a 1440 px tall screen gives 0.25 per pixel, so a 2560 px wide screen gives
				// xMin -640.
				float pixelSize = (mRoot != null) ? mRoot.activeHeight / size.y * 0.5f : 0.5f;
				mRect.xMin = -size.x * pixelSize;
				mRect.yMin = -size.y * pixelSize;
				mRect.xMax = -mRect.xMin;
				mRect.yMax = -mRect.yMin;
			}
			else
			{
				Vector4 cr = parentP.finalClipRegion;
				// Clip region is centre and size; converted to min corner and size.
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

		Vector3 bmin = new Vector3(mRect.xMin, mRect.yMin, 0f);
		Vector3 bmax = new Vector3(mRect.xMax, mRect.yMax, 0f);

		if (parentP != null)
		{
			// The rect is in the panel's or container parent's space; it is moved into this
			// widget's parent space because SetRect works in local coordinates. This needs the
			// widget to have a parent.
			bmin = mSelfWidget.gameObject.transform.parent.InverseTransformPoint(parentP.cachedTransform.TransformPoint(bmin));
			bmax = mSelfWidget.gameObject.transform.parent.InverseTransformPoint(parentP.cachedTransform.TransformPoint(bmax));
		}
		else if (container != null)
		{
			Transform parent = container.transform.parent;
			
			if (parent != null)
			{
				bmin = mSelfWidget.gameObject.transform.parent.InverseTransformPoint(parent.TransformPoint(bmin));
				bmax = mSelfWidget.gameObject.transform.parent.InverseTransformPoint(parent.TransformPoint(bmax));
			}
		}
			
		mSelfWidget.SetRect(bmin.x, bmin.y, bmax.x - bmin.x, bmax.y - bmin.y);
	}
}
