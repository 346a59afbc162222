/*
 * Lays out this object's children as a grid and keeps a pool of items cloned from a template.
 * ResizeInternal hides the children that already exist and counts them, then clones until
 * itemCount items follow them. It activates those items into mChildren and destroys any extras.
 * Reposition runs that step, then RepositionVariableSize, where each column takes its widest item
 * and each row its tallest. In play mode, calls made before Start only set a pending flag, which
 * Start or LateUpdate later acts on.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("NGUI/Interaction/List")]
public class UIList : UILayout
{
	public enum Direction
	{
		Down,
		Up,
	}

	public int columns;
	public Direction direction;
	public int itemCount = 1;
	public Vector2 padding = Vector2.zero;
	public GameObject template;
    //是否控件改名
    public bool renameControl = false;
	public bool keepWithinPanel = false;
	public delegate void OnReposition();
	public OnReposition onReposition;

	protected UIPanel mPanel;
	protected bool mInitDone = false;
	protected bool mReposition = false;

	/// <summary>
	/// Setting true enables the component so LateUpdate runs one reposition and disables it again;
	/// setting false does nothing.
	/// </summary>
	public override bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

	public System.Collections.Generic.List<GameObject> children { get { return mChildren; } }

	protected List<GameObject> mChildren = new List<GameObject>();
	/// <summary>
	/// Here cols counts grid rows and rows counts columns: columns = 3 with 7 children gives cols =
	/// 7/3+1 = 3 and rows = 3. With columns = 0 there is one row and x never wraps, so the children
	/// form a single line. The first pass stores each child's scaled bounds and grows per-column
	/// (boundsRows) and per-row (boundsCols) boxes, which the second pass reads.
	/// </summary>
	protected void RepositionVariableSize (List<GameObject> children)
	{
		float x0 = 0f;
		float y0 = 0f;

		int cols = columns > 0 ? children.Count / columns + 1 : 1;
		int rows = columns > 0 ? columns : children.Count;

		Bounds[,] bounds = new Bounds[cols, rows];
		Bounds[] boundsRows = new Bounds[rows];
		Bounds[] boundsCols = new Bounds[cols];

		int x = 0, y = 0;
		for (int i = 0, imax = children.Count; i < imax; ++i)
		{
			Transform t = children[i].transform;
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, NGUIMath.ConsiderActiveType.activeSelf);

			Vector3 scale = t.localScale;
			b.min = Vector3.Scale(b.min, scale);
			b.max = Vector3.Scale(b.max, scale);

			bounds[y, x] = b;
			boundsRows[x].Encapsulate(b);
			boundsCols[y].Encapsulate(b);

			if (++x >= columns && columns > 0) { x = 0; ++y; }
		}

		x = 0;
		y = 0;

		for (int i = 0, imax = children.Count; i < imax; ++i)
		{
			Transform t = children[i].transform;
			Bounds b = bounds[y, x];
			Bounds br = boundsRows[x];
			Bounds bc = boundsCols[y];

			Vector3 pos = t.localPosition;
			// extents minus center equals -min, so these two lines reduce to x0 - br.min.x +
			// padding.x, which lines up every item in a column.
			pos.x = x0 + b.extents.x - b.center.x;
			pos.x += b.min.x - br.min.x + padding.x;

			if (direction == Direction.Down)
			{
				// Puts the item's top at -y0 and centres it in the row height. Example: item y
				// from -20 to 20, row height 60, padding.y 5, y0 = 0 gives -20 + (40 - 60) * 0.5 -
				// 5 = -35.
				pos.y = -y0 - b.extents.y - b.center.y;
				pos.y += (b.max.y - b.min.y - bc.max.y + bc.min.y) * 0.5f - padding.y;
			}
			else
			{
				pos.y = y0 + (b.extents.y - b.center.y);
				pos.y -= (b.max.y - b.min.y - bc.max.y + bc.min.y) * 0.5f - padding.y;
			}

			x0 += br.max.x - br.min.x + padding.x * 2f;
			t.localPosition = pos;
			if (++x >= columns && columns > 0)
			{
				x = 0;
				++y;

				x0 = 0f;
				y0 += bc.size.y + padding.y * 2f;
			}
		}
	}

	/// <summary>
	/// -1 until the first ResizeInternal, then the number of children that existed at that time,
	/// template included; active items are read from this child index upward.
	/// </summary>
	protected int mResizeHiddenItems = -1;
	/// <summary>
	/// Immediately reposition all children.
	/// </summary>
	public virtual void Resize()
	{
		if (Application.isPlaying && !mInitDone && NGUITools.GetActive(this))
		{
			ResizeInternal();
		}
		else
		{
			Reposition();
		}
	}

    void RenameControlRecursiveList(UnityEngine.Transform node, int subfix)
    {
        UnityEngine.Object obj = node.gameObject;
        obj.name = obj.name + "_" + subfix;

        foreach (UnityEngine.Transform child in node)
        {
            RenameControlRecursiveList(child, subfix); 
        }
    }

	protected virtual void ResizeInternal()
	{
		Transform myTrans = transform;

        mChildren.Clear();

		// Only the first call hides the existing children, so later calls neither rename nor
		// recount the clones.
		if (mResizeHiddenItems < 0)
		{
			foreach (Transform t in myTrans)
			{
				if (t.gameObject != template) 
				{
					t.gameObject.name = "_hidden";
				}
				t.gameObject.SetActive (false);
			}

			mResizeHiddenItems = myTrans.childCount;
		}



		if (template != null)
		{
			template.SetActive(false); //to make sure the size of template is correct
			int backUp = mResizeHiddenItems;
			int n = myTrans.childCount - backUp;

            if(n < itemCount)
			{
				for(int i=n; i < itemCount; ++i)
				{
					GameObject clone = GameObject.Instantiate(template, template.transform.position, template.transform.rotation) as GameObject;
                    
                    if(renameControl)
                    {
                        clone.name = template.name + "_" + (i + 1);
                    }
                    else
                    {
                        clone.name = "item_" + (i+1);
                    }
                    
					clone.transform.parent = template.transform.parent; 
                    clone.transform.localPosition = template.transform.localPosition; 
                    clone.transform.localScale = template.transform.localScale; 

                    if (renameControl)
                    {
                        foreach (Transform child in clone.transform)
                        {
                            RenameControlRecursiveList(child, i + 1);
                        }
                    }
				}
			}

			for(int i=0; i < itemCount; ++i)
			{
				Transform t = myTrans.GetChild(i + backUp);
				t.gameObject.SetActive(true);
				mChildren.Add(t.gameObject);
			}		

			// Destroy unused items
			int count = myTrans.childCount;
			// Walks down from the last child so removing one never shifts the indices still to
			// visit. Example: 2 hidden, 5 clones, itemCount 3 removes children 6 and 5.
			for (int b = 0; b < count - backUp - itemCount; ++b)
			{
				int i = count - b - 1;
				Transform t = myTrans.GetChild(i);
				t.gameObject.SetActive(false);
                // Destroy happens at the end of the frame; detaching first drops the object from
                // childCount at once.
                t.parent = null;
				GameObject.Destroy(t.gameObject);
			}
		}
	}

	/// <summary>
	/// Position the icons on the horizontal list.
	/// </summary>
	[ContextMenu("Execute")]
	public override void Reposition()
	{
		// Before Start in play mode only the flag is set; Start then calls Init and Reposition.
		if (Application.isPlaying && !mInitDone && NGUITools.GetActive(this))
		{
			mReposition = true;
			return;
		}
		if (!mInitDone) Init();

		ResizeInternal();

		Transform myTrans = transform;
		mReposition = false;
		List<GameObject> children = this.children;

		if (children.Count > 0)
		{
			gameObject.SetActive (true);
			RepositionVariableSize(children);
		}

		if (keepWithinPanel && mPanel != null)
		{
			mPanel.ConstrainTargetToBounds(myTrans, true);
			UIScrollView drag = mPanel.GetComponent<UIScrollView>();
			if (drag != null) drag.UpdateScrollbars(true);
		}

		if (onReposition != null) onReposition();
	}

	protected virtual void Start ()
	{
		Init();
		Reposition();
		enabled = false;
	}

	protected virtual void Init ()
	{
		mInitDone = true;
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
	}

	protected virtual void LateUpdate ()
	{
		if (mReposition) Reposition();
		enabled = false;
	}

	public void DragToMakeVisible (int itemIndex, float strength)
	{
		// mPanel comes from Init, so before Start this returns at once, as it does for
		// out-of-range indices or panels without a UIScrollView.
		if (mPanel == null) return;

		UIScrollView drag = mPanel.GetComponent<UIScrollView>();
		if (drag == null) return;

		if (itemIndex < 0 || itemIndex >= children.Count) return;

		GameObject item = children[itemIndex];
		drag.DragToMakeVisible(item.transform, strength);
	}
	
}
