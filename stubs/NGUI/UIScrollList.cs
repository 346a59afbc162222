// Stand-in for NGUI (project fork, not in the repository): UIScrollList, a recycled list: its child items show the entries from the first index on, each update reported through onUpdateItem; a click, press or double-click sent to an item raises the list's onClick, onPress or onDoubleClick with that item.
using UnityEngine;

public class UIScrollList : MonoBehaviour
{
	public delegate void onUpdateItemDelegate(Transform item, int index);
	public delegate void onClickDelegate(GameObject go);
	public delegate void onPressDelegate(GameObject go, bool state);
	public delegate void onDoubleClickDelegate(GameObject go);

	public class UIScrollListItem : MonoBehaviour
	{
		public int mItemIndex = -1;

		UIScrollList list { get { return transform.parent != null ? transform.parent.GetComponent<UIScrollList>() : null; } }

		void OnClick()
		{
			UIScrollList l = list;
			if (l != null && l.onClick != null) l.onClick(gameObject);
		}

		void OnPress(bool state)
		{
			UIScrollList l = list;
			if (l != null && l.onPress != null) l.onPress(gameObject, state);
		}

		void OnDoubleClick()
		{
			UIScrollList l = list;
			if (l != null && l.onDoubleClick != null) l.onDoubleClick(gameObject);
		}
	}

	public event onUpdateItemDelegate onUpdateItem;
	public event onClickDelegate onClick;
	public event onPressDelegate onPress;
	public event onDoubleClickDelegate onDoubleClick;

	public int CellSize = 100;

	int mCount;
	int mFirst;

	public void setCount(int count)
	{
		mCount = count;
		if (mFirst > Mathf.Max(0, count - transform.childCount)) mFirst = Mathf.Max(0, count - transform.childCount);
		forceUpdate();
	}

	public int getFirstIndex() { return mFirst; }

	public void setFirstIndex(int idx) { mFirst = Mathf.Clamp(idx, 0, Mathf.Max(0, mCount - 1)); forceUpdate(); }

	public void setFirstIndexOrToEnd(int idx) { mFirst = Mathf.Clamp(idx, 0, Mathf.Max(0, mCount - transform.childCount)); forceUpdate(); }

	public void scrollToBegin() { setFirstIndex(0); }

	public void scrollToEnd() { setFirstIndexOrToEnd(mCount); }

	public void forceMoved() { forceUpdate(); }

	// Each child item i shows entry first + i, placed CellSize apart; items past the count are hidden.
	public void forceUpdate()
	{
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform item = transform.GetChild(i);
			UIScrollListItem li = item.GetComponent<UIScrollListItem>();
			if (li == null) li = item.gameObject.AddComponent<UIScrollListItem>();
			int idx = mFirst + i;
			bool show = idx < mCount;
			item.gameObject.SetActive(show);
			li.mItemIndex = show ? idx : -1;
			if (!show) continue;
			item.localPosition = new Vector3(0f, -CellSize * i, 0f);
			if (onUpdateItem != null) onUpdateItem(item, idx);
		}
	}

	public Transform getItem(int index)
	{
		for (int i = 0; i < transform.childCount; ++i)
		{
			UIScrollListItem li = transform.GetChild(i).GetComponent<UIScrollListItem>();
			if (li != null && li.mItemIndex == index) return li.transform;
		}
		return null;
	}
}
