// Stand-in for NGUI (project fork, not in the repository): UIToggle, the members the project calls.
using UnityEngine;
public class UIToggle : UIWidgetContainer
{
	public static UIToggle GetActiveToggle(int group)
	{
		foreach (UIToggle t in list)
			if (t != null && t.group == group && t.mIsActive) return t;
		return null;
	}
	public void Start() { }
	public UnityEngine.Animation activeAnimation;
	public UIWidget activeSprite;
	public UnityEngine.Animator animator;
	public static UIToggle current;
	public bool disableToggle;
	public int group;
	public bool instantTween;
	public bool invertSpriteState;
	public bool isColliderEnabled;
	public static BetterList<UIToggle> list = new BetterList<UIToggle>();
	public System.Collections.Generic.List<EventDelegate> onChange = new System.Collections.Generic.List<EventDelegate>();
	public bool optionCanBeNone;
	public bool startsActive;
	public UnityEngine.GameObject toggleTarget;
	public UITweener tween;

	bool mIsActive = true;

	public bool value { get { return mIsActive; } set { Set(value, true); } }

	public bool isChecked { get { return value; } set { this.value = value; } }

	// Setting the state fires onChange with UIToggle.current set; in a group the others switch off.
	public void Set(bool state, bool notify)
	{
		if (!state && !optionCanBeNone && mIsActive && group != 0 && GetActiveToggle(group) == this) return;
		if (mIsActive == state) return;
		if (state && group != 0)
		{
			foreach (UIToggle t in list)
				if (t != this && t.group == group) t.Set(false, notify);
		}
		mIsActive = state;
		if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
		if (notify && current == null)
		{
			UIToggle tog = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = tog;
		}
	}

	protected virtual void OnEnable() { list.Add(this); }

	protected virtual void OnDisable() { list.Remove(this); }
}
