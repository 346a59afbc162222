// Stand-in for NGUI (project fork, not in the repository): UIToggleEx, the members the project calls.
using UnityEngine;
public class UIToggleEx : UIWidgetContainer
{
	public static UIToggleEx GetActiveToggle(int group)
	{
		foreach (UIToggleEx t in list)
			if (t != null && t.group == group && t.mIsActive) return t;
		return null;
	}
	public UnityEngine.Animation activeAnimation;
	public UIWidget activeSprite;
	public static UIToggleEx current;
	public int group;
	public UnityEngine.Animation inactiveAnimation;
	public UIWidget inactiveSprite;
	public bool instantTween;
	public static BetterList<UIToggleEx> list = new BetterList<UIToggleEx>();
	public System.Collections.Generic.List<EventDelegate> onChange = new System.Collections.Generic.List<EventDelegate>();
	public bool optionCanBeNone;
	public bool startsActive;

	bool mIsActive = true;

	// Project fork: UIToggle with an extra inactive sprite/animation; same onChange rules.
	public bool value
	{
		get { return mIsActive; }
		set
		{
			if (!value && !optionCanBeNone && mIsActive && group != 0 && GetActiveToggle(group) == this) return;
			if (mIsActive == value) return;
			if (value && group != 0)
				foreach (UIToggleEx t in list)
					if (t != this && t.group == group) t.value = false;
			mIsActive = value;
			if (activeSprite != null) activeSprite.alpha = value ? 1f : 0f;
			if (inactiveSprite != null) inactiveSprite.alpha = value ? 0f : 1f;
			UIToggleEx tog = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = tog;
		}
	}

	public bool isChecked { get { return value; } set { this.value = value; } }

	protected virtual void OnEnable() { list.Add(this); }

	protected virtual void OnDisable() { list.Remove(this); }
}
