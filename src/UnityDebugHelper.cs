using System.Text;
using UnityEngine;

namespace EnchantingTale.Debug
{
}

/// <summary>
/// Debug-build switch and readable object paths for log and error messages.
/// </summary>
public static class UnityDebugHelper
{
    public static bool DebugBuildFlag = false;

    /// <summary>
    /// "Root/Child/Leaf" for a GameObject in a hierarchy, "null" for none.
    /// </summary>
    public static string FormatGameObjectPath(GameObject obj)
    {
        if (obj == null)
        {
            return "null";
        }

        StringBuilder sb = new StringBuilder(obj.name);
        for (Transform t = obj.transform.parent; t != null; t = t.parent)
        {
            sb.Insert(0, '/').Insert(0, t.name);
        }
        return sb.ToString();
    }
}
