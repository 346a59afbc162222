// Stand-in for HTMLEngine's NGUI adapter (HTML add-on of the UI kit, not in the repository): the device and the components a rendered HTML label puts on its pieces; nothing is drawn.
namespace HTMLEngine.NGUI
{
	public class NGUIDevice : HtDevice
	{
	}

	/// <summary>
	/// Put on each piece of a rendered HTML text; param holds the link's argument.
	/// </summary>
	public class NGUIHtmlComponent : UnityEngine.MonoBehaviour
	{
		public string param;
	}
}

/// <summary>
/// Put on the GameObject of a rendered link; the text's click goes to its components.
/// </summary>
public class NGUILinkText : UnityEngine.MonoBehaviour
{
}
