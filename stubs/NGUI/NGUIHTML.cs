// Stand-in for NGUI (project fork, not in the repository): NGUIHTML, the members the project calls.
using UnityEngine;
public class NGUIHTML : UnityEngine.MonoBehaviour
{
	public enum AutoScrollType { }
	public void ForceHtmlText(string a0 = default) { }
	public void ForceUpdate() { }
	public int TotalWidth() { return default; }
	public int TotlaHeight() { return default; }
	public string _html;
	public NGUIHTML.AutoScrollType autoScroll;
	public static UnityEngine.Font currentDefaultFont;
	public static int currentDepth;
	public static UILabel.Crispness currentLabelCrispness;
	public static UILabel.Overflow currentLabelOverflow;
	public static UIRoot currentRoot;
	public UnityEngine.Font defaultFont;
	public int depth;
	public bool forceUpdateNow;
	public int height;
	public string html;
	public UILabel.Crispness labelCrispness;
	public UILabel.Overflow labelOverflow;
	public int maxLineWidth;
	public UnityEngine.Transform target;
	public int width;
}
