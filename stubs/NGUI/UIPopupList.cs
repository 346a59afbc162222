// Stand-in for NGUI (project fork, not in the repository): UIPopupList, the members the project calls.
using UnityEngine;
public class UIPopupList : UIWidgetContainer
{
	public enum OpenOn { }
	public enum Position { }
	public void AddItem(string text) { AddItem(text, null); }

	public void AddItem(string text, object data) { items.Add(text); itemData.Add(data); }
	public void Clear() { items.Clear(); itemData.Clear(); }
	public static void Close() { }
	public void CloseSelf() { }
	public void RemoveItem(string a0 = default) { }
	public void RemoveItemByData(object a0 = default) { }
	public void Show() { }
	public void Start() { }
	public NGUIText.Alignment alignment;
	public UnityEngine.Object ambigiousFont;
	public UIAtlas atlas;
	public UnityEngine.Sprite background2DSprite;
	public UnityEngine.Color backgroundColor;
	public string backgroundSprite;
	public UIFont bitmapFont;
	public static UIPopupList current;
	public int fontSize;
	public UnityEngine.FontStyle fontStyle;
	public UnityEngine.Sprite highlight2DSprite;
	public UnityEngine.Color highlightColor;
	public string highlightSprite;
	public bool isAnimated;
	public bool isColliderEnabled;
	public bool isLocalized;
	public static bool isOpen;
	public System.Collections.Generic.List<object> itemData = new System.Collections.Generic.List<object>();
	public System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
	public System.Collections.Generic.List<EventDelegate> onChange = new System.Collections.Generic.List<EventDelegate>();
	public UIPopupList.OpenOn openOn;
	public int overlap;
	public UnityEngine.Vector2 padding;
	public UIPopupList.Position position;
	public int selectIndex;
	public string selection;
	public bool separatePanel;
	public UnityEngine.GameObject source;
	public UnityEngine.Vector3 startingPosition;
	public UnityEngine.Color textColor;
	public UnityEngine.Font trueTypeFont;

	string mSelected;

	public string value { get { return mSelected; } set { Set(value, true); } }

	public object data { get { int i = items.IndexOf(mSelected); return (i >= 0 && i < itemData.Count) ? itemData[i] : null; } }

	// Selecting an item fires onChange with UIPopupList.current set.
	public void Set(string value, bool notify)
	{
		if (mSelected == value) return;
		mSelected = value;
		if (notify)
		{
			UIPopupList before = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = before;
		}
	}
}
