using UnityEngine;

/// <summary>
/// Script of the maintenance notice dialog; ResourceUpdate writes the reason into reason_text.
/// </summary>
public class UIPanelMaintenanceInfo : MonoBehaviour
{
	public UILabel reason_text;

	void Awake()
	{
		if (reason_text == null) reason_text = UIPanelUpdateChild.Get<UILabel>(gameObject, "reason_text");
	}
}
