// Stand-in for NGUI (project fork, not in the repository): UIInput, the members the project calls.
using UnityEngine;
public class UIInput : UnityEngine.MonoBehaviour
{
	public enum InputType { Standard, AutoCorrect, Password }
	public enum KeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
	public enum Validation { None, Integer, Float, Alphanumeric, Username, Name, Filename }
	public void LoadValue() { }
	public void RemoveFocus() { }
	public void SaveValue() { }
	public void UpdateLabel() { }
	public string Validate(string a0 = default) { return default; }
	public UnityEngine.Color activeTextColor;
	public UITexture caret;
	public UnityEngine.Color caretColor;
	public int characterLimit;
	public static UIInput current;
	public int cursorPosition;
	public string defaultText;
	public bool hideInput;
	public bool inputShouldBeHidden;
	public UIInput.InputType inputType;
	public bool isSelected;
	public UIInput.KeyboardType keyboardType;
	public UILabel label;
	public string savedAs;
	public bool selected;
	public static UIInput selection;
	public UnityEngine.Color selectionColor;
	public int selectionEnd;
	public int selectionStart;
	public UIInput.Validation validation;

	public System.Collections.Generic.List<EventDelegate> onSubmit = new System.Collections.Generic.List<EventDelegate>();
	public System.Collections.Generic.List<EventDelegate> onChange = new System.Collections.Generic.List<EventDelegate>();
	string mValue = "";

	// Setting the text shows it on the label and fires onChange with UIInput.current set.
	public string value
	{
		get { return mValue; }
		set
		{
			if (value == null) value = "";
			if (mValue == value) return;
			mValue = value;
			if (label != null) label.text = value;
			UIInput before = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = before;
		}
	}

	public void Submit()
	{
		UIInput before = current;
		current = this;
		EventDelegate.Execute(onSubmit);
		current = before;
	}
}
