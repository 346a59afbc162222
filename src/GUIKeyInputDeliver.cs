/*
 * Re-raises NGUI widget callbacks from the same GameObject as typed C# events, each carrying the
 * widget that fired. Awake looks up each supported component on this object: input field, toggles,
 * progress bar, popup list, spring panel, tweeners and play tween. It subscribes a private
 * forwarder to that component's callback, and each forwarder invokes the matching public event if
 * anything has subscribed. GUIMsgHandler adds this component and subscribes its own handlers to
 * these events, which is how widget changes reach its Lua calls.
 */
using UnityEngine;

public class GUIKeyInputDeliver : MonoBehaviour
{
	public delegate void KeyDeliverHandler(UIInput textControl);

	public delegate void ToggleDeliverHandler(UIToggle toggle);

	public delegate void ToggleExDeliverHandler(UIToggleEx toggle);

	public delegate void ProgressBarDeliverHandler(UIProgressBar progressBar);

	public delegate void PopupListDeliverHandler(UIPopupList list);

	public delegate void SpringPanelDeliverHandler(SpringPanel spring, int type, Vector3 pos);

	public delegate void TweenerDeliverHandler(UITweener tweener);

	public delegate void PlayerTweenDeliverHandler(UIPlayTween playTween);

	/// <summary>
	/// Cached in Awake. The submit and change forwarders pass this stored field rather than a
	/// static current value, so it stays null on objects with no UIInput, where those two
	/// forwarders are never registered.
	/// </summary>
	private UIInput mInput;

	public event GUIKeyInputDeliver.KeyDeliverHandler OnSubmitHandle;

	public event GUIKeyInputDeliver.KeyDeliverHandler OnChangeHandle;

	public event GUIKeyInputDeliver.ToggleDeliverHandler OnToggleHandle;

	public event GUIKeyInputDeliver.ToggleExDeliverHandler OnToggleExHandle;

	public event GUIKeyInputDeliver.ProgressBarDeliverHandler OnProgressBarHandle;

	public event GUIKeyInputDeliver.PopupListDeliverHandler OnPopupListHandle;

	public event GUIKeyInputDeliver.SpringPanelDeliverHandler OnSpringPanelHandle;

	public event GUIKeyInputDeliver.TweenerDeliverHandler OnTweenerHandle;

	public event GUIKeyInputDeliver.PlayerTweenDeliverHandler OnPlayTweenHandle;

	/// <summary>
	/// Hooks are made only here, so a widget component added to the object after Awake has run is
	/// not forwarded. Each lookup searches this object alone, not its children.
	/// </summary>
	private void Awake()
	{
		this.mInput = base.GetComponent<UIInput>();
		if (this.mInput != null)
		{
			EventDelegate.Add(this.mInput.onSubmit, new EventDelegate.Callback(this.OnSubmit));
			EventDelegate.Add(this.mInput.onChange, new EventDelegate.Callback(this.OnChange));
		}
		UIToggle uIToggle = base.GetComponent<UIToggle>();
		if (uIToggle != null)
		{
			EventDelegate.Add(uIToggle.onChange, new EventDelegate.Callback(this.OnToggle));
		}
		UIToggleEx uIToggleEx = base.GetComponent<UIToggleEx>();
		if (uIToggleEx != null)
		{
			EventDelegate.Add(uIToggleEx.onChange, new EventDelegate.Callback(this.OnToggleEx));
		}
		UIProgressBar uIProgressBar = base.GetComponent<UIProgressBar>();
		if (uIProgressBar != null)
		{
			EventDelegate.Add(uIProgressBar.onChange, new EventDelegate.Callback(this.OnProgressBar));
		}
		UIPopupList uIPopupList = base.GetComponent<UIPopupList>();
		if (uIPopupList != null)
		{
			EventDelegate.Add(uIPopupList.onChange, new EventDelegate.Callback(this.OnPopupList));
		}
		SpringPanel springPanel = base.GetComponent<SpringPanel>();
		if (springPanel != null)
		{
			// This is an assignment, not EventDelegate.Add, so it replaces any onFinishedEx
			// callback already set on the spring panel, and whichever code assigns last wins.
			springPanel.onFinishedEx = new SpringPanel.OnFinishedEx(this.OnSpringPanel);
		}
		// GetComponent only tests whether any tweener exists. GetComponents then subscribes every
		// tweener on the object, so an object with two tweens raises OnTweenerHandle once per
		// finished tween.
		UITweener uITweener = base.GetComponent<UITweener>();
		if (uITweener != null)
		{
			UITweener[] components = base.GetComponents<UITweener>();
			for (int i = 0; i < components.Length; i++)
			{
				UITweener uITweener2 = components[i];
				EventDelegate.Add(uITweener2.onFinished, new EventDelegate.Callback(this.OnTweenerFinish));
			}
		}
		UIPlayTween uIPlayTween = base.GetComponent<UIPlayTween>();
		if (uIPlayTween != null)
		{
			EventDelegate.Add(uIPlayTween.onFinished, new EventDelegate.Callback(this.OnPlayTweenFinish));
		}
	}

	private void OnSubmit()
	{
		// Every forwarder tests its event for null first, so a callback with no subscriber is
		// dropped instead of throwing.
		if (this.OnSubmitHandle != null)
		{
			this.OnSubmitHandle(this.mInput);
		}
	}

	private void OnChange()
	{
		if (this.OnChangeHandle != null)
		{
			this.OnChangeHandle(this.mInput);
		}
	}

	/// <summary>
	/// Unlike the input forwarders, the toggle, progress bar, popup list, spring panel and tween
	/// forwarders read the sender from the component type's static current, which must name the
	/// firing widget while the callback runs.
	/// </summary>
	private void OnToggle()
	{
		if (this.OnToggleHandle != null)
		{
			this.OnToggleHandle(UIToggle.current);
		}
	}

	private void OnToggleEx()
	{
		if (this.OnToggleExHandle != null)
		{
			this.OnToggleExHandle(UIToggleEx.current);
		}
	}

	private void OnProgressBar()
	{
		if (this.OnProgressBarHandle != null)
		{
			this.OnProgressBarHandle(UIProgressBar.current);
		}
	}

	private void OnPopupList()
	{
		if (this.OnPopupListHandle != null)
		{
			this.OnPopupListHandle(UIPopupList.current);
		}
	}

	private void OnSpringPanel(int type, Vector3 pos)
	{
		if (this.OnSpringPanelHandle != null)
		{
			this.OnSpringPanelHandle(SpringPanel.current, type, pos);
		}
	}

	private void OnTweenerFinish()
	{
		if (this.OnTweenerHandle != null)
		{
			this.OnTweenerHandle(UITweener.current);
		}
	}

	private void OnPlayTweenFinish()
	{
		if (this.OnPlayTweenHandle != null)
		{
			this.OnPlayTweenHandle(UIPlayTween.current);
		}
	}
}
