using UnityEngine;

/// <summary>
/// Marks what a "return" (back) action clicks: the object itself, a given object, or the object
/// named TargetObjName under the panel named TargetPanelName. nPriority orders several of them.
/// </summary>
public class ECReturnComponent : MonoBehaviour
{
    public enum TargetType
    {
        Self,
        Object,
        Name,
    }

    public TargetType nType = TargetType.Self;
    public GameObject TargetObj;
    public string TargetPanelName = "";
    public string TargetObjName = "";
    public int nPriority;

    /// <summary>
    /// The object a click goes to, or null when it is not found.
    /// </summary>
    GameObject FindTarget()
    {
        switch (nType)
        {
            case TargetType.Object:
                return TargetObj;
            case TargetType.Name:
                GameObject panel = GameObject.Find(TargetPanelName);
                if (panel == null)
                    return null;
                if (string.IsNullOrEmpty(TargetObjName))
                    return panel;
                Transform t = panel.transform.Find(TargetObjName);
                return t != null ? t.gameObject : null;
            default:
                return gameObject;
        }
    }

    /// <summary>
    /// Sends OnClick to the target, as a UI click would.
    /// </summary>
    public void InvokeClick()
    {
        GameObject target = FindTarget();
        if (target != null)
            UICamera.Notify(target, "OnClick", null);
    }
}
