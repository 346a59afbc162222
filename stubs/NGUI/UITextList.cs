// Stand-in for NGUI (project fork, not in the repository): UITextList, the members the project calls.
using UnityEngine;
public class UITextList : UnityEngine.MonoBehaviour
{
	public enum Style { }
	public void Add(string a0 = default) { }
	public void Clear() { }
	public bool isValid;
	public int paragraphHistory;
	public UIProgressBar scrollBar;
	public float scrollValue;
	public UITextList.Style style;
	public UILabel textLabel;
}
