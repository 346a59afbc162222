using UnityEngine;

/// <summary>
/// Empty subclass. All behaviour comes from TALBELOR.WPath.
/// </summary>
public class CGPath : TALBELOR.WPath
{
}
