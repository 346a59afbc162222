// Stand-in for NGUI (project fork, not in the repository): NGUIHTML, the members the project calls.
// Rendering html makes one child piece per <a href="X">...</a> link, with NGUILinkText and
// ECTextItemComponent (param X) for the click; nothing is drawn.
using System.Text.RegularExpressions;
using UnityEngine;
public class NGUIHTML : UnityEngine.MonoBehaviour
{
	public enum AutoScrollType { }
	public void ForceHtmlText(string text) { html = text; ForceUpdate(); }
	public void ForceUpdate()
	{
		for (int i = transform.childCount - 1; i >= 0; --i) DestroyImmediate(transform.GetChild(i).gameObject);
		foreach (Match link in Regex.Matches(html ?? string.Empty, "<a\\s+href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.Singleline))
		{
			GameObject piece = new GameObject(link.Groups[2].Value);
			piece.transform.parent = transform;
			piece.AddComponent<NGUILinkText>();
			piece.AddComponent<ECTextItemComponent>().param = link.Groups[1].Value;
		}
	}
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
